/*
 * Stores selectedsusp 2 when a left-button release raycast hits susp2ul first; this can only
 * happen while Suspunlockspawn keeps susp2ul active.
 */
using System;
using UnityEngine;

[Serializable]
public class Susp2SelectButton : MonoBehaviour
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
				if (hit.collider.name == "susp2ul")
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
		PlayerPrefs.SetInt("selectedsusp",2);
	}

	public virtual void Main()
	{
	}
}
