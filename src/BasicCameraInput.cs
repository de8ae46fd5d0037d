using UnityEngine;

[System.Serializable]
public class BasicCameraInput : MonoBehaviour
{
	private CameraControl cam;
	
	/// <summary>
	/// These are Input Manager axis names set in the inspector. If either is empty, no input is
	/// sent.
	/// </summary>
	public string xInputAxis = "";
	public string yInputAxis = "";
	
	/// <summary>
	/// cam stays null when this object has no CameraControl, and FixedUpdate then does nothing.
	/// </summary>
	public void Start()
	{
		//find and set cam
		if( GetComponent<CameraControl>() )	cam = GetComponent<CameraControl>();
		
	}
	
	public void FixedUpdate()
	{
		//if we have a cam, and axes are set, send input to cam
		if( cam && !string.IsNullOrEmpty(xInputAxis) && !string.IsNullOrEmpty(yInputAxis) )
			cam.SetInput( Input.GetAxis(xInputAxis),Input.GetAxis(yInputAxis) );
	}
}
