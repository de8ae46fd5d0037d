/*
 * Main adds 0.12 to suspensionDistance on all four assigned Suspension components, and calls
 * accumulate, so two calls add 0.24; an unassigned target throws a NullReferenceException at its
 * line.
 */
using System;
using UnityEngine;

[Serializable]
public class Class7settersusp3 : MonoBehaviour
{

	public Suspension targetScript1;
	public Suspension targetScript2;
	public Suspension targetScript3;
	public Suspension targetScript4;

	public virtual void Main()
	{
		targetScript1.suspensionDistance = targetScript1.suspensionDistance + 0.12f;
		targetScript2.suspensionDistance = targetScript2.suspensionDistance + 0.12f;
		targetScript3.suspensionDistance = targetScript3.suspensionDistance + 0.12f;
		targetScript4.suspensionDistance = targetScript4.suspensionDistance + 0.12f;
	}
}
