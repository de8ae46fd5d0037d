/*
 * Clicking this object marks level "Level 2" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel2 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level 2", true);
    }

    public void Main()
    {
    }
}
