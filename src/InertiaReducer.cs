using UnityEngine;

public class InertiaReducer : MonoBehaviour {

public GasMotor targetScript;


    /// <summary>
    /// Each call lowers inertia by a further 0.15, so repeated calls add up.
    /// </summary>
    public void Main () {
    targetScript.inertia = targetScript.inertia + -0.15f; //Fill in with your total amount of change you want in inertia
	print("Inertia0.7=" +targetScript.inertia); //Print inertia (a debug)
	}
}
