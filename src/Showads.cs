/*
 * At start, reads adsunlocklevel and shows an AdBuddiz ad when it is 0 or 1. A key that was never
 * set reads as 0, and any other value shows no ad.
 */
using UnityEngine;

[System.Serializable]
public class Showads : MonoBehaviour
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
		   AdBuddizBinding.ShowAd();
	   }
	}
}
