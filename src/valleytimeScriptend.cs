/*
 * Uses the same timer and Valley* PlayerPrefs keys as valleytimeScript, with three differences.
 * OnGUI draws only the stored best time; it computes the running time but does not draw it.
 * Reaching "TimeEnd" also sets Time.timeScale to 1, whether or not the lap is a new best. The
 * "start" trigger waits 0.5 s before hiding objecttoshow.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class valleytimeScriptend : MonoBehaviour {
	
	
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
    GUI.Label (new Rect ((Screen.width/2) - (Screen.width/4), (Screen.height/3), Screen.width/2, Screen.width/12), "Best Time: " + BestTimeText );

    				if (isStartTime) {
    			// Abs keeps the elapsed time non-negative whatever myStartTime holds.
    			GameStartTime = Mathf.Abs(Time.time - myStartTime); }
    			else {
    				GameStartTime = 0;
    			}
    			
    			minutes = (int) (GameStartTime / 60f);
    			seconds = (int) (GameStartTime % 60f);
    			fraction = (int) ((GameStartTime * 100) % 100);

    			timeText = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);

    
        }
        
        public IEnumerator OnTriggerEnter(Collider collider) {
            if (collider.tag == "TimeEnd") {
					
						
					// Saves minutes, seconds and fraction from the last OnGUI pass, so the stored
					// text matches GameStartTime at that moment rather than the trigger's exact
					// frame.
					if (!(GameStartTime >= PlayerPrefs.GetFloat("ValleyBestTime"))) {		
									
						PlayerPrefs.SetInt("Valleyminutes",minutes);
						PlayerPrefs.SetInt("Valleyseconds",seconds);
						PlayerPrefs.SetInt("Valleyfraction",fraction);
								PlayerPrefs.SetFloat("ValleyBestTime", GameStartTime);
	
																PlayerPrefs.Save();
			}
			Time.timeScale = 1;					

				}					
			


            if (collider.tag == "start") {
            	myStartTime = Time.time;
            	isStartTime = true;
				// isStartTime is set before the wait, so timing starts at once even though
				// objecttoshow hides half a second later.
				yield return new WaitForSeconds(0.5f);
		objecttoshow.SetActive(false);
		 }

            if (collider.tag == "mid") {
				yield return new WaitForSeconds(1.5f);
		objecttoshow.SetActive(true);
		 }

        }
}
