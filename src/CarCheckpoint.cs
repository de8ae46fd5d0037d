using UnityEngine;

/// <summary>
/// Sits on the player and on the AI car: their checkpoints in order, and the checkpoint due next and
/// the lap, which checkpoints and AIcheckpoints count.
/// </summary>
public class CarCheckpoint : MonoBehaviour {

public Transform[] checkPointArray;

public static int currentCheckpoint;
public static int currentLap;
}
