/// <summary>
/// Seeds a five-entry name and total table in PlayerPrefs with fixed defaults and copies it into
/// ten UI Text labels. Start seeds the table only when the stored total1 is below 1, then fills the
/// labels. Update rewrites the same defaults when RESETSCORES is switched on, but only Start fills
/// the labels.
/// </summary>
[System.Serializable]
public class scores : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// When set true, for instance from the Inspector, the next Update rewrites the default table
	/// and switches this back off.
	/// </summary>
	public bool RESETSCORES;

	/// <summary>
	/// Each of these must carry a UI Text, or the Start assignment throws on the null result of the
	/// as-cast.
	/// </summary>
	public UnityEngine.GameObject score1;

	public UnityEngine.GameObject score2;

	public UnityEngine.GameObject score3;

	public UnityEngine.GameObject score4;

	public UnityEngine.GameObject score5;

	/// <summary>
	/// Totals are shown as plain decimal strings with no padding.
	/// </summary>
	public UnityEngine.GameObject total1;

	public UnityEngine.GameObject total2;

	public UnityEngine.GameObject total3;

	public UnityEngine.GameObject total4;

	public UnityEngine.GameObject total5;

	public void Start ()
	{
		// GetInt returns 0 for a missing key, so a first run seeds all ten keys; a stored total1
		// of 0 or less also reseeds them.
		if (UnityEngine.PlayerPrefs.GetInt("total1") < 1) {
			UnityEngine.PlayerPrefs.SetString("score1","Ace Rider");
			UnityEngine.PlayerPrefs.SetString("score2","Max Comet");
			UnityEngine.PlayerPrefs.SetString("score3","Nova Blake");
			UnityEngine.PlayerPrefs.SetString("score4","Rex Harlow");
			UnityEngine.PlayerPrefs.SetString("score5","Kit Marlow");
			UnityEngine.PlayerPrefs.SetInt("total1",4000);
			UnityEngine.PlayerPrefs.SetInt("total2",2790);
			UnityEngine.PlayerPrefs.SetInt("total3",2200);
			UnityEngine.PlayerPrefs.SetInt("total4",1670);
			UnityEngine.PlayerPrefs.SetInt("total5",400);
		}
		(score1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("score1");
		(score2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("score2");
		(score3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("score3");
		(score4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("score4");
		(score5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("score5");
		(total1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = System.Convert.ToString(UnityEngine.PlayerPrefs.GetInt("total1"));
		(total2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = System.Convert.ToString(UnityEngine.PlayerPrefs.GetInt("total2"));
		(total3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = System.Convert.ToString(UnityEngine.PlayerPrefs.GetInt("total3"));
		(total4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = System.Convert.ToString(UnityEngine.PlayerPrefs.GetInt("total4"));
		(total5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = System.Convert.ToString(UnityEngine.PlayerPrefs.GetInt("total5"));
	}

	public void Update ()
	{
	if (RESETSCORES == true){
		// Cleared first so the reset runs once per switch-on instead of every frame; the labels
		// keep their old text until Start runs again.
		RESETSCORES = false;
		UnityEngine.PlayerPrefs.SetString("score1","Ace Rider");
		UnityEngine.PlayerPrefs.SetString("score2","Max Comet");
		UnityEngine.PlayerPrefs.SetString("score3","Nova Blake");
		UnityEngine.PlayerPrefs.SetString("score4","Rex Harlow");
		UnityEngine.PlayerPrefs.SetString("score5","Kit Marlow");
		UnityEngine.PlayerPrefs.SetInt("total1",4000);
		UnityEngine.PlayerPrefs.SetInt("total2",2790);
		UnityEngine.PlayerPrefs.SetInt("total3",2200);
		UnityEngine.PlayerPrefs.SetInt("total4",1670);
		UnityEngine.PlayerPrefs.SetInt("total5",400);
		
		}	
	}
}
