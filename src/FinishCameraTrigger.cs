/*
 * Counts how many times an object named Checkpoint1 enters this trigger. With the default of 4,
 * the third entry plays the last-lap clip. The fourth switches from Camera1 and dashcam to
 * Camera2, then loads levelToLoad three seconds later.
 */
using System.Collections;
using UnityEngine;

public class FinishCameraTrigger : MonoBehaviour {

 public int numOfHits = 4;
 public string levelToLoad;
 public AudioClip lastlap;
 public Camera Camera1;
 public Camera Camera2;
  public Camera dashcam;
 
 public IEnumerator OnTriggerEnter(Collider other)
 {
    if (other.gameObject.name == "Checkpoint1"){
       numOfHits--;
       
       
        if (numOfHits == 1){ 
         GetComponent<AudioSource>().PlayOneShot(lastlap);
        }
        
       
       
       // Further entries push the count below zero and never match again, so the load starts only
       // once.
       if (numOfHits == 0){
        Camera1.enabled=false;
        dashcam.enabled=false;
        Camera2.enabled=true;
      yield return new WaitForSeconds(3.0f);
          
          
          MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
       }
    }
 }
}
