/*
 * Every 21 frames, copies the watched object's renderer visibility onto this object's renderer.
 */
using UnityEngine;
public class enalbe_if : MonoBehaviour
{
public GameObject enable_if;
public int timerf;
	void Start()
    {
				
		}

	

    void Update()
    {
	timerf++;
	if(timerf>20)
	{
	timerf = 0;
	renderer.enabled = enable_if.renderer.enabled;
	}
    }
}
