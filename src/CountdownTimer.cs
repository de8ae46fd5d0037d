/*
 * Counts down from countDownSeconds as frames pass and formats what is left as mm:ss. Both that
 * clock and a second, shorter countdown are drawn only after something enters this trigger. Each
 * entry restarts the short countdown from triggerTimerMax, and leaving destroys the object named
 * Sphere.
 */
using UnityEngine;

public class CountdownTimer : MonoBehaviour {

private int restSeconds;
private int roundedRestSeconds;
private int displaySeconds;
private int displayMinutes;
private bool isTriggered;

public int countDownSeconds = 180;

private float timer;
private float triggerTimer;

public float triggerTimerMax = 10f;

private string textTimer = "";
private string textTriggerTimer = "";


public void Update () {
    timer += Time.deltaTime;
    // The cast truncates, so 179.4 seconds left gives 179. Once time runs out the value goes below
    // zero and keeps falling.
    restSeconds = (int)(countDownSeconds - timer);

    // Both log checks run on every frame whose truncated value matches, not just once.
    if (restSeconds == 60) {
        Debug.Log("One Minute Left");
    }
    if (restSeconds == 0) {
        Debug.Log("Time is Over");
    }

    roundedRestSeconds = Mathf.CeilToInt(restSeconds);
    // Example: 125 seconds left gives 2 minutes and 5 seconds, shown as 02:05.
    displaySeconds = roundedRestSeconds % 60;
    displayMinutes = roundedRestSeconds / 60;

    textTimer = string.Format("{0:00}:{1:00}", displayMinutes, displaySeconds);

    if (isTriggered) {
        triggerTimer -= Time.deltaTime;
        textTriggerTimer = Mathf.CeilToInt(triggerTimer).ToString();
    }
}

public void OnGUI () {
    if (isTriggered) {
        GUI.Label(new Rect(25, 25, 100, 30), textTriggerTimer);
        GUI.Label(new Rect(400, 25, 100, 30), textTimer);
    }
}

public void OnTriggerEnter (Collider other) {
    triggerTimer = triggerTimerMax;
    isTriggered = true;
}

public void OnTriggerExit (Collider other) {
    Destroy(GameObject.Find("Sphere"));
}
}
