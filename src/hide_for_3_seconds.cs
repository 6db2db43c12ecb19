using UnityEngine;
using UnityEngine.UI; // you have to accept unity 4.6  install before using this : Unity -> Edit -> Project Settings -> Player -> Other Settings -> Script Define Symbols
 // then manual -> install ugui 

[System.Serializable]
public class hide_for_3_seconds : MonoBehaviour {
	private float timetest;
	private Text textField;
	private string savedText;
	public hide_for_3_seconds()
	{
	}
	
	public void Start () {
		textField = ((Text)GetComponent(typeof(Text)));
		// The original text is saved and the label is blanked so that it can be shown later.
		savedText = this.textField.text;
 		this.textField.text = "";
	}
	
	public void Update () {
		// Once 3 seconds pass, the text is put back and the timer is pinned at 5, so the restore
		// happens only once. A single frame longer than 2s can skip the window.
		if (timetest <5 )
		{
			timetest +=Time.deltaTime;
			if ( timetest > 3 && timetest < 5)
			{
				textField.text = savedText;
				timetest = 5;
			}
		}
	}
}
