/*
 * Releasing a click on this object turns the referenced object's material green.
 */
using UnityEngine;

[System.Serializable]
public class changecolor : MonoBehaviour
{
    public GameObject myTextMesh;

    public void OnMouseUp()
    {
        myTextMesh.GetComponent<Renderer>().material.color = Color.green;
    }

    public void Main()
    {
    }
}
