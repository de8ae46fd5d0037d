using UnityEngine;

/// <summary>
/// PauseMenuScript enables this component by its name when Resume is pressed.
/// </summary>
public class HideCursorScript : MonoBehaviour {

/// <summary>
/// Hides the cursor while enabled. Escape pauses the game and opens the pause menu, the inverse of
/// the menu's Resume.
/// </summary>
public void Update () {
Cursor.visible = false;

if(Input.GetKeyDown("escape"))
{
Cursor.visible = true;
//stop the game and its audio
Time.timeScale = 0;
AudioListener.pause=true;
(GetComponent("PauseMenuScript") as MonoBehaviour).enabled=true;
enabled=false;
}
}
}
