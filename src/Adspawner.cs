using UnityEngine;

/// <summary>
/// Picks which ad marker to show from the saved ads level.
/// </summary>
[System.Serializable]
public class Adspawner : MonoBehaviour
{
	public GameObject adshow;
	public GameObject adnoshow;
	public int adsunlocklevel;
	// Use this for initialization
	public virtual void OnEnable()
	{
		// A missing key reads as 0, so ads are shown until unlocked.
		adsunlocklevel = PlayerPrefs.GetInt("adsunlocklevel");
		// Find skips inactive objects, so both markers must be active when this is first enabled.
		if (adshow == null) adshow = GameObject.Find("adshow");
		if (adnoshow == null) adnoshow = GameObject.Find("adnoshow");
		  if(adsunlocklevel == 0)
	   {
		   adshow.SetActive(true);
		   adnoshow.SetActive(false);
	   }
	   if(adsunlocklevel == 1)
	   {
		   adshow.SetActive(false);
		   adnoshow.SetActive(true);
	   }
	}
}
