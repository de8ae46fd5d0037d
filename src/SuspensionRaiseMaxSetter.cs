/*
 * Each call to Main adds 0.25 to suspensionDistance on all four assigned Suspension components, so
 * two calls add 0.5; a missing target throws at its line.
 */
using System;
using UnityEngine;

[Serializable]
public class SuspensionRaiseMaxSetter : MonoBehaviour
{

	public Suspension targetScript1;
	public Suspension targetScript2;
	public Suspension targetScript3;
	public Suspension targetScript4;

	public virtual void Main()
	{
		targetScript1.suspensionDistance = targetScript1.suspensionDistance + 0.25f;
		targetScript2.suspensionDistance = targetScript2.suspensionDistance + 0.25f;
		targetScript3.suspensionDistance = targetScript3.suspensionDistance + 0.25f;
		targetScript4.suspensionDistance = targetScript4.suspensionDistance + 0.25f;
	}
}
