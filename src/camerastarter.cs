/*
 * Start runs as a coroutine that waits 0.05 seconds, then enables the dash camera object and
 * disables the player camera object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class camerastarter : MonoBehaviour
{
    public GameObject dashcamstart;
    public GameObject playercamstart;

    public void Main()
    {
    }

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(0.05f);
        dashcamstart.SetActive(true);
        playercamstart.SetActive(false);
    }
}
