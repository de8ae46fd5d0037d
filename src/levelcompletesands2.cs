/*
 * Clicking this object marks level "Sands 2 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands2 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 2 Intro", true);
    }

    public void Main()
    {
    }
}
