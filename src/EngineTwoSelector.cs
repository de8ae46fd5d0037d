using UnityEngine;

public class EngineTwoSelector : MonoBehaviour {

public int engine2;


/// <summary>
/// Checked each frame: only a left-button release over Next Level within 100 units saves the
/// unlock.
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
       
       //If you click on an object named Next Level in the scene, inside the raycast
       if(hit.collider.name == "Next Level"){
          // run the SelectedCharacter1 function
          SelectedCharacter1();
       }
    
    }
}
}

/// <summary>
/// Stores 2, not 1, because Engine2spawner unlocks only on exactly 2.
/// </summary>
public void SelectedCharacter1 () {
 
   engine2 = 2;
   PlayerPrefs.SetInt ("engine2", 2);   

}
}
