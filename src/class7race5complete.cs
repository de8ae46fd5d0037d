/*
 * Clicking this object marks level "Class7race5intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race5complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race5intro", true);
    }

    public void Main()
    {
    }
}
