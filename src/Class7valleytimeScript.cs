/*
 * Times a run from a "start" trigger to a "TimeEnd" trigger and keeps the fastest run in
 * PlayerPrefs under the Class7Valley keys, which Class7valleytimeScriptend also reads and writes.
 * Update formats the stored best parts. OnGUI draws the best, recomputes the elapsed time and its
 * parts, and draws the running time at the top. OnTriggerEnter runs as a coroutine so the "mid"
 * branch can wait before showing objecttoshow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Class7valleytimeScript : MonoBehaviour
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
		// A missing key reads as 0 and is replaced by 100, so the first run counts only if it
		// takes under 100 seconds.
		if (PlayerPrefs.GetFloat("Class7ValleyBestTime") == null || PlayerPrefs.GetFloat("Class7ValleyBestTime") == 0f)
		{
			PlayerPrefs.SetFloat("Class7ValleyBestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Class7Valleyminutes"), PlayerPrefs.GetInt("Class7Valleyseconds"), PlayerPrefs.GetInt("Class7Valleyfraction"));
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.newSkin;
		GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.7f, Screen.height / 3.8f, Screen.width / 2, Screen.width / 12), "Best: " + this.BestTimeText);
		if (this.isStartTime)
		{
			this.GameStartTime = Time.time - this.myStartTime;
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// For 130.256 s this gives 2 minutes, 10 seconds and 25 hundredths, shown as "02:10:25".
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
		// An x of width/2 - width/4 centres the half-width label, so on a 1000-pixel screen it
		// spans 250 to 750.
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), 0f, Screen.width / 2, Screen.width / 12), "Time: " + this.timeText);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		// The record comparison is strict, and it saves the parts OnGUI computed last.
		if (collider.tag == "TimeEnd" && !(this.GameStartTime >= PlayerPrefs.GetFloat("Class7ValleyBestTime")))
		{
			PlayerPrefs.SetInt("Class7Valleyminutes", this.minutes);
			PlayerPrefs.SetInt("Class7Valleyseconds", this.seconds);
			PlayerPrefs.SetInt("Class7Valleyfraction", this.fraction);
			PlayerPrefs.SetFloat("Class7ValleyBestTime", this.GameStartTime);
			PlayerPrefs.Save();
		}
		if (collider.tag == "start")
		{
			// Entering "start" again resets the clock to the current time.
			this.myStartTime = Time.time;
			this.isStartTime = true;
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
