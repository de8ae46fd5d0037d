/*
 * Runs a lap timer and keeps a best time under the Valley* PlayerPrefs keys. Trigger tags drive
 * it: "start" records the start time and hides objecttoshow, "mid" shows it again after 1.5 s, and
 * "TimeEnd" saves the current time if it is strictly below the stored best. OnGUI both computes
 * and draws the elapsed time, so the trigger handler saves whatever values the last GUI pass
 * produced.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class valleytimeScript : MonoBehaviour {
	
	
	public float myStartTime;
	
	public float GameStartTime;
	
	public bool isStartTime;
	
	public string BestTimeText;
	
	public int minutes;

	public int seconds;
	//Hundredths of a second
	public int fraction;

	public object timeText;
	
	public GameObject objecttoshow;
		
	public GUISkin newSkin ; 
	
	public void Start() {
		// A missing key reads as 0, so the first run seeds a 100-second best that any lap under
		// 1:40 beats.
		if (PlayerPrefs.GetFloat("ValleyBestTime") == null || PlayerPrefs.GetFloat("ValleyBestTime") == 0) {
			PlayerPrefs.SetFloat("ValleyBestTime",100);
			PlayerPrefs.Save();
		}
		
		}

		public void Update() {
		BestTimeText = string.Format("{0:00}:{1:00}:{2:00}", PlayerPrefs.GetInt("Valleyminutes"), PlayerPrefs.GetInt("Valleyseconds"), PlayerPrefs.GetInt("Valleyfraction"));
	}
	
	public void OnGUI() {
	GUI.skin = newSkin; 
	GUI.Label (new Rect ((Screen.width/2) - (Screen.width/(1.7f)), (Screen.height/(3.8f)), Screen.width/2, Screen.width/12), "Best: " + BestTimeText );
	
		if (isStartTime) {
	GameStartTime = Time.time - myStartTime; }
	else {
		GameStartTime = 0;
	}
	
	// Example: 75.25 s gives minutes 1, seconds 15 and fraction 25, shown as 01:15:25.
	minutes = (int) (GameStartTime / 60f);
	seconds = (int) (GameStartTime % 60f);
	fraction = (int) ((GameStartTime * 100) % 100);

	timeText = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);

	GUI.Label(new Rect(((Screen.width/2) - (Screen.width/4)),0,Screen.width/2, Screen.width/12), "Time: " + timeText);
}
	
	public IEnumerator OnTriggerEnter(Collider collider) {
		if (collider.tag == "TimeEnd" && !(GameStartTime >= PlayerPrefs.GetFloat("ValleyBestTime"))) {
							PlayerPrefs.SetInt("Valleyminutes",minutes);
			PlayerPrefs.SetInt("Valleyseconds",seconds);
			PlayerPrefs.SetInt("Valleyfraction",fraction);
					PlayerPrefs.SetFloat("ValleyBestTime", GameStartTime);
		
														PlayerPrefs.Save();
}

		if (collider.tag == "start") {
			myStartTime = Time.time;
			isStartTime = true;
			objecttoshow.SetActive(false);
}
		if (collider.tag == "mid") {
				yield return new WaitForSeconds(1.5f);
		objecttoshow.SetActive(true);
		 }
        }
		
}
