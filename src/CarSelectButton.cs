/*
 * Releasing the mouse on this collider sets the persistent BrainScript's selected car to 1.
 */
using UnityEngine;

public class CarSelectButton : MonoBehaviour {

private BrainScript theBrain;

public void Awake ()
{
   theBrain = FindObjectOfType<BrainScript>();
  
}

public void OnMouseUp()
{
    theBrain.selectedPlayerCar = 1;
}
}
