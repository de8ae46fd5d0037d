/*
 * Times a run between the "start" and "TimeEnd" triggers and keeps the fastest under the Stadium
 * PlayerPrefs keys, which stadiumtimeScriptend also uses. Update builds the best string from the
 * stored parts. OnGUI draws the best and the live time and refreshes the minutes, seconds and
 * fraction fields. OnTriggerEnter saves those fields when a finish beats the stored best, resets
 * the time scale, and toggles objecttoshow after delays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class stadiumtimeScript : MonoBehaviour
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
		// GetFloat gives 0 for a missing key, so the first target is 100 seconds.
		if (PlayerPrefs.GetFloat("StadiumBestTime") == null || PlayerPrefs.GetFloat("StadiumBestTime") == 0f)
		{
			PlayerPrefs.SetFloat("StadiumBestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Stadiumminutes"), PlayerPrefs.GetInt("Stadiumseconds"), PlayerPrefs.GetInt("Stadiumfraction"));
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
		// With 119.99 s the parts are 1, 59 and 11999 % 100 = 99, shown as "01:59:99".
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
		// The x value centres a label half the screen wide, and its height is scaled by screen
		// width.
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), 0f, Screen.width / 2, Screen.width / 12), "Time: " + this.timeText);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// Only a strictly faster time is written, so a tie keeps the old record.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("StadiumBestTime")))
			{
				PlayerPrefs.SetInt("Stadiumminutes", this.minutes);
				PlayerPrefs.SetInt("Stadiumseconds", this.seconds);
				PlayerPrefs.SetInt("Stadiumfraction", this.fraction);
				PlayerPrefs.SetFloat("StadiumBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			Time.timeScale = 1f;
		}
		if (collider.tag == "start")
		{
			// Entering "start" again restarts timing from now.
			this.myStartTime = Time.time;
			this.isStartTime = true;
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
