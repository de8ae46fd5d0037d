/*
 * Main raises suspensionDistance by 0.16 on each of the four Suspension targets, stacking per
 * call, so three calls add 0.48; an empty target field throws at its own line.
 */
using System;
using UnityEngine;

[Serializable]
public class Class7settersuspSANDS : MonoBehaviour
{

	public Suspension targetScript1;
	public Suspension targetScript2;
	public Suspension targetScript3;
	public Suspension targetScript4;

	public virtual void Main()
	{
		targetScript1.suspensionDistance = targetScript1.suspensionDistance + 0.16f;
		targetScript2.suspensionDistance = targetScript2.suspensionDistance + 0.16f;
		targetScript3.suspensionDistance = targetScript3.suspensionDistance + 0.16f;
		targetScript4.suspensionDistance = targetScript4.suspensionDistance + 0.16f;
	}
}
