/*
 * On left-button release, raycasts from the main camera through the cursor up to 100 units and
 * stores selectedsusp 1 when the nearest hit is named susp1ul; Suspspawner reads that value.
 */
using System;
using UnityEngine;

[Serializable]
public class Susp1SelectButton : MonoBehaviour
{

	public int susp1;

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0))
		{
			Ray theRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(theRay,out hit,100))
			{
				if (hit.collider.name == "susp1ul")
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
		susp1 = 1;
		PlayerPrefs.SetInt("selectedsusp",1);
	}

	public virtual void Main()
	{
	}
}
