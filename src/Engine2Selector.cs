/*
 * When the left button is released, casts a ray up to 100 units from the main camera through the
 * cursor, and if it hits a collider named Engine 2, stores 2 under engine2.
 */
using UnityEngine;

[System.Serializable]
public class Engine2Selector : MonoBehaviour
{
	public int engine2;
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0))
		{
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast (ray, out hit, 100))
			{
				if(hit.collider.name == "Engine 2")
				SelectedCharacter1();
			}
			else
			{
			}
		}
	}
	
	public virtual void SelectedCharacter1()
	{
		engine2 = 2;
		PlayerPrefs.SetInt("engine2", 2);
	}
}
