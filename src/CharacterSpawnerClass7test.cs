/*
 * When enabled, reads the car number stored under selectedPlayer and activates the matching one of
 * five car objects, deactivating the other four. PlayerCarSelector stores 1 to 5, and a key that
 * was never set reads as 0.
 */
using UnityEngine;

[System.Serializable]
public class CharacterSpawnerClass7test : MonoBehaviour
{
	public GameObject player01Prefab;
    public GameObject player02Prefab;
	public GameObject player03Prefab;
	public GameObject player04Prefab;
	public GameObject player05Prefab;
	public int savedPlayer;
	// Use this for initialization
	public virtual void OnEnable()
	{
		// GetInt returns 0 when the key has never been set, so before any selection the first car
		// is shown.
		savedPlayer = PlayerPrefs.GetInt("selectedPlayer");
		// Find skips inactive objects, so all five cars must be active when this first runs; a later
		// enable keeps the cars found then.
		if (player01Prefab == null) player01Prefab = GameObject.Find("PlayerCar1");
		if (player02Prefab == null) player02Prefab = GameObject.Find("PlayerCar2");
		if (player03Prefab == null) player03Prefab = GameObject.Find("PlayerCar3");
		if (player04Prefab == null) player04Prefab = GameObject.Find("PlayerCar4");
		if (player05Prefab == null) player05Prefab = GameObject.Find("PlayerCar5");
	   // Values 0 and 1 both show the first car. 0 covers the unset key, and 1 is what a click on
	   // PlayerCar1 stores.
	   if(savedPlayer == 0)
	   {
		   player01Prefab.SetActive(true);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(false);
	   }
	   else if(savedPlayer == 1)
	   {
		   player01Prefab.SetActive(true);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(false);
	   }
	   else if(savedPlayer == 2)
	   {
		   // Example: clicking PlayerCar2 stores 2, so on the next enable only PlayerCar2 stays
		   // active.
		   player01Prefab.SetActive(false);
		   player02Prefab.SetActive(true);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(false);
	   }
	  else if(savedPlayer == 3)
	   {
		   player01Prefab.SetActive(false);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(true);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(false);
	   }
	  else if(savedPlayer == 4)
	   {
		   player01Prefab.SetActive(false);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(true);
		   player05Prefab.SetActive(false);
	   }
	  else if(savedPlayer == 5)
	   {
		   // A value outside 0 to 5 matches no branch and leaves every car in its current active
		   // state.
		   player01Prefab.SetActive(false);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(true);
	   }		  		   
	}
}
