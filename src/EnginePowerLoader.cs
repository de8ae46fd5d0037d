/*
 * Reads the saved EnginePower float at Start and stores it, boxed, in an object field.
 */
using UnityEngine;

public class EnginePowerLoader : MonoBehaviour {

public object power;

public void Start () {


power = PlayerPrefs.GetFloat ("EnginePower");
}
}
