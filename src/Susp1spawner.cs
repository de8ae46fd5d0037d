/*
 * When enabled, picks the locked or unlocked marker for the first suspension from selectedsusp: 0
 * shows Locked1, 1 shows Unlocked1, and any other value leaves both as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class Susp1spawner : MonoBehaviour
{

	public GameObject susp1locked;
	public GameObject susp1unlocked;
	public int suspunlockstatus;

	public virtual void OnEnable()
	{
		suspunlockstatus = PlayerPrefs.GetInt("selectedsusp");
		if (susp1locked == null) susp1locked = GameObject.Find("Locked1");
		if (susp1unlocked == null) susp1unlocked = GameObject.Find("Unlocked1");
		if (suspunlockstatus == 0)
		{
			susp1locked.SetActive(true);
			susp1unlocked.SetActive(false);
		}
		else
		{
			if (suspunlockstatus == 1)
			{
				susp1locked.SetActive(false);
				susp1unlocked.SetActive(true);
			}
		}
	}

	public virtual void Main()
	{
	}
}
