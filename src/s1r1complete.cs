/*
 * Clicking this object marks the level named in levelToUnlock completed in the MadLevelManager
 * profile.
 */
using UnityEngine;

[System.Serializable]
public class s1r1complete : MonoBehaviour
{
    public string levelToUnlock;

    public void OnMouseUp()
    {
        MadLevelManager.MadLevelProfile.SetCompleted(levelToUnlock, true);
    }

    public void Main()
    {
    }
}
