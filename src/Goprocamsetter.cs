/*
 * Enabling this object stores 3 under chosencam, and Cameraspawner maps that value to the GoPro
 * camera.
 */
using UnityEngine;

[System.Serializable]
public class Goprocamsetter : MonoBehaviour
{
	public int cam3;
	public virtual void OnEnable()
	{
		Debug.Log("goproset");
		cam3 = 3;
		PlayerPrefs.SetInt("chosencam", 3);
	}
}
