/*
 * On left mouse release, casts a ray up to 100 units from the main camera. If it hits the collider
 * named "trans1ul", it stores 1 as the selected transmission.
 */
using UnityEngine;

[System.Serializable]
public class Trans1SelectScript : MonoBehaviour
{
	public int trans1 = 0;

	void Update() 
	{
		if(Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
              	RaycastHit hit;
              	if (Physics.Raycast(ray, out hit, 100))
              	{
              		if(hit.collider.name == "trans1ul")
			{
				SelectedCharacter1();
			}
              	}
		}
		
	}
	
	public void SelectedCharacter1()
	{
		trans1 = 1;
        // TransSpawner and Trans1spawner read this key when they are enabled.
        PlayerPrefs.SetInt("selectedtrans", 1);
    }
}
