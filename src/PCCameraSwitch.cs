/*
 * Keeps one of three camera objects active: the first at Start, then whichever one the 1, 2 or 3
 * key selects. The keys are checked in that order, so if several go down in the same frame, the
 * highest one pressed wins.
 */
using UnityEngine;

public class PCCameraSwitch : MonoBehaviour {

public GameObject camera1; 
public GameObject camera2; 
public GameObject camera3; 

public void Start () {  

camera1.SetActive(true); 

camera2.SetActive(false); 

camera3.SetActive(false); 

} 

 

 

public void Update () { 

if (Input.GetKeyDown("1")) { 

camera1.SetActive(true); 

camera2.SetActive(false); 

camera3.SetActive(false); 

} 

if (Input.GetKeyDown("2")) { 

camera1.SetActive(false); 

camera2.SetActive(true); 

camera3.SetActive(false); 

} 

if (Input.GetKeyDown("3")) { 

camera1.SetActive(false); 

camera2.SetActive(false); 

camera3.SetActive(true); 

} 

}
}
