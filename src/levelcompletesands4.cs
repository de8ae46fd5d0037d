/*
 * Clicking this object marks level "Sands 4 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands4 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 4 Intro", true);
    }

    public void Main()
    {
    }
}
