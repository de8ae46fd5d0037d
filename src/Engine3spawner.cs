/*
 * Each time this is enabled, it turns Locked3 off and Unlocked3 on only when the saved engine3
 * value is 3, the value EngineThreeSelector stores. Otherwise both objects keep their scene state.
 */
using UnityEngine;

public class Engine3spawner : MonoBehaviour {

public GameObject engine3locked;
public GameObject engine3unlocked;

public int unlockstatus;


public void OnEnable () {
     
   unlockstatus = PlayerPrefs.GetInt ("engine3");   
   
        if (engine3locked == null) engine3locked = GameObject.Find ("Locked3");
        if (engine3unlocked == null) engine3unlocked = GameObject.Find ("Unlocked3");
        
      if(unlockstatus == 3)
      {
        engine3locked.SetActive(false);
        engine3unlocked.SetActive(true);
      }
      
}
}
