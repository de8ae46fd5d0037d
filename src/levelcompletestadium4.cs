/*
 * Clicking this object marks level "Stadium 4 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium4 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 4 intro", true);
    }

    public void Main()
    {
    }
}
