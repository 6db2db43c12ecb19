/*
 * Runs a toaster cycle that mouse clicks toggle. PowerUp flips power, swaps the body shader and
 * tells the grill through SetStatus whether to eject. While on, Update eases the antenna and
 * handle to their stop positions and warms the grill's emission; while off, it eases them back and
 * cools the grill. P1 times the current phase from the last toggle, and TIMER switches power off
 * after timed seconds on.
 */
using UnityEngine;
using System.Collections;


  public class USArmyToaster: MonoBehaviour {

  public float timed = 5.0f;

  public bool power;

    // HANDLE
    public GameObject handle;
    public float handleStartPosition;
    public float handleStopPosition;

    // ANTENNA
    public GameObject antenna;
    public float antennaStartPosition;
    public float antennaStopPosition;

    // GRILL
    public GameObject grill;
    public Color grillColor1;
    public Color grillColor2;

    private Shader shader1;
    private Shader shader2;

    private float P1;

private bool ejected = true;
    private float TIMER = 0;

    public virtual void Start () {
        // Shaders are looked up by name once: plain Diffuse is used while off, self-illuminated
        // while on.
        shader1 = Shader.Find("Diffuse");
        shader2 = Shader.Find("Self-Illumin/Diffuse");
    }

    public virtual void  OnMouseDown ()   {
TIMER = 0;
StartCoroutine(PowerUp ());
}

public virtual IEnumerator PowerUp () {
if (power == true) {
    renderer.material.shader = shader1;
    // The grill is told to eject first, and power stays true for 0.1 s, so Update stays in the
    // on-branch for those frames.
    grill.BroadcastMessage("SetStatus", true);
yield return new WaitForSeconds (0.1f);

power = false;
P1 = 0;
TIMER = 0;
print("Power: OFF");
}
else if (power == false) {
    grill.BroadcastMessage("SetStatus", false);
    renderer.material.shader = shader2;
power = true;
P1 = 0;
TIMER = 0;
print("Power: ON");
}
}
    public virtual void Update ()   {
P1 += Time.deltaTime;
if (power == true) {

TIMER += Time.deltaTime;

// Lerping from the current value eases in; a factor of P1/10 reaches the stop once 10 seconds have
// passed, and the handle's P1/2 reaches it within 2 seconds.
float newY = Mathf.Lerp(antenna.transform.localPosition.y, antennaStopPosition, P1/10);
Vector3 updateY1 = antenna.transform.localPosition;
updateY1.y = newY;
antenna.transform.localPosition = updateY1;

float newY2 = Mathf.Lerp(handle.transform.localPosition.y, handleStopPosition, P1/2);
Vector3 updateY2 = handle.transform.localPosition;
updateY2.y = newY2;
handle.transform.localPosition = updateY2;

grill.renderer.material.SetColor("_Emission", Color.Lerp(grillColor1, grillColor2, P1/2));
} else {

float newY3 = Mathf.Lerp(antenna.transform.localPosition.y, antennaStartPosition, P1/20);
Vector3 updateY3 = antenna.transform.localPosition;
updateY3.y = newY3;
antenna.transform.localPosition = updateY3;

// A factor of P1*5 snaps the handle back within 0.2 s, while the antenna takes 20 s to retract.
float newY4 = Mathf.Lerp(handle.transform.localPosition.y, handleStartPosition, P1*5);
Vector3 updateY4 = handle.transform.localPosition;
updateY4.y = newY4;
handle.transform.localPosition = updateY4;

grill.renderer.material.SetColor("_Emission", Color.Lerp(grill.renderer.material.GetColor("_Emission"), grillColor1, P1/2));
}

// TIMER grows only while on, so with timed at 5 the toaster switches off 5 seconds after switching
// on.
if (TIMER > timed) {
TIMER = 0;
StartCoroutine(PowerUp ());
}
}
}
