/*
 * Each call to Main adds 0.08 to suspensionDistance on four Suspension components, so repeated
 * calls keep raising it; an unassigned target throws a NullReferenceException.
 */
using System;
using UnityEngine;

[Serializable]
public class Class7settersuspstadium : MonoBehaviour
{

	public Suspension targetScript1;
	public Suspension targetScript2;
	public Suspension targetScript3;
	public Suspension targetScript4;

	public virtual void Main()
	{
		targetScript1.suspensionDistance = targetScript1.suspensionDistance + 0.08f;
		targetScript2.suspensionDistance = targetScript2.suspensionDistance + 0.08f;
		targetScript3.suspensionDistance = targetScript3.suspensionDistance + 0.08f;
		targetScript4.suspensionDistance = targetScript4.suspensionDistance + 0.08f;
	}
}
