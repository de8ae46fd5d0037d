/*
 * When enabled, swaps Locked2 for susp2ul only if selectedsusp is 2; every other value, including
 * the 0 of a missing key, leaves both as the scene set them.
 */
using System;
using UnityEngine;

[Serializable]
public class Susp2spawner : MonoBehaviour
{

	public GameObject susp2locked;
	public GameObject susp2unlocked;
	public int suspunlockstatus;

	public virtual void OnEnable()
	{
		suspunlockstatus = PlayerPrefs.GetInt("selectedsusp");
		if (susp2locked == null) susp2locked = GameObject.Find("Locked2");
		if (susp2unlocked == null) susp2unlocked = GameObject.Find("susp2ul");
		if (suspunlockstatus == 2)
		{
			susp2locked.SetActive(false);
			susp2unlocked.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
