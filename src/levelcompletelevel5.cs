/*
 * Clicking this object marks level "Level 5" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel5 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level 5", true);
    }

    public void Main()
    {
    }
}
