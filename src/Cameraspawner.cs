using UnityEngine;

/// <summary>
/// Applies the saved camera view when the scene starts.
/// </summary>
[System.Serializable]
public class Cameraspawner : MonoBehaviour
{
	public GameObject chasecam;
	public GameObject dashcam;
	public GameObject goprocam;
	public int chosencamstatus;
	// Use this for initialization
	public virtual void Start()
	{
		// A missing key reads as 0.
		chosencamstatus = PlayerPrefs.GetInt("chosencam");
	   // 1 shows the chase camera, 0 and 2 the dash camera, 3 the GoPro camera; any other value
	   // changes nothing.
	   if(chosencamstatus == 0)
	   {
		   chasecam.SetActive(false);
		   dashcam.SetActive(true);
		   goprocam.SetActive(false);
	   }
	   else if(chosencamstatus == 1)
	   {
		   chasecam.SetActive(true);
		   dashcam.SetActive(false);
		   goprocam.SetActive(false);
	   }
	   else if(chosencamstatus == 2)
	   {
		   chasecam.SetActive(false);
		   dashcam.SetActive(true);
		   goprocam.SetActive(false);
	   }
	  else if(chosencamstatus == 3)
	   {
		   chasecam.SetActive(false);
		   dashcam.SetActive(false);
		   goprocam.SetActive(true);
	   }
	}
}
