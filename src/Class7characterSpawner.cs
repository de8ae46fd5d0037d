/*
 * Each time this is enabled, it reads the saved selectedPlayer index and activates one of five car
 * objects, turning the other four off. It also switches SuspensionSpawn to match. References set
 * in the Inspector are kept, and any that are null are looked up by name. Values 0 and 1 both show
 * the first car, and 2 to 5 show cars two to five. Any other value changes nothing.
 */
using UnityEngine;

public class Class7characterSpawner : MonoBehaviour {

public GameObject player01Prefab;
public GameObject player02Prefab;
public GameObject player03Prefab;
public GameObject player04Prefab;
public GameObject player05Prefab;

public GameObject suspensionsetter;

/// <summary>
/// Overwritten on every enable, so a value typed in the Inspector has no effect.
/// </summary>
public int savedPlayer;


public void OnEnable () {
    
    
   // GetInt returns 0 when the key was never saved, so a first run takes the first branch.
   savedPlayer = PlayerPrefs.GetInt ("selectedPlayer");   
   
        // GameObject.Find returns only active objects, so these lookups depend on all five cars
        // and SuspensionSpawn being active when this first runs.
        if (player01Prefab == null) player01Prefab = GameObject.Find ("PlayerCar1");
        if (player02Prefab == null) player02Prefab = GameObject.Find ("PlayerCar2");
        if (player03Prefab == null) player03Prefab = GameObject.Find ("PlayerCar3");
        if (player04Prefab == null) player04Prefab = GameObject.Find ("PlayerCar4");
        if (player05Prefab == null) player05Prefab = GameObject.Find ("PlayerCar5");  
        
        if (suspensionsetter == null) suspensionsetter = GameObject.Find ("SuspensionSpawn"); 
      
      // 0 is the unset default and gives the same result as index 1.
      if(savedPlayer == 0)
      {
        player01Prefab.SetActive(true);
        player02Prefab.SetActive(false);
        player03Prefab.SetActive(false);
        player04Prefab.SetActive(false);
        player05Prefab.SetActive(false);
        suspensionsetter.SetActive(true);
          }
      else if(savedPlayer == 1)
      {
        player01Prefab.SetActive(true);
        player02Prefab.SetActive(false);
        player03Prefab.SetActive(false);
        player04Prefab.SetActive(false);
        player05Prefab.SetActive(false);
        suspensionsetter.SetActive(true);
      }
       else if(savedPlayer == 2)
      {
        player01Prefab.SetActive(false);
        player02Prefab.SetActive(true);
        player03Prefab.SetActive(false);
        player04Prefab.SetActive(false);
        player05Prefab.SetActive(false);
        suspensionsetter.SetActive(true);
      }
       else if(savedPlayer == 3)
      {
        player01Prefab.SetActive(false);
        player02Prefab.SetActive(false);
        player03Prefab.SetActive(true);
        player04Prefab.SetActive(false);
        player05Prefab.SetActive(false);
        suspensionsetter.SetActive(true);
      }
       else if(savedPlayer == 4)
      {
        player01Prefab.SetActive(false);
        player02Prefab.SetActive(false);
        player03Prefab.SetActive(false);
        player04Prefab.SetActive(true);
        player05Prefab.SetActive(false);
        suspensionsetter.SetActive(true);
      }
       else if(savedPlayer == 5)
      {
        player01Prefab.SetActive(false);
        player02Prefab.SetActive(false);
        player03Prefab.SetActive(false);
        player04Prefab.SetActive(false);
        player05Prefab.SetActive(true);
        // The fifth car is the only choice that turns SuspensionSpawn off. Every other branch
        // turns it on.
        suspensionsetter.SetActive(false);
      }
      
}
}
