/*
 * Keeps one of nine assigned cameras rendering. Start enables the first and disables the rest. In
 * each frame, pressing a top-row digit key from 1 to 9 enables the camera with that number and
 * disables the other eight. Each digit is checked in its own if, so within one frame the checks
 * run in order from 1 to 9.
 */
using UnityEngine;

[System.Serializable]
public class CameraSwitch : MonoBehaviour
{
	public Camera camera1;
	public Camera camera2;
	public Camera camera3;
	public Camera camera4;
	public Camera camera5;
	public Camera camera6;
	public Camera camera7;
	public Camera camera8;
	public Camera camera9;
	public virtual void Start () 
	{
			// Calling GetComponent<Camera>() on a Camera field looks up the Camera on that field's
			// GameObject, so each line sets whether that object's camera renders.
			camera1.GetComponent<Camera>().enabled = true;
			camera2.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			// Until a digit key is pressed, only camera1 is left enabled when the scene starts.
			camera9.GetComponent<Camera>().enabled = false;
	}
	
	public virtual void Update () 
	{
		// GetKeyDown is true only in the frame the key goes down, so holding a digit does not
		// repeat the switch. Keypad digits have other key names and do not match.
		if (Input.GetKeyDown("1"))
		{
			camera1.GetComponent<Camera>().enabled = true;
			camera2.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		// The blocks are separate ifs, not else-ifs. If 2 and 5 both go down in one frame, block 2
		// runs first and block 5 then disables camera2, leaving camera5 enabled.
		if (Input.GetKeyDown("2"))
		{
			camera2.GetComponent<Camera>().enabled = true;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("3"))
		{
			// From here on, the enable line sits among the disables. The result is the same as in
			// blocks 1 and 2, because each line sets a different field, provided the nine fields
			// hold distinct cameras.
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = true;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("4"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = true;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("5"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = true;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("6"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = true;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("7"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = true;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		if (Input.GetKeyDown("8"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = true;
			camera9.GetComponent<Camera>().enabled = false;
		}
		
		// Block 9 runs last, so it wins whenever 9 is pressed in the same frame as any other
		// digit.
		if (Input.GetKeyDown("9"))
		{
			camera2.GetComponent<Camera>().enabled = false;
			camera1.GetComponent<Camera>().enabled = false;
			camera3.GetComponent<Camera>().enabled = false;
			camera4.GetComponent<Camera>().enabled = false;
			camera5.GetComponent<Camera>().enabled = false;
			camera6.GetComponent<Camera>().enabled = false;
			camera7.GetComponent<Camera>().enabled = false;
			camera8.GetComponent<Camera>().enabled = false;
			camera9.GetComponent<Camera>().enabled = true;
		}
	}
}
