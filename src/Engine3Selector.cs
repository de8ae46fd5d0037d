/*
 * When the left button is released, casts a ray up to 100 units from the main camera through the
 * cursor, and if it hits a collider named Engine 3, stores 3 under engine3.
 */
using UnityEngine;

[System.Serializable]
public class Engine3Selector : MonoBehaviour
{
	public int engine3;
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0))
		{
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast (ray, out hit, 100))
			{
				if(hit.collider.name == "Engine 3")
				SelectedCharacter1();
			}
			else
			{
			}
		}
	}
	
	public virtual void SelectedCharacter1()
	{
		engine3 = 3;
		PlayerPrefs.SetInt("engine3", 3);
	}
}
