/*
 * Drives the same Locked1 and Unlocked1 objects as Engine1spawner, but from the AssignedEngine key
 * that EngineSelectButton sets to 1. An unset key reads as 0 and shows Locked1, and a value of 1
 * shows Unlocked1.
 */
using UnityEngine;

public class Newplayerspawner : MonoBehaviour {

public GameObject engine1locked;
public GameObject engine1unlocked;

public int unlockstatus;


public void OnEnable () {
     
   unlockstatus = PlayerPrefs.GetInt ("AssignedEngine");   
   
        if (engine1locked == null) engine1locked = GameObject.Find ("Locked1");
        if (engine1unlocked == null) engine1unlocked = GameObject.Find ("Unlocked1");
        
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
