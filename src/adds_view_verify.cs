/*
 * Shows a one-time thank-you once the saved "shown" value is positive and then sets that value
 * back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class adds_view_verify : MonoBehaviour {
    public GameObject ads_thank_text;

    public bool troubleshoot;
    public int amountofadsviewed;
    public float timer;
    public bool flag;

    public adds_view_verify()
    {
    }

    public virtual void Start()
    {
        ((Text)ads_thank_text.GetComponent(typeof(Text))).text = "";
    }

    public virtual void Update()
    {

        // flag keeps the message to once per instance, even if "shown" is set again later.
        if (PlayerPrefs.GetInt("shown") > 0 && flag == false)
        {
            ((Text)ads_thank_text.GetComponent(typeof(Text))).text = "+200 coins\n'Thanks for\n'viewing ads!";
            PlayerPrefs.SetInt("shown", 0);
            flag = true;
        }

        // The timer counts from scene start and stops at 5, so the text is cleared only between 4
        // and 5 seconds; a message set after that stays shown.
        if (timer < 5)
        {
            timer += Time.deltaTime;

            if (timer > 4)
            {
                ((Text)ads_thank_text.GetComponent(typeof(Text))).text = "";
            }
        }
    }
}
