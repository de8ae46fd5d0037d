/*
 * Times a run from a trigger tagged "start" to one tagged "TimeEnd" and keeps the fastest run in
 * PlayerPrefs under the Class7Stadium keys. Start seeds the stored best and Update rebuilds the
 * best-time string from the stored minute, second and hundredth parts. OnGUI draws that string and
 * splits the elapsed time into parts. OnTriggerEnter reuses those parts to save a faster run and
 * toggles objecttoshow after a delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Class7stadiumtimeScriptend : MonoBehaviour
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
		// GetFloat returns 0 for a missing key, so a fresh install gets a 100-second best and a
		// run is saved only if it finishes sooner.
		if (PlayerPrefs.GetFloat("Class7StadiumBestTime") == null || PlayerPrefs.GetFloat("Class7StadiumBestTime") == 0f)
		{
			PlayerPrefs.SetFloat("Class7StadiumBestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Class7Stadiumminutes"), PlayerPrefs.GetInt("Class7Stadiumseconds"), PlayerPrefs.GetInt("Class7Stadiumfraction"));
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.newSkin;
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), Screen.height / 3, Screen.width / 2, Screen.width / 12), "Best Time: " + this.BestTimeText);
		if (this.isStartTime)
		{
			// Mathf.Abs keeps the elapsed value non-negative even if myStartTime is ahead of
			// Time.time.
			this.GameStartTime = Mathf.Abs(Time.time - this.myStartTime);
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// The int cast binds before the division, so 75.437 s gives minutes 1, seconds 15 and
		// fraction 7543 % 100 = 43, which formats as "01:15:43".
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// Only a strictly shorter time replaces the record, and a tie keeps the old one.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("Class7StadiumBestTime")))
			{
				PlayerPrefs.SetInt("Class7Stadiumminutes", this.minutes);
				PlayerPrefs.SetInt("Class7Stadiumseconds", this.seconds);
				PlayerPrefs.SetInt("Class7Stadiumfraction", this.fraction);
				PlayerPrefs.SetFloat("Class7StadiumBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			Time.timeScale = 1f;
		}
		if (collider.tag == "start")
		{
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
