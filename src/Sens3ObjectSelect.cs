/*
 * On left-button release, raycasts up to 100 units through the cursor from the main camera and
 * stores selectedsens 3 when the nearest collider hit is named sens3.
 */
using System;
using UnityEngine;

[Serializable]
public class Sens3ObjectSelect : MonoBehaviour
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
				if (hit.collider.name == "sens3")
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
