/*
 * Each time this is enabled, it turns Locked2 off and Unlocked2 on only when the saved engine2
 * value is 2, the value EngineTwoSelector stores. Otherwise both objects keep their scene state.
 */
using UnityEngine;

public class Engine2spawner : MonoBehaviour {

public GameObject engine2locked;
public GameObject engine2unlocked;

public int unlockstatus;


public void OnEnable () {
     
   unlockstatus = PlayerPrefs.GetInt ("engine2");   
   
        if (engine2locked == null) engine2locked = GameObject.Find ("Locked2");
        if (engine2unlocked == null) engine2unlocked = GameObject.Find ("Unlocked2");
        
      if(unlockstatus == 2)
      {
        engine2locked.SetActive(false);
        engine2unlocked.SetActive(true);
      }
      
}
}
