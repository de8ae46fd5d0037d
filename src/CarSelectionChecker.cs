/*
 * Finds the BrainScript instance once on Awake and keeps it in a private field.
 */
using UnityEngine;

public class CarSelectionChecker : MonoBehaviour {

private BrainScript theBrain;

public void Awake ()
{
   theBrain = FindObjectOfType<BrainScript>();
}
}
