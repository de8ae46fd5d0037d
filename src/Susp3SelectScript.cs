/*
 * On left-button release, raycasts from the main camera through the cursor up to 100 units and
 * stores selectedsusp 3 when the nearest hit collider is named susp3ul.
 */
using System;
using UnityEngine;

[Serializable]
public class Susp3SelectScript : MonoBehaviour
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
				if (hit.collider.name == "susp3ul")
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
		PlayerPrefs.SetInt("selectedsusp",3);
	}

	public virtual void Main()
	{
	}
}
