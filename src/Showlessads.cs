/*
 * At start, shows an AdBuddiz ad only while adsunlocklevel is 0 or was never set. After ADUnlocker
 * stores 1, no ad is shown.
 */
using UnityEngine;

[System.Serializable]
public class Showlessads : MonoBehaviour
{
	public int adsunlocklevel;
	// Use this for initialization
	public virtual void Start()
	{
		adsunlocklevel = PlayerPrefs.GetInt("adsunlocklevel");
	   if(adsunlocklevel == 0)
	   {
		  AdBuddizBinding.ShowAd();
	   }
	    else if(adsunlocklevel == 1)
	   {
	   }
	}
}
