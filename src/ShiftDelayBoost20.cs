/*
 * Main adds 20 to the referenced gearbox's shiftDelay on each call.
 */
using UnityEngine;

[System.Serializable]
public class ShiftDelayBoost20 : MonoBehaviour
{
    public GearboxTransmission targetScript;

    public void Main()
    {
        targetScript.shiftDelay = targetScript.shiftDelay + 20;
    }
}
