/*
 * Clicking this object marks level "Class7race1intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race1complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race1intro", true);
    }

    public void Main()
    {
    }
}
