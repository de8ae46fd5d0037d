/*
 * Moves the shared static lap and checkpoint counters on CarCheckpoint forward when the object
 * tagged AI passes through this trigger. It does so only if this trigger is the checkpoint
 * currently due in the AI car's array.
 */
using UnityEngine;

public class AIcheckpoints : MonoBehaviour {

public static Transform AITransform;

public void Start () {
	AITransform = GameObject.Find("AI").transform;
}

public void OnTriggerEnter (Collider other) {
	if (!other.CompareTag ("AI")) return;
	
	if (transform == (AITransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray[CarCheckpoint.currentCheckpoint].transform) {		
		// Wrapping back to 0 after the last checkpoint adds no lap. The lap count goes up when
		// checkpoint 0 itself is passed.
		if (CarCheckpoint.currentCheckpoint+1 < (AITransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray.Length){
			if (CarCheckpoint.currentCheckpoint == 0) CarCheckpoint.currentLap ++;
			CarCheckpoint.currentCheckpoint ++;
		}
		else CarCheckpoint.currentCheckpoint = 0;
	}
}
}
