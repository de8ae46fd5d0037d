/*
 * Hides finishline when an object named Checkpoint1 has entered this trigger numOfHits times, four
 * by default, then loads levelToLoad three seconds later.
 */
using System.Collections;
using UnityEngine;

public class FinishLineTrigger : MonoBehaviour {

 public int numOfHits = 4;
 public string levelToLoad;
 public GameObject finishline;
 
 public IEnumerator OnTriggerEnter(Collider other)
 {
    if (other.gameObject.name == "Checkpoint1"){
       numOfHits--;
       
       if (numOfHits == 0){
       
        finishline.SetActive(false);
      yield return new WaitForSeconds(3.0f);
          
          
          MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
       }
    }
 }
}
