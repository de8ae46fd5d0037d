/*
 * Clicking this object marks level "Sands 6 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands6 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 6 Intro", true);
    }

    public void Main()
    {
    }
}
