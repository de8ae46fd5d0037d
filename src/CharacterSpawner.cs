/*
 * Shows exactly one of four player cars each time the component is enabled, chosen by the integer
 * saved under the "selectedPlayer" preference. Car references come from the inspector fields or,
 * when those are empty, from a scene search by name, and each branch then activates one car and
 * deactivates the other three.
 */
using System;

using UnityEngine;

using UnityEngine.UI;

[Serializable]
public class CharacterSpawner : MonoBehaviour
{
    /// <summary>
    /// These hold scene objects despite the field names; they are toggled with SetActive, never
    /// instantiated.
    /// </summary>
    public GameObject player01Prefab;
    public GameObject player02Prefab;
    public GameObject player03Prefab;
    public GameObject player04Prefab;
    public int savedPlayer;

    public virtual void OnEnable()
    {
        // GetInt yields 0 when the key was never saved, so a fresh install shows PlayerCar1.
        savedPlayer = PlayerPrefs.GetInt("selectedPlayer");
        // GameObject.Find only returns active objects, so all four cars must be active the first
        // time this runs; a later enable keeps the cars found then.
        if (player01Prefab == null) player01Prefab = GameObject.Find("PlayerCar1");
        if (player02Prefab == null) player02Prefab = GameObject.Find("PlayerCar2");
        if (player03Prefab == null) player03Prefab = GameObject.Find("PlayerCar3");
        if (player04Prefab == null) player04Prefab = GameObject.Find("PlayerCar4");
        // Values 0 and 1 both show PlayerCar1; any value outside 0 to 4 leaves every car's active
        // state unchanged.
        if (savedPlayer == 0)
        {
            player01Prefab.SetActive(true);
            player02Prefab.SetActive(false);
            player03Prefab.SetActive(false);
            player04Prefab.SetActive(false);
        }
        else if (savedPlayer == 1)
        {
            player01Prefab.SetActive(true);
            player02Prefab.SetActive(false);
            player03Prefab.SetActive(false);
            player04Prefab.SetActive(false);
        }
        else if (savedPlayer == 2)
        {
            player01Prefab.SetActive(false);
            player02Prefab.SetActive(true);
            player03Prefab.SetActive(false);
            player04Prefab.SetActive(false);
        }
        else if (savedPlayer == 3)
        {
            // Value 3 shows PlayerCar3; from 1 up, each saved value shows the car with its number.
            player01Prefab.SetActive(false);
            player02Prefab.SetActive(false);
            player03Prefab.SetActive(true);
            player04Prefab.SetActive(false);
        }
        else if (savedPlayer == 4)
        {
            player01Prefab.SetActive(false);
            player02Prefab.SetActive(false);
            player03Prefab.SetActive(false);
            player04Prefab.SetActive(true);
        }
    }
}
