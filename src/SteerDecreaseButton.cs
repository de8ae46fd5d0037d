/*
 * Main lowers steerFactor by 0.2 per call, with no lower bound.
 */
using System;
using UnityEngine;

[Serializable]
public class SteerDecreaseButton : MonoBehaviour
{

	public MobileInputGet targetScript;

	public virtual void Main() => targetScript.steerFactor = targetScript.steerFactor - 0.2f;
}
