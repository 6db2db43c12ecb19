using UnityEngine;


/// <summary>
/// Removes the assigned missile when this object's CharacterController hits something.
/// </summary>
[System.Serializable]
public class destroy_on_impact : MonoBehaviour
{
    public GameObject missle;
	// Use this for initialization
    void Start ()
    {
    }

    // Update is called once per frame
    void Update ()
    {
    }
    void OnControllerColliderHit (ControllerColliderHit hit)
    {
        if (missle)
        Destroy(missle.gameObject);
    }
}
