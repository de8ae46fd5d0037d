/*
 * Raises the stored transmission unlock level when the "Next Level" collider is clicked;
 * Transunlockspawn reads that level to choose which buttons to show.
 */
using UnityEngine;

[System.Serializable]
public class Trans2Unlocker : MonoBehaviour
{
    public int trans2 = 0;

    /// <summary>
    /// Clicking the collider named "Next Level" raises "transunlocklevel" to 2. A stored 3 is
    /// kept.
    /// </summary>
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
        trans2 = 2;
        // Max keeps a higher stored level: with 3 stored, Max(2,3) writes 3. With nothing stored,
        // GetInt gives 0 and 2 is written.
        PlayerPrefs.SetInt("transunlocklevel", Mathf.Max(2, PlayerPrefs.GetInt("transunlocklevel")));
    }
}
