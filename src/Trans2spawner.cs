/*
 * When enabled, swaps the second transmission from its locked to its unlocked object only if the
 * stored selection is 2; other values change nothing.
 */
using UnityEngine;

[System.Serializable]
public class Trans2spawner : MonoBehaviour
{
    public GameObject trans2locked;
    public GameObject trans2unlocked;
    public int transunlockstatus;

    public void OnEnable()
    {
        transunlockstatus = PlayerPrefs.GetInt("selectedtrans");
        if (trans2locked == null) trans2locked = GameObject.Find("Locked2");
        // Finds "trans2ul", the same name that Trans2SelectScript and Transunlockspawn use.
        if (trans2unlocked == null) trans2unlocked = GameObject.Find("trans2ul");

        if (transunlockstatus == 2)
        {
            trans2locked.SetActive(false);
            trans2unlocked.SetActive(true);
        }
    }
}
