/*
 * When enabled, reads the stored transmission selection and shows either the locked or the
 * unlocked object: 0 shows locked, 1 shows unlocked, and any other value leaves both as they were.
 */
using UnityEngine;

[System.Serializable]
public class Trans1spawner : MonoBehaviour
{
    public GameObject trans1locked;
    public GameObject trans1unlocked;
    public int transunlockstatus;

    public void OnEnable()
    {
        transunlockstatus = PlayerPrefs.GetInt("selectedtrans");
        // GameObject.Find returns only active objects, so both must be active when this is
        // first enabled.
        if (trans1locked == null) trans1locked = GameObject.Find("Locked1");
        if (trans1unlocked == null) trans1unlocked = GameObject.Find("Unlocked1");

        // A missing key reads as 0, so a fresh save shows the locked object.
        if (transunlockstatus == 0)
        {
            trans1locked.SetActive(true);
            trans1unlocked.SetActive(false);
        }
        else if (transunlockstatus == 1)
        {
            trans1locked.SetActive(false);
            trans1unlocked.SetActive(true);
        }
    }
}
