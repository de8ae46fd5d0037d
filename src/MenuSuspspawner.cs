/*
 * When enabled, shows one of three suspension objects according to the stored selectedsusp value
 * and hides the other two. Fields left empty in the Inspector are filled by name lookup, and later
 * enables reuse those references.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuSuspspawner : MonoBehaviour
{

	public GameObject Susp01Prefab;
	public GameObject Susp02Prefab;
	public GameObject Susp03Prefab;
	public int Suspequip;

	public virtual void OnEnable()
	{
		Suspequip = PlayerPrefs.GetInt("selectedsusp");
		if (Susp01Prefab == null) Susp01Prefab = GameObject.Find("susp1");
		if (Susp02Prefab == null) Susp02Prefab = GameObject.Find("susp2");
		if (Susp03Prefab == null) Susp03Prefab = GameObject.Find("susp3");
		// 0, which is also what a missing key reads as, and 1 both show susp1; values outside 0 to
		// 3 leave all three objects as they were.
		if (Suspequip == 0)
		{
			Susp01Prefab.SetActive(true);
			Susp02Prefab.SetActive(false);
			Susp03Prefab.SetActive(false);
		}
		else
		{
			if (Suspequip == 1)
			{
				Susp01Prefab.SetActive(true);
				Susp02Prefab.SetActive(false);
				Susp03Prefab.SetActive(false);
			}
			else
			{
				if (Suspequip == 2)
				{
					Susp01Prefab.SetActive(false);
					Susp02Prefab.SetActive(true);
					Susp03Prefab.SetActive(false);
				}
				else
				{
					if (Suspequip == 3)
					{
						Susp01Prefab.SetActive(false);
						Susp02Prefab.SetActive(false);
						Susp03Prefab.SetActive(true);
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
