/*
 * Clicking this object marks level "Stadium 2 intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletestadium2 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Stadium 2 intro", true);
    }

    public void Main()
    {
    }
}
