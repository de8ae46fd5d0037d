/*
 * Clicking this object marks level "Intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompleteintro : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Intro", true);
    }

    public void Main()
    {
    }
}
