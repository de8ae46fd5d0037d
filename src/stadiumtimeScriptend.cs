/*
 * Stores the fastest run between the "start" and "TimeEnd" triggers in the same Stadium
 * PlayerPrefs keys as stadiumtimeScript. OnGUI draws only the stored best and keeps the elapsed
 * time and its minute, second and hundredth parts current. OnTriggerEnter writes those parts when
 * they beat the stored best, restores normal time scale, and hides or shows objecttoshow after a
 * delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class stadiumtimeScriptend : MonoBehaviour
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
		// A missing key reads as 0 and is replaced by the 100-second seed.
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
		GUI.Label(new Rect((Screen.width / 2) - (Screen.width / 4), Screen.height / 3, Screen.width / 2, Screen.width / 12), "Best Time: " + this.BestTimeText);
		if (this.isStartTime)
		{
			this.GameStartTime = Mathf.Abs(Time.time - this.myStartTime);
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// For 20.5 s the parts are 0, 20 and 2050 % 100 = 50, giving "00:20:50".
		this.minutes = (int)this.GameStartTime / 60;
		this.seconds = (int)this.GameStartTime % 60;
		this.fraction = (int)(this.GameStartTime * 100f) % 100;
		this.timeText = string.Format("{0:00}:{1:00}:{2:00}", this.minutes, this.seconds, this.fraction);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// The saved parts are the ones OnGUI computed most recently, and an equal time does
			// not replace the record.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("StadiumBestTime")))
			{
				PlayerPrefs.SetInt("Stadiumminutes", this.minutes);
				PlayerPrefs.SetInt("Stadiumseconds", this.seconds);
				PlayerPrefs.SetInt("Stadiumfraction", this.fraction);
				PlayerPrefs.SetFloat("StadiumBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			// The time scale goes back to 1 at the finish, record or not.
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
