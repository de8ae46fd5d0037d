/*
 * On left-button release, raycasts from the main camera through the cursor up to 100 units and
 * stores selectedsens 2 when the nearest collider hit is named SensMed.
 */
using System;
using UnityEngine;

[Serializable]
public class Sens2Unlocker : MonoBehaviour
{

	public int sens2;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(theRay,out hit,100))
			{
				if (hit.collider.name == "SensMed")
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
		sens2 = 2;
		PlayerPrefs.SetInt("selectedsens",2);
	}

	public virtual void Main()
	{
	}
}
