/*
 * Releasing the mouse over this object's collider hides the car-select camera object and shows the
 * start-game camera object.
 */
using UnityEngine;

[System.Serializable]
public class CarselectcameraSwitch : MonoBehaviour
{
	public GameObject carselectcam;
	public GameObject startgamecam;
	
	public virtual void OnMouseUp () 
    {
		carselectcam.SetActive(false);
		startgamecam.SetActive(true);
    }
}
