/*
 * Clicking this object marks level "Stadium 3 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium3 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 3 intro", true);
    }

    public void Main()
    {
    }
}
