using System;
using UnityEngine;

[Serializable]
public class Susp2Unlocker : MonoBehaviour
{

	public int susp2;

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
		susp2 = 2;
		// Raises the unlock level, not the selection. Suspunlockspawn reads 2 as showing susp1ul
		// and susp2ul.
		PlayerPrefs.SetInt("suspunlocklevel",Mathf.Max(2,PlayerPrefs.GetInt("suspunlocklevel")));
	}

	public virtual void Main()
	{
	}
}
