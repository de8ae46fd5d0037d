/*
 * Records the fastest run between the "start" and "TimeEnd" triggers under the same Class7Valley
 * PlayerPrefs keys that Class7valleytimeScript uses. OnGUI draws only the stored best and keeps
 * the elapsed time and its parts up to date. OnTriggerEnter saves those parts when the run beats
 * the stored best, restores normal time scale, and hides or shows objecttoshow after a delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Class7valleytimeScriptend : MonoBehaviour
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
		// GetFloat yields 0 for an absent key, so the 100-second seed becomes the time to beat.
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
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), Screen.height / 3, Screen.width / 2, Screen.width / 12), "Best Time: " + this.BestTimeText);
		if (this.isStartTime)
		{
			this.GameStartTime = Mathf.Abs(Time.time - this.myStartTime);
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// For example, 9.87 s splits into 0 minutes, 9 seconds and 987 % 100 = 87 hundredths.
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// A time equal to the stored best does not overwrite it.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("Class7ValleyBestTime")))
			{
				PlayerPrefs.SetInt("Class7Valleyminutes", this.minutes);
				PlayerPrefs.SetInt("Class7Valleyseconds", this.seconds);
				PlayerPrefs.SetInt("Class7Valleyfraction", this.fraction);
				PlayerPrefs.SetFloat("Class7ValleyBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			// The time scale is set back to 1 at the finish whether or not a record was set.
			Time.timeScale = 1f;
		}
		if (collider.tag == "start")
		{
			this.myStartTime = Time.time;
			this.isStartTime = true;
			// WaitForSeconds counts scaled time, so the half-second delay stretches or shrinks
			// with Time.timeScale.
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
