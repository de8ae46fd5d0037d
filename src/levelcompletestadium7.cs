/*
 * Clicking this object marks level "Stadium 7 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium7 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 7 intro", true);
    }

    public void Main()
    {
    }
}
