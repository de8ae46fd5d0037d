/*
 * Times a run from a "start" trigger to a "TimeEnd" trigger and saves the fastest under the Sands
 * PlayerPrefs keys, which sandstimeScriptend also reads and writes. Update turns the stored parts
 * into the best-time string. OnGUI shows that string and the running time and refreshes the
 * minute, second and hundredth fields. OnTriggerEnter saves a faster run from those fields and
 * toggles objecttoshow after delays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class sandstimeScript : MonoBehaviour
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
		// A missing key comes back as 0, so the record starts at 100 seconds.
		if (PlayerPrefs.GetFloat("SandsBestTime") == null || PlayerPrefs.GetFloat("SandsBestTime") == 0f)
		{
			PlayerPrefs.SetFloat("SandsBestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Sandsminutes"), PlayerPrefs.GetInt("Sandsseconds"), PlayerPrefs.GetInt("Sandsfraction"));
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
		// Casting first then dividing means 45.09 s gives 0 minutes, 45 seconds and 4509 % 100 =
		// 9, shown as "00:45:09".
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
			// A tie with the stored best leaves it unchanged.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("SandsBestTime")))
			{
				PlayerPrefs.SetInt("Sandsminutes", this.minutes);
				PlayerPrefs.SetInt("Sandsseconds", this.seconds);
				PlayerPrefs.SetInt("Sandsfraction", this.fraction);
				PlayerPrefs.SetFloat("SandsBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			// The time scale is reset to 1 on every finish, even without a new record.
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
			// The "mid" branch waits 1.5 s of scaled time before showing objecttoshow again.
			yield return new WaitForSeconds(1.5f);
			this.objecttoshow.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
