using UnityEngine;

/// <summary>
/// Draws the pause menu on every OnGUI call while enabled. Resume stops it by disabling this
/// component and enabling HideCursorScript.
/// </summary>
public class PauseMenuScript : MonoBehaviour {

public string levelToLoad;
public string RestartLevel;

//creating a new skin to use for Gui
public GUISkin newSkin;
public Texture2D logoTexture;


/// <summary>
/// The group is 600 wide and centred, so on a 1280 wide screen it starts at x 340. The logo and
/// button rects are placed relative to the group.
/// </summary>
public void thePauseMenu () {

//This is the group size for the pause menu

GUI.BeginGroup(new Rect(Screen.width/2 -300,50,600,500));

//All boxes that contain text etc need to be inside this group to have 
//the correct detection for where to click

GUI.Box(new Rect (0,0,0,0), "");
GUI.Label (new Rect(15,10, 600,136), logoTexture);


//Resume
//This is the Rectangle that defines the size of the button and the position
//starting from the Upper Left corner and going to the right and down
if(GUI.Button(new Rect(70,100,500,140), "Resume"))
{
//this is what happens when a user presses the resume button
//reset the game speed back to 1
Time.timeScale = 1;

//allow the audio to resume playing
AudioListener.pause=false;
(GetComponent("PauseMenuScript") as MonoBehaviour).enabled=false;
(GetComponent("HideCursorScript") as MonoBehaviour).enabled=true;

}

//MENU BUTTON

if(GUI.Button(new Rect(70,240,500,140), "Main Menu"))
{
//this is what happens when a user presses the menu button


//allow the audio to resume playing
AudioListener.pause=false;
//set the time scale back to 1
Time.timeScale = 1;
//load the level that you specified in the inspector
MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);

}

//RESTART
//This is the Rectangle that defines the size of the button and the position
//starting from the Upper Left corner and going to the right and down
if(GUI.Button(new Rect(70,380,500,140), "Restart"))
{
//this is what happens when a user presses the restart button

//allow the audio to resume playing
AudioListener.pause=false;
//set the time scale back to 1
Time.timeScale = 1;
//load the level that you specified in the inspector
MadLevelManager.MadLevel.LoadLevelByName(RestartLevel);
}


// Has to pair with BeginGroup, or the GUI drawn after it in the same pass is placed relative to
// this group.
GUI.EndGroup();

}


/// <summary>
/// OnGUI can run several times per frame, once per GUI event, so the menu is drawn and its buttons
/// checked on each one.
/// </summary>
public void OnGUI () {
// Controls use the skin that is active when they are drawn, so it is set before the menu is drawn.
GUI.skin = newSkin;
thePauseMenu();
}
}
