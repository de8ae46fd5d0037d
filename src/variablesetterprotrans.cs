/*
 * Main adds 3 to the referenced gearbox's shiftDelay on each call.
 */
using UnityEngine;

[System.Serializable]
public class variablesetterprotrans : MonoBehaviour
{
    public GearboxTransmission targetScript;

    public void Main()
    {
        targetScript.shiftDelay = targetScript.shiftDelay + 3;
    }
}
