/*
 * Each call to Main raises suspensionDistance by 0.18 on all four Suspension components, so two
 * calls add 0.36; an empty target field throws at its line.
 */
using System;
using UnityEngine;

[Serializable]
public class variablesettersuspPRO : MonoBehaviour
{

	public Suspension targetScript1;
	public Suspension targetScript2;
	public Suspension targetScript3;
	public Suspension targetScript4;

	public virtual void Main()
	{
		targetScript1.suspensionDistance = targetScript1.suspensionDistance + 0.18f;
		targetScript2.suspensionDistance = targetScript2.suspensionDistance + 0.18f;
		targetScript3.suspensionDistance = targetScript3.suspensionDistance + 0.18f;
		targetScript4.suspensionDistance = targetScript4.suspensionDistance + 0.18f;
	}
}
