/*
 * Clicking this object marks level "Level" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class levelcompletelevel1 : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Level", true);
    }

    public void Main()
    {
    }
}
