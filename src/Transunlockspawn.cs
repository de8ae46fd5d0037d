/*
 * When enabled, shows the transmission buttons unlocked so far, read from the stored unlock level
 * that Trans2Unlocker and Trans3Unlocker raise. Levels add up: 0 and 1 show only trans1ul, 2 adds
 * trans2ul, and 3 shows all three. Values outside 0–3 leave the buttons as they were.
 */
using UnityEngine;

[System.Serializable]
public class Transunlockspawn : MonoBehaviour
{
    public GameObject trans1unlock;
    public GameObject trans2unlock;
    public GameObject trans3unlock;
    public int transunlocklevel;

    public void OnEnable()
    {
        // A missing key reads as 0, so a new save shows only the first button.
        transunlocklevel = PlayerPrefs.GetInt("transunlocklevel");
        // Find sees only active objects, so all three must be active when this first runs.
        if (trans1unlock == null) trans1unlock = GameObject.Find("trans1ul");
        if (trans2unlock == null) trans2unlock = GameObject.Find("trans2ul");
        if (trans3unlock == null) trans3unlock = GameObject.Find("trans3ul");

        if (transunlocklevel == 0)
        {
            trans1unlock.SetActive(true);
            trans2unlock.SetActive(false);
            trans3unlock.SetActive(false);
        }
        else if (transunlocklevel == 1)
        {
            trans1unlock.SetActive(true);
            trans2unlock.SetActive(false);
            trans3unlock.SetActive(false);
        }
        else if (transunlocklevel == 2)
        {
            trans1unlock.SetActive(true);
            trans2unlock.SetActive(true);
            trans3unlock.SetActive(false);
        }
        else if (transunlocklevel == 3)
        {
            trans1unlock.SetActive(true);
            trans2unlock.SetActive(true);
            trans3unlock.SetActive(true);
        }
    }
}
