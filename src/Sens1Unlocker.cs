/*
 * On left-button release, raycasts from the main camera through the cursor up to 100 units and
 * stores selectedsens 1 when the nearest hit collider is named SensLow.
 */
using System;
using UnityEngine;

[Serializable]
public class Sens1Unlocker : MonoBehaviour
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
				if (hit.collider.name == "SensLow")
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
