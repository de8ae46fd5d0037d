/*
 * Holds the chosen car index and keeps it across scene loads through DontDestroyOnLoad.
 */
using UnityEngine;

public class BrainScript : MonoBehaviour {

public int selectedPlayerCar;

    public void Awake(){
      DontDestroyOnLoad(this);
      }
}
