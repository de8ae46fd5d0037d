/*
 * Loads the named level through MadLevel as soon as any collider enters this trigger.
 */
using UnityEngine;

public class CutsceneTrigger : MonoBehaviour {

public string levelToLoad;

public void OnTriggerEnter () {
    MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
}
}
