/*
 * Times a run like the sands timer but under separate Class7Stadium keys, and also draws the
 * running time at the top of the screen. A "start" trigger stamps the start time and hides
 * objecttoshow half a second later; a "mid" trigger shows it again after 1.5 seconds. At "TimeEnd"
 * the time last computed in OnGUI is compared with the stored best and, when it is lower, saved
 * both as one float and as three ints for the label.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Class7stadiumtimeScript : MonoBehaviour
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
		if (PlayerPrefs.GetFloat("Class7StadiumBestTime") == null || PlayerPrefs.GetFloat("Class7StadiumBestTime") == 0)
		{
			PlayerPrefs.SetFloat("Class7StadiumBestTime",100);
			PlayerPrefs.Save();
		}
	}

	public virtual void Update() => BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Class7Stadiumminutes"), PlayerPrefs.GetInt("Class7Stadiumseconds"), PlayerPrefs.GetInt("Class7Stadiumfraction"));

	public virtual void OnGUI()
	{
		GUI.skin = newSkin;
		// On a 1000-pixel-wide screen the x is 500 - 588.2 = -88.2, so the label starts left of
		// the screen edge.
		GUI.Label(new Rect(Screen.width/2 - Screen.width/1.7f, Screen.height/3.8f, Screen.width/2, Screen.width/12), "Best: " + BestTimeText);
		if (isStartTime)
		{
			GameStartTime = Time.time - myStartTime;
		}
		else
		{
			GameStartTime = 0;
		}
		minutes = (int)(GameStartTime/60);
		seconds = (int)(GameStartTime%60);
		fraction = (int)((GameStartTime*100)%100);
		timeText = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
		GUI.Label(new Rect(Screen.width/2 - Screen.width/4, 0, Screen.width/2, Screen.width/12), "Time: " + timeText);
	}

	public virtual IEnumerator OnTriggerEnter(Collider collider)
	{
		if (collider.tag == "TimeEnd")
		{
			// Only the float key decides a new best; the three int keys just feed the label text.
			if (GameStartTime<PlayerPrefs.GetFloat("Class7StadiumBestTime"))
			{
				PlayerPrefs.SetInt("Class7Stadiumminutes",minutes);
				PlayerPrefs.SetInt("Class7Stadiumseconds",seconds);
				PlayerPrefs.SetInt("Class7Stadiumfraction",fraction);
				PlayerPrefs.SetFloat("Class7StadiumBestTime",GameStartTime);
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
