/*
 * Main raises steerFactor by a whole 1 per call, unbounded.
 */
using System;
using UnityEngine;

[Serializable]
public class SteerIncreaseButton : MonoBehaviour
{

	public MobileInputGet targetScript;

	public virtual void Main() => targetScript.steerFactor = targetScript.steerFactor + 1;
}
