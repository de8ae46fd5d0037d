/*
 * Clicking this object marks level "Class7race4intro" completed in the MadLevelManager profile.
 */
using UnityEngine;

[System.Serializable]
public class class7race4complete : MonoBehaviour
{
    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted("Class7race4intro", true);
    }

    public void Main()
    {
    }
}
