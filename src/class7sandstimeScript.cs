/*
 * Times a run between the "start" and "TimeEnd" trigger colliders and keeps the best run under the
 * Class7Sands PlayerPrefs keys. Update reads the stored parts into BestTimeText. OnGUI draws that
 * text, recomputes the elapsed time, and draws the running time at the top of the screen.
 * OnTriggerEnter starts the clock, stores a faster finish, resets the time scale and, after short
 * delays, hides or shows objecttoshow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class class7sandstimeScript : MonoBehaviour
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
		// An absent key reads as 0, so the best is seeded at 100 seconds and the first finish must
		// beat it.
		if (PlayerPrefs.GetFloat("Class7SandsBestTime") == null || PlayerPrefs.GetFloat("Class7SandsBestTime") == 0f)
		{
			PlayerPrefs.SetFloat("Class7SandsBestTime", 100f);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update()
	{
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Class7Sandsminutes"), PlayerPrefs.GetInt("Class7Sandsseconds"), PlayerPrefs.GetInt("Class7Sandsfraction"));
	}

	public virtual void OnGUI()
	{
		GUI.skin = this.newSkin;
		GUI.Label(new Rect(Screen.width / 2 - Screen.width / 1.7f, Screen.height / 3.8f, Screen.width / 2, Screen.width / 12), "Best: " + this.BestTimeText);
		if (this.isStartTime)
		{
			// Before "start" is entered the elapsed time stays 0.
			this.GameStartTime = Time.time - this.myStartTime;
		}
		else
		{
			this.GameStartTime = 0f;
		}
		// With 61.5 s the parts are 1, 1 and 6150 % 100 = 50, shown as "01:01:50".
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
			// Saving needs a strictly smaller time, and it uses the parts OnGUI computed last.
			if (!(this.GameStartTime >= PlayerPrefs.GetFloat("Class7SandsBestTime")))
			{
				PlayerPrefs.SetInt("Class7Sandsminutes", this.minutes);
				PlayerPrefs.SetInt("Class7Sandsseconds", this.seconds);
				PlayerPrefs.SetInt("Class7Sandsfraction", this.fraction);
				PlayerPrefs.SetFloat("Class7SandsBestTime", this.GameStartTime);
				PlayerPrefs.Save();
			}
			Time.timeScale = 1f;
		}
		if (collider.tag == "start")
		{
			// Re-entering "start" restarts the clock from the current Time.time.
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
