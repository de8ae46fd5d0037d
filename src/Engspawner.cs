/*
 * Each time this is enabled, it shows one of Eng1, Eng2 or Eng3 based on the saved EnginePower
 * float, which EngineSelectButton writes from its powernum. An unset value of 0 and a value of 1
 * show Eng1, 1.3 shows Eng2, and 1.6 shows Eng3.
 */
using UnityEngine;

public class Engspawner : MonoBehaviour {

public GameObject Eng01Prefab;
public GameObject Eng02Prefab;
public GameObject Eng03Prefab;


public float Engequip;


public void OnEnable () {
     
      Engequip = PlayerPrefs.GetFloat ("EnginePower");   
   
        if (Eng01Prefab == null) Eng01Prefab = GameObject.Find ("Eng1");
        if (Eng02Prefab == null) Eng02Prefab = GameObject.Find ("Eng2");
        if (Eng03Prefab == null) Eng03Prefab = GameObject.Find ("Eng3");
        
        
      if(Engequip == 0)
      {
        Eng01Prefab.SetActive(true);
        Eng02Prefab.SetActive(false);
        Eng03Prefab.SetActive(false);
      }
      else if(Engequip == 1)
      {
        Eng01Prefab.SetActive(true);
        Eng02Prefab.SetActive(false);
        Eng03Prefab.SetActive(false);
      }
      else if(Engequip == 1.3f)
      {
        Eng01Prefab.SetActive(false);
        Eng02Prefab.SetActive(true);
        Eng03Prefab.SetActive(false);
      }
       else if(Engequip == 1.6f)
      {
        Eng01Prefab.SetActive(false);
        Eng02Prefab.SetActive(false);
        Eng03Prefab.SetActive(true);
      }
      
}
}
