/*
 * On each left-button release, casts a ray from the main camera through the cursor for up to 100
 * units and, if the nearest collider hit is named sens1, stores 1 as selectedsens for SensSpawner.
 */
using System;
using UnityEngine;

[Serializable]
public class Sens1ObjectSelect : MonoBehaviour
{

	public int sens1;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(theRay,out hit,100))
			{
				if (hit.collider.name == "sens1")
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
		sens1 = 1;
		PlayerPrefs.SetInt("selectedsens",1);
	}

	public virtual void Main()
	{
	}
}
