/*
 * At start, relabels the linked Text "SHOW FPS" when the saved preference FPS is 1; otherwise it
 * leaves the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
public class check_fps_button : MonoBehaviour
{
	public GameObject text_to_update;
    void Start()
    {


		
		if (PlayerPrefs.GetInt("FPS")==1)
        {
			text_to_update.GetComponent<Text>().text = "SHOW FPS";
		}
		

    }

    void Update()
    {

    }

}
