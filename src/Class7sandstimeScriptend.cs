/*
 * Times a run between a "start" trigger and a "TimeEnd" trigger and keeps the best run in
 * PlayerPrefs. OnGUI recomputes the elapsed time on every GUI pass and splits it into minutes,
 * seconds and hundredths. OnTriggerEnter saves those split fields when the run beats the stored
 * best, so the saved split matches the last OnGUI pass. Update rebuilds the best-time label from
 * the three saved ints each frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Class7sandstimeScriptend : MonoBehaviour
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
		// GetFloat returns 0 for a missing key, so a first launch stores 100 here, and a first run
		// is recorded only if it takes under 100 seconds.
		if (PlayerPrefs.GetFloat("Class7SandsBestTime") == null || PlayerPrefs.GetFloat("Class7SandsBestTime") == 0)
		{
			PlayerPrefs.SetFloat("Class7SandsBestTime",100);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update() => BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Class7Sandsminutes"), PlayerPrefs.GetInt("Class7Sandsseconds"), PlayerPrefs.GetInt("Class7Sandsfraction"));

	public virtual void OnGUI()
	{
		GUI.skin = newSkin;
		GUI.Label(new Rect(Screen.width/2 - Screen.width/4, Screen.height/3, Screen.width/2, Screen.width/12), "Best Time: " + BestTimeText);
		if (isStartTime)
		{
			GameStartTime = Mathf.Abs(Time.time - myStartTime);
		}
		else
		{
			GameStartTime = 0;
		}
		// Example: 75.5 seconds gives minutes 1, seconds 15 and fraction 50, which formats as
		// 01:15:50.
		minutes = (int)(GameStartTime/60);
		seconds = (int)(GameStartTime%60);
		fraction = (int)((GameStartTime*100)%100);
		timeText = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			if (GameStartTime<PlayerPrefs.GetFloat("Class7SandsBestTime"))
			{
				PlayerPrefs.SetInt("Class7Sandsminutes",minutes);
				PlayerPrefs.SetInt("Class7Sandsseconds",seconds);
				PlayerPrefs.SetInt("Class7Sandsfraction",fraction);
				PlayerPrefs.SetFloat("Class7SandsBestTime",GameStartTime);
				PlayerPrefs.Save();
			}
			Time.timeScale = 1;
		}
		if (collider.tag == "start")
		{
			myStartTime = Time.time;
			isStartTime = true;
			yield return new WaitForSeconds(0.5f);
			objecttoshow.SetActive(false);
		}
		if (collider.tag == "mid")
		{
			yield return new WaitForSeconds(1.5f);
			objecttoshow.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
