/*
 * Clicking this object marks level "Level 6" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel6 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level 6", true);
    }

    public void Main()
    {
    }
}
