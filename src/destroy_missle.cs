/*
 * Watches this object each frame, and once its y position drops below 0 it plays an explosion at
 * that spot. It then moves the fire object onto the crash point, sets the fired-status label to
 * "no" and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class destroy_missle : MonoBehaviour
{
public GameObject ismissle_fired;
public GameObject fire_on_crash;
	public AudioClip explodeSound;
    public string testdestroyed = "not destroyed";
	public float xpos;
	public float ypos;
	public float zpos;
	void Start()
    {
				
		}

	

    void Update()
    {
xpos = transform.position.x;
ypos = transform.position.y;
zpos = transform.position.z;
    if (ypos < 0)
    {
AudioSource.PlayClipAtPoint(explodeSound, transform.position);
    Vector3 firepos = fire_on_crash.transform.position;
    firepos.x = xpos;
    // The fire is lifted 2 units above the crash point, so a crash at y = -0.3 puts the fire at y
    // = 1.7.
    firepos.y = ypos +2;
    firepos.z = zpos;
    fire_on_crash.transform.position = firepos;
    
	testdestroyed = "destroyed";
    ismissle_fired.GetComponent<Text>().text = "no";
	Destroy(transform.gameObject);
    }

    }
}
