/*
 * On left mouse release, casts a ray up to 100 units from the main camera. If it hits the collider
 * named "trans2ul", it stores 2 as the selected transmission.
 */
using UnityEngine;

[System.Serializable]
public class Trans2SelectScript : MonoBehaviour
{
    public int trans2 = 0;

    public void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100))
            {
                if (hit.collider.name == "trans2ul")
                {
                    SelectedCharacter1();
                }
            }
        }
    }

    public void SelectedCharacter1()
    {
        trans2 = 2;
        // Trans2spawner switches to its unlocked object only for this exact value.
        PlayerPrefs.SetInt("selectedtrans", 2);
    }
}
