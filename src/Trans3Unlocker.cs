/*
 * Clicking the "Next Level" collider sets the stored transmission unlock level to 3.
 */
using UnityEngine;

[System.Serializable]
public class Trans3Unlocker : MonoBehaviour
{
    public int trans3 = 0;

    public void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100))
            {
                if (hit.collider.name == "Next Level")
                {
                    SelectedCharacter1();
                }
            }
        }
    }

    public void SelectedCharacter1()
    {
        trans3 = 3;
        // Writes 3 whatever is stored, unlike Trans2Unlocker's Max; 3 is the highest level
        // Transunlockspawn handles.
        PlayerPrefs.SetInt("transunlocklevel", 3);
    }
}
