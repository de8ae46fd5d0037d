/*
 * Half a second after the object starts, loads the level whose name is set in levelToLoad through
 * the MadLevel loader.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class LevelLoader : MonoBehaviour
{
	public string levelToLoad;
	// Use this for initialization
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.5f);
		MadLevelManager.MadLevel.LoadLevelByName(levelToLoad);
	}
}
