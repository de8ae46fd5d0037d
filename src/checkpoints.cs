/*
 * Tracks the player's progress through the checkpoint array on the Player's CarCheckpoint, using
 * the same static counters the AI trigger updates. Start resets the checkpoint and lap to 0. An
 * entry by the Player-tagged object counts only when this trigger is the due checkpoint; it then
 * advances or wraps the counter and calls visualAid to highlight the new due checkpoint.
 */
using UnityEngine;

public class checkpoints : MonoBehaviour {

public static Transform playerTransform;

public void Start () {
	playerTransform = GameObject.Find("Player").transform;
	// Resetting here makes each scene start on lap 0 with checkpoint 0 due, for both the player
	// and AI scripts that share these statics.
	CarCheckpoint.currentCheckpoint = 0;
	CarCheckpoint.currentLap = 0;
}

public void OnTriggerEnter (Collider other) {
	if (!other.CompareTag ("Player")) return;
	
	// Every checkpoint carries this script, so the identity test lets only the due one react.
	// Passing any other checkpoint does nothing.
	if (transform == (playerTransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray[CarCheckpoint.currentCheckpoint].transform) {
		if (CarCheckpoint.currentCheckpoint+1 < (playerTransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray.Length){
			// With 3 checkpoints, hitting 0 gives lap 1 with 1 due next, and hitting 1 sets 2 due.
			// Hitting 2 wraps back to 0 and highlights it, with no lap change and no text update.
			if (CarCheckpoint.currentCheckpoint == 0) CarCheckpoint.currentLap ++;
			CarCheckpoint.currentCheckpoint ++;
			visualAid();
			(Camera.main.GetComponentInChildren(typeof(TextMesh)) as TextMesh).text = "Lap: " + CarCheckpoint.currentLap;	
		}
		else { CarCheckpoint.currentCheckpoint = 0; visualAid(); }
	}
}



	
	
/// <summary>
/// Dims every checkpoint to alpha 0.2, then raises the due one to 0.8, so only the next target
/// stands out. Reading .material gives each renderer its own material instance.
/// </summary>
public void visualAid()
{
	Transform[] checkPoints = (playerTransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray;
	for (int i = 0, count = checkPoints.Length; i < count; ++i){
		 float MaterialAlphaAlt = 0.2f;
	
		 // Color is a struct, so the alpha is changed on a copy and then written back to the
		 // material.
		 Color alphaColorAlt = checkPoints[i].GetComponent<Renderer>().material.color;
    		alphaColorAlt.a = MaterialAlphaAlt;
   		 checkPoints[i].GetComponent<Renderer>().material.color = alphaColorAlt;
	}

	float MaterialAlpha = 0.8f;
	
	 Color alphaColor =  (playerTransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray[CarCheckpoint.currentCheckpoint].GetComponent<Renderer>().material.color;
    		alphaColor.a = MaterialAlpha;
   	(playerTransform.GetComponent(typeof(CarCheckpoint)) as CarCheckpoint).checkPointArray[CarCheckpoint.currentCheckpoint].GetComponent<Renderer>().material.color = alphaColor;

}
}
