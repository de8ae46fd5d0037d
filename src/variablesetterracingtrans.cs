/*
 * Main adds 10 to the referenced gearbox's shiftDelay on each call.
 */
using UnityEngine;

[System.Serializable]
public class variablesetterracingtrans : MonoBehaviour
{
    public GearboxTransmission targetScript;

    public void Main()
    {
        targetScript.shiftDelay = targetScript.shiftDelay + 10;
    }
}
