// Stand-in for the Mad Level Manager asset, which cannot be had here: levels load through the
// stand-in engine, and the level profile keeps completed levels with the saved progress.
using UnityEngine;

namespace MadLevelManager
{
	public static class MadLevel
	{
		public static void LoadLevelByName(string levelName) => Application.LoadLevel(levelName);
	}

	public static class MadLevelProfile
	{
		/// <summary>Kept in PlayerPrefs under "completed " and the level's name.</summary>
		public static void SetCompleted(string levelName, bool completed)
		{
			PlayerPrefs.SetInt("completed " + levelName, completed ? 1 : 0);
			PlayerPrefs.Save();
		}
	}
}
