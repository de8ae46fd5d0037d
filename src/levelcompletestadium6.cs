/*
 * Clicking this object marks level "Stadium 6 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium6 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 6 intro", true);
    }

    public void Main()
    {
    }
}
