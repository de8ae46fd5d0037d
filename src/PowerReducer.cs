using UnityEngine;

public class PowerReducer : MonoBehaviour {

public Motor targetScript;


    public void Main () {
    // Power at or below 1.2 stays as it is; above that it drops by 0.3, so 1.6 becomes 1.3.
    if (targetScript.power <= 1.2f){
    targetScript.power = targetScript.power + 0; //Fill in with your total amount of change you want in power
	}
 
 else{
 targetScript.power = targetScript.power - 0.3f;
 }
	}
}
