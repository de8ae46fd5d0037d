/*
 * When enabled, shows the suspension object matching selectedsusp, which the Susp select buttons
 * set, and hides the other two. Fields assigned in the Inspector are kept, and only empty ones are
 * looked up by name.
 */
using System;
using UnityEngine;

[Serializable]
public class Suspspawner : MonoBehaviour
{

	public GameObject Susp01Prefab;
	public GameObject Susp02Prefab;
	public GameObject Susp03Prefab;
	public int Suspequip;

	public virtual void OnEnable()
	{
		Suspequip = PlayerPrefs.GetInt("selectedsusp");
		// Find only sees active objects, so Standard, Racing and Tuned must be active before this
		// first runs.
		if (Susp01Prefab == null) Susp01Prefab = GameObject.Find("Standard");
		if (Susp02Prefab == null) Susp02Prefab = GameObject.Find("Racing");
		if (Susp03Prefab == null) Susp03Prefab = GameObject.Find("Tuned");
		// 0, the value of a missing key, falls back to Standard like 1; any value outside 0 to 3
		// leaves all three untouched.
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
