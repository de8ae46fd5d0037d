/*
 * Clicking this object marks level "Class7race6intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race6complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race6intro", true);
    }

    public void Main()
    {
    }
}
