/*
 * On mouse release, plays beep and hides one text object at once, then shows the other after half
 * a second. After a further 1.5 seconds, two seconds after the click in all, it quits or loads
 * levelToLoad through MadLevel.
 */
using System.Collections;
using UnityEngine;

public class MenuButtonWithText : MonoBehaviour {

public string levelToLoad;

public AudioClip soundhover;
public AudioClip beep;

public bool QuitButton;

public GameObject texttohide;
public GameObject texttoshow;


public IEnumerator OnMouseUp () {

GetComponent<AudioSource>().PlayOneShot(beep);

texttohide.SetActive(false);
yield return new WaitForSeconds(0.5f);
texttoshow.SetActive(true);

yield return new WaitForSeconds(1.5f);

if(QuitButton==true){
          Application.Quit();
          }
          else {
MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
        }
   
}
}
