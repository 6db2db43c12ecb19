/*
 * Shows the missile power level on a slider, mapping the label inversely: "0" sets 6, "5" sets 0,
 * and "4" down to "1" give 2 up to 5. Any other text leaves the value unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class level_bar : MonoBehaviour
{
	public Slider mySlider;
	public GameObject added_power_level;
	public GameObject how_many_destroyed;
	public int taskmanage3;
    // Use this for initialization
    void Start()
    {
Vector3 sliderpos = mySlider.transform.localPosition;
sliderpos.x = 300;
mySlider.transform.localPosition = sliderpos;
// From here on Update drives the slider named sliderName; the x move above applied to whatever
// mySlider held before this line.
mySlider = GameObject.Find("sliderName").GetComponent<Slider>();
    }

    // Update is called once per frame
    void Update()
    {
    	string s;
    	s = added_power_level.GetComponent<Text>().text;
        if (s == "5") mySlider.value = 0;
    	if (s == "4") mySlider.value = 2;
    	if (s == "3") mySlider.value = 3;
    	if (s == "2") mySlider.value = 4;
    	if (s == "1") mySlider.value = 5;
    	if (s == "0") mySlider.value = 6;
    }
}
