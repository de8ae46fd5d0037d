/*
 * On left-button release, raycasts from the main camera through the cursor up to 100 units and
 * stores selectedsens 3 when the nearest hit collider is named SensHigh.
 */
using System;
using UnityEngine;

[Serializable]
public class Sens3Unlocker : MonoBehaviour
{

	public int sens3;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(theRay,out hit,100))
			{
				if (hit.collider.name == "SensHigh")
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
		sens3 = 3;
		PlayerPrefs.SetInt("selectedsens",3);
	}

	public virtual void Main()
	{
	}
}
