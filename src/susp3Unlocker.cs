using System;
using UnityEngine;

[Serializable]
public class susp3Unlocker : MonoBehaviour
{

	public int susp3;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(theRay,out hit,100))
			{
				if (hit.collider.name == "Next Level")
				{
					SelectedCharacter1();
				}
			}
			else
			{
			}
		}
	}

	public virtual void SelectedCharacter1()
	{
		susp3 = 3;
		// Also fires on "Next Level", like Susp2Unlocker, which keeps a stored 3, so 3 is stored
		// whichever of the two runs later in a frame.
		PlayerPrefs.SetInt("suspunlocklevel",3);
	}

	public virtual void Main()
	{
	}
}
