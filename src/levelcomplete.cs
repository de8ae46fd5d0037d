/*
 * Clicking this object marks level "Start Screen" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcomplete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Start Screen", true);
    }

    public void Main()
    {
    }
}
