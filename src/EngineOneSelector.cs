using UnityEngine;

public class EngineOneSelector : MonoBehaviour {

public int engine1;


/// <summary>
/// Checked each frame: only a left-button release over Pgarage within 100 units saves the choice.
/// </summary>
public void Update () {
    
    //Left mouse button is used on a PC
    
    if(Input.GetMouseButtonUp(0)){
    
    //Assign a new ray from the main camera to the mouse point
    Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
    
    //Assign a variable for the ray cast (hit)
    RaycastHit hit;
    //Cast a ray from your camera through the mouse position, limiting it to 100.
    if(Physics.Raycast(ray, out hit, 100)){
       
       //If you click on an object named Pgarage in the scene, inside the raycast
       if(hit.collider.name == "Pgarage"){
          // run the SelectedCharacter1 function
          SelectedCharacter1();
       }
    
    }
}
}

/// <summary>
/// Saves 1 under engine1, the value that Engine1spawner shows as unlocked.
/// </summary>
public void SelectedCharacter1 () {
 
   engine1 = 1;
       PlayerPrefs.SetInt ("engine1", 1);   

}
}
