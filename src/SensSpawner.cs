/*
 * When enabled, reads selectedsens, which the sens select and unlocker scripts write, and shows
 * the matching one of three indicator objects. Empty fields are filled by name once and reused on
 * later enables.
 */
using System;
using UnityEngine;

[Serializable]
public class SensSpawner : MonoBehaviour
{

	public GameObject Sens01Prefab;
	public GameObject Sens02Prefab;
	public GameObject Sens03Prefab;
	public int Sensequip;

	public virtual void OnEnable()
	{
		Sensequip = PlayerPrefs.GetInt("selectedsens");
		// Find only locates active objects, so Low, Medium and High must be active when this first runs.
		if (Sens01Prefab == null) Sens01Prefab = GameObject.Find("Low");
		if (Sens02Prefab == null) Sens02Prefab = GameObject.Find("Medium");
		if (Sens03Prefab == null) Sens03Prefab = GameObject.Find("High");
		// Unlike the suspension spawners, 0, the value before any choice is stored, hides all
		// three; values outside 0 to 3 change nothing.
		if (Sensequip == 0)
		{
			Sens01Prefab.SetActive(false);
			Sens02Prefab.SetActive(false);
			Sens03Prefab.SetActive(false);
		}
		else
		{
			if (Sensequip == 1)
			{
				Sens01Prefab.SetActive(true);
				Sens02Prefab.SetActive(false);
				Sens03Prefab.SetActive(false);
			}
			else
			{
				if (Sensequip == 2)
				{
					Sens01Prefab.SetActive(false);
					Sens02Prefab.SetActive(true);
					Sens03Prefab.SetActive(false);
				}
				else
				{
					if (Sensequip == 3)
					{
						Sens01Prefab.SetActive(false);
						Sens02Prefab.SetActive(false);
						Sens03Prefab.SetActive(true);
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
