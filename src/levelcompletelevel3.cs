/*
 * Clicking this object marks level "Level 3" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel3 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level 3", true);
    }

    public void Main()
    {
    }
}
