/*
 * Each time this is enabled, it reads selectedPlayer and shows f600menu for values 0 to 4 or
 * class7menu for 5. Either object is found by name if it was left unassigned.
 */
using UnityEngine;

public class ClassLevelSpawner : MonoBehaviour {

public GameObject f600prefab;
public GameObject class7prefab;

public int savedPlayer;


public void OnEnable () {
     
   savedPlayer = PlayerPrefs.GetInt ("selectedPlayer");   
   
        if (f600prefab == null) f600prefab = GameObject.Find ("f600menu");
        if (class7prefab == null) class7prefab = GameObject.Find ("class7menu");
        
      // Any other value, including a negative one, leaves both objects as they were.
      if((savedPlayer == 0)||(savedPlayer == 1)||(savedPlayer == 2)||(savedPlayer == 3)||(savedPlayer == 4))
      {
        f600prefab.SetActive(true);
        class7prefab.SetActive(false);
      }
      
      else if(savedPlayer == 5)
      {
        f600prefab.SetActive(false);
        class7prefab.SetActive(true);
      }
      
}
}
