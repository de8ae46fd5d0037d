/*
 * On mouse release over this object, plays the beep on the attached AudioSource, waits half a
 * second, then opens a store page.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class RateProGameButton : MonoBehaviour
{

	public AudioClip beep;

	public virtual IEnumerator OnMouseUp()
	{
		GetComponent<AudioSource>().PlayOneShot(beep);
		yield return new WaitForSeconds(0.5f);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.grasstrackpro");
	}

	public virtual void Main()
	{
	}
}
