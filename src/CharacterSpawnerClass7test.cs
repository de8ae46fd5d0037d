using UnityEngine;

/// <summary>
/// Shows only the saved car among the five in the scene.
/// </summary>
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
		// A missing key reads as 0, treated like car 1.
		savedPlayer = PlayerPrefs.GetInt("selectedPlayer");
		// Find skips inactive objects, so all five cars must be active when this runs; on a later
		// enable the hidden cars are not found.
		player01Prefab = GameObject.Find("PlayerCar1");
		player02Prefab = GameObject.Find("PlayerCar2");
		player03Prefab = GameObject.Find("PlayerCar3");
		player04Prefab = GameObject.Find("PlayerCar4");
		player05Prefab = GameObject.Find("PlayerCar5");
	   // Values outside 0 to 5 leave every car as it was.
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
		   player01Prefab.SetActive(false);
		   player02Prefab.SetActive(false);
		   player03Prefab.SetActive(false);
		   player04Prefab.SetActive(false);
		   player05Prefab.SetActive(true);
	   }		  		   
	}
}
