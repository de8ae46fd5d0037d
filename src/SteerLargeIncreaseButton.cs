/*
 * Main raises steerFactor by 0.5 per call, with no upper limit.
 */
using System;
using UnityEngine;

[Serializable]
public class SteerLargeIncreaseButton : MonoBehaviour
{

	public MobileInputGet targetScript;

	public virtual void Main() => targetScript.steerFactor = targetScript.steerFactor + 0.5f;
}
