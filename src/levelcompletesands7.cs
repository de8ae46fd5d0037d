/*
 * Clicking this object marks level "Sands 7 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands7 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 7 Intro", true);
    }

    public void Main()
    {
    }
}
