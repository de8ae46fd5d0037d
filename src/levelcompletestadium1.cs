/*
 * Clicking this object marks level "Stadium 1 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium1 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 1 Intro", true);
    }

    public void Main()
    {
    }
}
