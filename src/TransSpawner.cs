/*
 * When enabled, shows one of three transmission objects based on the stored selection that the
 * Trans*SelectScript classes write. Stored 0 (nothing chosen yet) and 1 both show Standard, 2
 * shows Racing, and 3 shows Tuned. Any other value leaves all three as they were.
 */
using UnityEngine;

[System.Serializable]
public class TransSpawner : MonoBehaviour
{
    public GameObject Trans01Prefab;
    public GameObject Trans02Prefab;
    public GameObject Trans03Prefab;
    public int Transmissionequip;

    public void OnEnable()
    {
        Transmissionequip = PlayerPrefs.GetInt("selectedtrans");
        // Find sees only active objects, so Standard, Racing and Tuned must all be active when
        // this is first enabled.
        if (Trans01Prefab == null) Trans01Prefab = GameObject.Find("Standard");
        if (Trans02Prefab == null) Trans02Prefab = GameObject.Find("Racing");
        if (Trans03Prefab == null) Trans03Prefab = GameObject.Find("Tuned");

        if (Transmissionequip == 0)
        {
            Trans01Prefab.SetActive(true);
            Trans02Prefab.SetActive(false);
            Trans03Prefab.SetActive(false);
        }

        // This is a separate if rather than an else-if of the check above, but the two values
        // differ, so at most one of them matches.
        if (Transmissionequip == 1)
        {
            Trans01Prefab.SetActive(true);
            Trans02Prefab.SetActive(false);
            Trans03Prefab.SetActive(false);
        }
        else if (Transmissionequip == 2)
        {
            Trans01Prefab.SetActive(false);
            Trans02Prefab.SetActive(true);
            Trans03Prefab.SetActive(false);
        }
        else if (Transmissionequip == 3)
        {
            Trans01Prefab.SetActive(false);
            Trans02Prefab.SetActive(false);
            Trans03Prefab.SetActive(true);
        }
    }
}
