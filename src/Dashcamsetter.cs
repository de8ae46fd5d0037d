/*
 * Enabling this object stores 2 under chosencam, and Cameraspawner maps that value to the dash
 * camera.
 */
using UnityEngine;

[System.Serializable]
public class Dashcamsetter : MonoBehaviour
{
	public int cam2;
	public virtual void OnEnable()
	{
		Debug.Log("dashcamset");
		cam2 = 2;
		PlayerPrefs.SetInt("chosencam", 2);
	}
}
