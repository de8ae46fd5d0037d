/*
 * Clicking this object toggles the linked light, switches four other lights off and plays the beep
 * through the AudioSource on this object.
 */
using UnityEngine;

[System.Serializable]
public class LightSwitch : MonoBehaviour
{
	public Light linkedLight;
	public AudioClip beep;
	public Light lighttoturnoff1;
	public Light lighttoturnoff2;
	public Light lighttoturnoff3;
	public Light lighttoturnoff4;
	
	public virtual void OnMouseDown () 
    {
        // "=!" is an assignment of the negated value, so each click flips the light's state.
        linkedLight.enabled =! linkedLight.enabled; 
		
		lighttoturnoff1.enabled = false; 
		lighttoturnoff2.enabled = false; 
		lighttoturnoff3.enabled = false; 
		lighttoturnoff4.enabled = false; 
		
		GetComponent<AudioSource>().PlayOneShot(beep);
    }
}
