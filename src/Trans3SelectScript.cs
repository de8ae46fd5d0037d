/*
 * On left mouse release, casts a ray up to 100 units from the main camera. If it hits the collider
 * named "trans3ul", it stores 3 as the selected transmission.
 */
using UnityEngine;

[System.Serializable]
public class Trans3SelectScript : MonoBehaviour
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
                if (hit.collider.name == "trans3ul")
                {
                    SelectedCharacter1();
                }
            }
        }
    }

    public void SelectedCharacter1()
    {
        trans3 = 3;
        // TransSpawner shows the Tuned object when it reads this value.
        PlayerPrefs.SetInt("selectedtrans", 3);
    }
}
