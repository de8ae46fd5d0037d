/*
 * Clicking this object marks level "Stadium 5 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium5 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 5 intro", true);
    }

    public void Main()
    {
    }
}
