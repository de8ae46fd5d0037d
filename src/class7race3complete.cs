/*
 * Clicking this object marks level "Class7race3intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race3complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race3intro", true);
    }

    public void Main()
    {
    }
}
