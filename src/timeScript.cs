/*
 * Times a run from a "start" trigger to a "TimeEnd" trigger and keeps the fastest run under the
 * PlayerPrefs keys "BestTime", "minutes", "seconds" and "fraction". Update formats the stored
 * parts. OnGUI draws the best and the running time and refreshes the parts. OnTriggerEnter saves
 * them when the finish is strictly faster, resets the time scale, and toggles objecttoshow after
 * short delays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class timeScript : MonoBehaviour
{
	public float myStartTime;

	public float GameStartTime;

	public bool isStartTime;

	public string BestTimeText;

	public int minutes;

	public int seconds;

	public int fraction;

	public object timeText;

	public GameObject objecttoshow;

	public GUISkin newSkin;

	public virtual void Start()
	{
		// GetFloat returns 0 for an absent key, so the best is seeded at 100 seconds.
		if (PlayerPrefs.GetFloat("BestTime") == null || PlayerPrefs.GetFloat("BestTime") == 0f)
		{
			PlayerPrefs.SetFloat("BestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		// Until a record is saved, the missing int keys read as 0 and the text is "00:00:00".
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("minutes"), PlayerPrefs.GetInt("seconds"), PlayerPrefs.GetInt("fraction"));
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.newSkin;
		GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.7f, Screen.height / 3.8f, Screen.width / 2, Screen.width / 12), "Best Time: " + this.BestTimeText);
		if (this.isStartTime)
		{
			this.GameStartTime = Time.time - this.myStartTime;
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// At 88.8 s the parts are 1, 28 and 8880 % 100 = 80, shown as "01:28:80".
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), 0f, Screen.width / 2, Screen.width / 12), "Time: " + this.timeText);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// A finish equal to the stored best is not saved.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("BestTime")))
			{
				PlayerPrefs.SetInt("minutes", this.minutes);
				PlayerPrefs.SetInt("seconds", this.seconds);
				PlayerPrefs.SetInt("fraction", this.fraction);
				PlayerPrefs.SetFloat("BestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			Time.timeScale = 1f;
		}
		if (collider.tag == "start")
		{
			this.myStartTime = Time.time;
			this.isStartTime = true;
			// WaitForSeconds uses scaled time, so the delay follows Time.timeScale.
			yield return new WaitForSeconds(0.5f);
			this.objecttoshow.SetActive(false);
		}
		if (collider.tag == "mid")
		{
			yield return new WaitForSeconds(1.5f);
			this.objecttoshow.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
