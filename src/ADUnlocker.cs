/*
 * Clicking the object named GPLAY stores 1 under adsunlocklevel, the preference that Adspawner,
 * Showads and Showlessads read when they decide about ads.
 */
using UnityEngine;

[System.Serializable]
public class ADUnlocker : MonoBehaviour
{
	public int adsunlocklevel;	
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0))
		{
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			// The ray is cast at most 100 units from the main camera through the cursor, so
			// nothing happens if the click hits nothing within that range.
			if (Physics.Raycast (ray, out hit, 100))
			{
				if(hit.collider.name == "GPLAY")
				SelectedCharacter1();
			}
			else
			{
			}
		}
	}
	
	public virtual void SelectedCharacter1()
	{
		adsunlocklevel = 1;
		PlayerPrefs.SetInt("adsunlocklevel", 1);
	}
}
