using UnityEngine;

/// <summary>
/// Saves the choice whenever this object becomes active.
/// </summary>
[System.Serializable]
public class Chasecamsetter : MonoBehaviour
{
	public int cam1;
	public virtual void OnEnable()
	{
		Debug.Log("chasecamset");
		cam1 = 1;
		// Cameraspawner shows the chase camera for this value.
		PlayerPrefs.SetInt("chosencam", 1);
	}
}
