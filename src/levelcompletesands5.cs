/*
 * Clicking this object marks level "Sands 5 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands5 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 5 Intro", true);
    }

    public void Main()
    {
    }
}
