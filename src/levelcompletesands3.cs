/*
 * Clicking this object marks level "Sands 3 Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletesands3 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Sands 3 Intro", true);
    }

    public void Main()
    {
    }
}
