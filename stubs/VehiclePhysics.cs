// Stand-ins for the vehicle-physics asset's classes, which cannot be had here: just the fields that
// the game's tune scripts, SpeedDisplay and BasicCameraInput use. There is no physics.
using UnityEngine;

public class VehicleParent : MonoBehaviour
{
	public float velMag;
}

public class Motor : MonoBehaviour
{
	public float targetPitch, maxPitch, minPitch, boost, maxBoost, power;
}

public class GasMotor : Motor
{
	public float inertia;
}

public class GearboxTransmission : MonoBehaviour
{
	public int currentGear;
	public float shiftDelay;
}

public class Suspension : MonoBehaviour
{
	public float suspensionDistance;
}

public class MobileInputGet : MonoBehaviour
{
	public float steerFactor;
}

public class CameraControl : MonoBehaviour
{
	public float xInput, yInput;

	/// <summary>Keeps the two values it is given.</summary>
	public void SetInput(float x, float y)
	{
		xInput = x;
		yInput = y;
	}
}
