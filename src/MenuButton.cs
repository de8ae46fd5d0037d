/*
 * On mouse release, plays beep and waits 3.5 seconds, then quits if QuitButton is set or loads
 * levelToLoad through MadLevel.
 */
using System.Collections;
using UnityEngine;

public class MenuButton : MonoBehaviour {

public string levelToLoad;

public AudioClip soundhover;
public AudioClip beep;

public bool QuitButton;


public IEnumerator OnMouseUp () {

GetComponent<AudioSource>().PlayOneShot(beep);
yield return new WaitForSeconds(3.5f);

if(QuitButton==true){
          Application.Quit();
          }
          else {
MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
        }
   
}
}
