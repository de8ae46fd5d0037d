/*
 * Each frame copies vehicle state into four UI widgets: speed text, rpm and boost sliders, and
 * gear text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class SpeedDisplay : MonoBehaviour
{

	public Text speedText;
	public Slider rpmMeter;
	public Text gearText;
	public Slider boostMeter;
	public VehicleParent vp;
	public Motor engine;
	public GearboxTransmission gearbox;

	public virtual void Update()
	{
		speedText.text = (vp.velMag * 1.5f).ToString("0") + " MPH";
		rpmMeter.value = engine.targetPitch/(engine.maxPitch - engine.minPitch);
		// currentGear 0 shows R, 1 shows N, and higher values shift down by one, so 3 shows 2.
		gearText.text = " " + (gearbox.currentGear != 0 ? gearbox.currentGear != 1 ? (gearbox.currentGear - 1).ToString() : "N" : "R");
		boostMeter.value = engine.boost/engine.maxBoost;
	}

	public virtual void Main()
	{
	}
}
