using UnityEngine;

/// <summary>
/// PauseMenuScript enables this component by its name when Resume is pressed.
/// </summary>
public class HideCursorScript : MonoBehaviour {
}
