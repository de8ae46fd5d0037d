/*
 * On mouse release over this object's collider, plays the beep through its AudioSource, waits half
 * a second, then opens a store page.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class RateFreeGameButton : MonoBehaviour
{

	public AudioClip beep;

	public virtual IEnumerator OnMouseUp()
	{
		GetComponent<AudioSource>().PlayOneShot(beep);
		yield return new WaitForSeconds(0.5f);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.grasstrack");
	}

	public virtual void Main()
	{
	}
}
