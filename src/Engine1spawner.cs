/*
 * Each time this is enabled, it shows Locked1 or Unlocked1 based on the saved engine1 flag, which
 * EngineOneSelector sets to 1.
 */
using UnityEngine;

public class Engine1spawner : MonoBehaviour {

public GameObject engine1locked;
public GameObject engine1unlocked;

public int unlockstatus;


public void OnEnable () {
     
   unlockstatus = PlayerPrefs.GetInt ("engine1");   
   
        if (engine1locked == null) engine1locked = GameObject.Find ("Locked1");
        if (engine1unlocked == null) engine1unlocked = GameObject.Find ("Unlocked1");
        
      // A missing key reads as 0, so the locked object shows until the flag is saved. Any value
      // other than 0 or 1 changes neither object.
      if(unlockstatus == 0)
      {
        engine1locked.SetActive(true);
        engine1unlocked.SetActive(false);
      }
      
      if(unlockstatus == 1)
      {
        engine1locked.SetActive(false);
        engine1unlocked.SetActive(true);
      }
      
}
}
