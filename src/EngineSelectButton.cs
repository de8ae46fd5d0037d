using System.Collections;
using UnityEngine;

public class EngineSelectButton : MonoBehaviour {

public float powernum = 1; 

 
 public GameObject texttohide; //set in the inspector
 public GameObject texttoshow;  //set in the inspector

public GameObject othertexttohide; //set in the inspector
public GameObject othertexttohide2; //set in the inspector

 public GameObject othertexttoshow;  //set in the inspector
 public GameObject othertexttoshow2;  //set in the inspector


/// <summary>
/// Fires on press, not release. The choice is saved only after the half-second wait.
/// </summary>
public IEnumerator OnMouseDown ()
{
//hide the current texts, then show the new ones and save the chosen engine
texttohide.SetActive(false); 
othertexttohide.SetActive(false);
othertexttohide2.SetActive(false);


// A coroutine stops if its object is destroyed, so nothing is saved if that happens during this
// wait.
yield return new WaitForSeconds(.5f);
texttoshow.SetActive(true);
othertexttoshow.SetActive(true);
othertexttoshow2.SetActive(true);

//pass temp save to PlayerPrefs

PlayerPrefs.SetFloat ("EnginePower", powernum);   
   // Newplayerspawner reads this 1 as unlocked, and the EnginePower saved above drives Engspawner.
   PlayerPrefs.SetInt ("AssignedEngine", 1);   
}
}
