/*
 * Releasing the mouse over this object's collider swaps the car-select camera object for the tune
 * camera object and also shows the canvas object.
 */
using UnityEngine;

[System.Serializable]
public class CarselectcameraSwitchTUNE : MonoBehaviour
{
	public GameObject carselectcam;
	public GameObject tunecam;
	public GameObject canvas;
	
	public virtual void OnMouseUp () 
    {
		carselectcam.SetActive(false);
		tunecam.SetActive(true);
		canvas.SetActive(true);
    }
}
