/*
 * Every 31 frames, checks whether the watched object still exists. Once it has been destroyed or
 * was never assigned, it hides the renderers of five linked objects.
 */
using UnityEngine;
using UnityEngine.UI;
public class disable_if_no_Longer_enabled : MonoBehaviour
{

	public GameObject test_if_enabledpublic;
	public GameObject Disable_this_too1;
	public GameObject Disable_this_too2;
	public GameObject Disable_this_too3;
	public GameObject Disable_this_too4;
	public GameObject Disable_this_too5;
	public int count;
    void Start()
    {
	
	}

    void Update()
    {
	count++;
	// count must climb past 30 before the check runs, so the test happens once per 31 frames
	// rather than every frame.
	if(count>30)
	{
		count = 0;
		if (!test_if_enabledpublic)
{
Disable_this_too1.renderer.enabled = false;
Disable_this_too2.renderer.enabled = false;
Disable_this_too3.renderer.enabled = false;
Disable_this_too4.renderer.enabled = false;
Disable_this_too5.renderer.enabled = false;

}
	}
    }

}
