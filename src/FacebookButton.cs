/*
 * On mouse release, plays the beep clip and waits half a second so it can be heard, then opens a
 * fixed web page.
 */
using System.Collections;
using UnityEngine;

public class FacebookButton : MonoBehaviour {

public AudioClip beep;


public IEnumerator OnMouseUp () {

GetComponent<AudioSource>().PlayOneShot(beep);
yield return new WaitForSeconds(0.5f);
Application.OpenURL("https://www.facebook.com/ExampleRacingPage?ref=hl"); 
        
   
}
}
