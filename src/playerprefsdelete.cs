/*
 * Releasing a click on this object erases every stored PlayerPrefs key and value.
 */
using UnityEngine;

[System.Serializable]
public class playerprefsdelete : MonoBehaviour
{
    public void OnMouseUp()
    {
        PlayerPrefs.DeleteAll();
    }

    public void Main()
    {
    }
}
