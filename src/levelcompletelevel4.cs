/*
 * Clicking this object marks level "Level 4" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel4 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level 4", true);
    }

    public void Main()
    {
    }
}
