/*
 * Clicking this object marks level "Sands 1 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands1 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 1 Intro", true);
    }

    public void Main()
    {
    }
}
