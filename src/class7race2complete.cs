/*
 * Clicking this object marks level "Class7race2intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race2complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race2intro", true);
    }

    public void Main()
    {
    }
}
