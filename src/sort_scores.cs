/// <summary>
/// Keeps a ten-rank leaderboard in PlayerPrefs, with scores under intscore1 to intscore10 and names
/// under stringscore1 to stringscore10, rank 1 highest, and shows it in twenty UI Text labels.
/// Start reads the pending player1_score and fills the labels, padding each score to eight digits.
/// pressed_done takes the typed name, inserts the player's score at the first rank it beats, shifts
/// the lower ranks down, saves, refreshes the labels and sets flag_completed. Update then counts
/// five seconds and loads the lost_Game scene, while start_last_level clears per-run keys and loads
/// game_level_Select.
/// </summary>
[System.Serializable]
public class sort_scores : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Seconds accumulated by Update, only after flag_completed is set; nothing here resets it.
	/// </summary>
	public float timer;

	/// <summary>
	/// Score of the run just played, read once in Start; pressed_done compares it against each
	/// rank.
	/// </summary>
	public int player_score_int;

	/// <summary>
	/// Object whose Text component supplies the name written into the leaderboard.
	/// </summary>
	public UnityEngine.GameObject inputname;

	/// <summary>
	/// Score labels for ranks 1 to 10 in order; each shows the padded value of the matching
	/// intscore key.
	/// </summary>
	public UnityEngine.GameObject scr1;

	public UnityEngine.GameObject scr2;

	public UnityEngine.GameObject scr3;

	public UnityEngine.GameObject scr4;

	public UnityEngine.GameObject scr5;

	public UnityEngine.GameObject scr6;

	public UnityEngine.GameObject scr7;

	public UnityEngine.GameObject scr8;

	public UnityEngine.GameObject scr9;

	public UnityEngine.GameObject scr10;

	/// <summary>
	/// Name labels for ranks 1 to 10 in order, filled from the matching stringscore key.
	/// </summary>
	public UnityEngine.GameObject nam1;

	public UnityEngine.GameObject nam2;

	public UnityEngine.GameObject nam3;

	public UnityEngine.GameObject nam4;

	public UnityEngine.GameObject nam5;

	public UnityEngine.GameObject nam6;

	public UnityEngine.GameObject nam7;

	public UnityEngine.GameObject nam8;

	public UnityEngine.GameObject nam9;

	public UnityEngine.GameObject nam10;

	public int lastlevel;

	/// <summary>
	/// Holds the name last read from inputname; it stays none until pressed_done runs.
	/// </summary>
	public string test = "none";

	/// <summary>
	/// Set by pressed_done; from then on Update advances the timer toward the scene change.
	/// </summary>
	public bool flag_completed;

	public bool flag_score_check;

	/// <summary>
	/// Latches after the first insertion, so later rank checks in the same call, and any later call
	/// on this component, write nothing.
	/// </summary>
	public bool flag_done;

	/// <summary>
	/// Fills all twenty labels from PlayerPrefs without changing the table; missing keys show as
	/// empty names and 00000000.
	/// </summary>
	public void Start ()
	{
		// Cached here, so a player1_score written after Start is not seen by pressed_done.
		player_score_int = UnityEngine.PlayerPrefs.GetInt("player1_score");
		lastlevel = UnityEngine.PlayerPrefs.GetInt("levels_completed");
		(nam1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore1");
		(nam2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore2");
		(nam3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore3");
		(nam4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore4");
		(nam5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore5");
		(nam6.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore6");
		(nam7.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore7");
		(nam8.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore8");
		(nam9.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore9");
		(nam10.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore10");
		// Each rank below repeats the same padding: the score is converted to decimal and zeros
		// are prefixed until it is eight characters long.
		int int_zero = 0;
		string strint_zero = "";
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore1");
		strint_zero = System.Convert.ToString(int_zero);
		// Example: 4000 gives 4000, then 04000 and so on up to 00004000; a value with eight or
		// more digits skips the loop and is shown unchanged.
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore2");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore3");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore4");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore5");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore6");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr6.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore7");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr7.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore8");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr8.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore9");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr9.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		// Rank 10 ends the block; pressed_done repeats the same conversion after the table
		// changes.
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore10");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr10.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
	}

	/// <summary>
	/// Does nothing until flag_completed is set.
	/// </summary>
	public void Update ()
	{
		if (flag_completed == true) {
			// deltaTime is the previous frame's duration in scaled seconds, so timer tracks time
			// since pressed_done.
			timer += UnityEngine.Time.deltaTime;
			// Strictly greater than 5, so at 60 frames per second the load is first requested
			// after roughly 300 frames; the test then stays true on any later frame this object
			// still updates.
			if (timer > 5) {
				// lost_Game has to be a scene included in the build for this call to load it.
				UnityEngine.Application.LoadLevel("lost_Game");
			}
		}
	}

	/// <summary>
	/// Zeroes the per-run keys and requests the game_level_Select scene; the leaderboard keys are
	/// left as they are.
	/// </summary>
	public void start_last_level ()
	{
		UnityEngine.PlayerPrefs.SetInt("player1_score",0);
		// Execution continues after this call returns, so the key resets below still run within
		// this method.
		UnityEngine.Application.LoadLevel("game_level_Select");
		UnityEngine.PlayerPrefs.SetString("seconds_left","0s");
		UnityEngine.PlayerPrefs.SetInt("player1_score",0);
		UnityEngine.PlayerPrefs.SetInt("missles_count_level",0);
		UnityEngine.PlayerPrefs.SetInt("target_bonus",0);
		UnityEngine.PlayerPrefs.SetInt("speedup_bonus",0);
		UnityEngine.PlayerPrefs.SetInt("highscore",0);
		UnityEngine.PlayerPrefs.SetInt("highscore2",0);
	}

	/// <summary>
	/// Inserts the current run into the leaderboard at most once per component, saves, and
	/// refreshes the display.
	/// </summary>
	public void pressed_done ()
	{
		// An empty input gives an empty name, which is stored as it is.
		test = (inputname.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text;
		// All ten scores and names are copied into locals before any write, so every shift below
		// copies the values from before the insert and the order of the Set calls does not matter.
		int int_score1 = UnityEngine.PlayerPrefs.GetInt("intscore1");
		int int_score2 = UnityEngine.PlayerPrefs.GetInt("intscore2");
		int int_score3 = UnityEngine.PlayerPrefs.GetInt("intscore3");
		int int_score4 = UnityEngine.PlayerPrefs.GetInt("intscore4");
		int int_score5 = UnityEngine.PlayerPrefs.GetInt("intscore5");
		int int_score6 = UnityEngine.PlayerPrefs.GetInt("intscore6");
		int int_score7 = UnityEngine.PlayerPrefs.GetInt("intscore7");
		int int_score8 = UnityEngine.PlayerPrefs.GetInt("intscore8");
		int int_score9 = UnityEngine.PlayerPrefs.GetInt("intscore9");
		int int_score10 = UnityEngine.PlayerPrefs.GetInt("intscore10");
		string str_score1 = UnityEngine.PlayerPrefs.GetString("stringscore1");
		string str_score2 = UnityEngine.PlayerPrefs.GetString("stringscore2");
		string str_score3 = UnityEngine.PlayerPrefs.GetString("stringscore3");
		string str_score4 = UnityEngine.PlayerPrefs.GetString("stringscore4");
		string str_score5 = UnityEngine.PlayerPrefs.GetString("stringscore5");
		string str_score6 = UnityEngine.PlayerPrefs.GetString("stringscore6");
		string str_score7 = UnityEngine.PlayerPrefs.GetString("stringscore7");
		string str_score8 = UnityEngine.PlayerPrefs.GetString("stringscore8");
		string str_score9 = UnityEngine.PlayerPrefs.GetString("stringscore9");
		string str_score10 = UnityEngine.PlayerPrefs.GetString("stringscore10");
		// Ranks are tested from 1 downward, and the first whose stored score is strictly below
		// player_score_int takes the player. Example: scores 5000, 3000 and 1000 in ranks 1 to 3
		// with a player score of 2000 fail ranks 1 and 2 and insert at rank 3. A tie does not
		// displace, so the player lands below equal scores; with no rank beaten nothing is
		// written.
		if (int_score1 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore1",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore1",test);
			// Each old entry from rank 1 to 9 moves down one rank, and the old rank 10 pair is
			// overwritten and lost.
			UnityEngine.PlayerPrefs.SetInt("intscore2",int_score1);
			UnityEngine.PlayerPrefs.SetString("stringscore2",str_score1);
			UnityEngine.PlayerPrefs.SetInt("intscore3",int_score2);
			UnityEngine.PlayerPrefs.SetString("stringscore3",str_score2);
			UnityEngine.PlayerPrefs.SetInt("intscore4",int_score3);
			UnityEngine.PlayerPrefs.SetString("stringscore4",str_score3);
			UnityEngine.PlayerPrefs.SetInt("intscore5",int_score4);
			UnityEngine.PlayerPrefs.SetString("stringscore5",str_score4);
			UnityEngine.PlayerPrefs.SetInt("intscore6",int_score5);
			UnityEngine.PlayerPrefs.SetString("stringscore6",str_score5);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			// Keeps the later checks from inserting the same score a second time.
			flag_done = true;
		}
		// Taken only when rank 1 was not beaten; rank 1 stays, and the shift starts from the old
		// rank 2.
		if (int_score2 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore2",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore2",test);
			UnityEngine.PlayerPrefs.SetInt("intscore3",int_score2);
			UnityEngine.PlayerPrefs.SetString("stringscore3",str_score2);
			UnityEngine.PlayerPrefs.SetInt("intscore4",int_score3);
			UnityEngine.PlayerPrefs.SetString("stringscore4",str_score3);
			UnityEngine.PlayerPrefs.SetInt("intscore5",int_score4);
			UnityEngine.PlayerPrefs.SetString("stringscore5",str_score4);
			UnityEngine.PlayerPrefs.SetInt("intscore6",int_score5);
			UnityEngine.PlayerPrefs.SetString("stringscore6",str_score5);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 3: ranks 1 and 2 stay, and the old entries 3 to 9 move down one.
		if (int_score3 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore3",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore3",test);
			UnityEngine.PlayerPrefs.SetInt("intscore4",int_score3);
			UnityEngine.PlayerPrefs.SetString("stringscore4",str_score3);
			UnityEngine.PlayerPrefs.SetInt("intscore5",int_score4);
			UnityEngine.PlayerPrefs.SetString("stringscore5",str_score4);
			UnityEngine.PlayerPrefs.SetInt("intscore6",int_score5);
			UnityEngine.PlayerPrefs.SetString("stringscore6",str_score5);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 4: the old entries 4 to 9 move down one.
		if (int_score4 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore4",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore4",test);
			UnityEngine.PlayerPrefs.SetInt("intscore5",int_score4);
			UnityEngine.PlayerPrefs.SetString("stringscore5",str_score4);
			UnityEngine.PlayerPrefs.SetInt("intscore6",int_score5);
			UnityEngine.PlayerPrefs.SetString("stringscore6",str_score5);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 5: the old entries 5 to 9 move down one.
		if (int_score5 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore5",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore5",test);
			UnityEngine.PlayerPrefs.SetInt("intscore6",int_score5);
			UnityEngine.PlayerPrefs.SetString("stringscore6",str_score5);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 6: the old entries 6 to 9 move down one.
		if (int_score6 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore6",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore6",test);
			UnityEngine.PlayerPrefs.SetInt("intscore7",int_score6);
			UnityEngine.PlayerPrefs.SetString("stringscore7",str_score6);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 7: the old entries 7 to 9 move down one.
		if (int_score7 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore7",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore7",test);
			UnityEngine.PlayerPrefs.SetInt("intscore8",int_score7);
			UnityEngine.PlayerPrefs.SetString("stringscore8",str_score7);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 8: the old entries 8 and 9 move down one.
		if (int_score8 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore8",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore8",test);
			UnityEngine.PlayerPrefs.SetInt("intscore9",int_score8);
			UnityEngine.PlayerPrefs.SetString("stringscore9",str_score8);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 9: only the old rank 9 entry moves to rank 10.
		if (int_score9 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore9",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore9",test);
			UnityEngine.PlayerPrefs.SetInt("intscore10",int_score9);
			UnityEngine.PlayerPrefs.SetString("stringscore10",str_score9);
			flag_done = true;
		}
		// Rank 10 is replaced outright, with nothing shifted and the old tenth entry dropped.
		if (int_score10 < player_score_int && flag_done == false) {
			UnityEngine.PlayerPrefs.SetInt("intscore10",player_score_int);
			UnityEngine.PlayerPrefs.SetString("stringscore10",test);
			flag_done = true;
		}
		// Writes PlayerPrefs to storage even when no rank was beaten and nothing changed.
		UnityEngine.PlayerPrefs.Save();
		// Starts the Update countdown to lost_Game whether or not the score was inserted.
		flag_completed = true;
		(nam1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore1");
		(nam2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore2");
		(nam3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore3");
		(nam4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore4");
		(nam5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore5");
		(nam6.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore6");
		(nam7.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore7");
		(nam8.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore8");
		(nam9.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore9");
		(nam10.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = UnityEngine.PlayerPrefs.GetString("stringscore10");
		// Score labels are rebuilt with the same eight-digit padding as in Start, now showing the
		// updated table.
		int int_zero = 0;
		string strint_zero = "";
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore1");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr1.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore2");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr2.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore3");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr3.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore4");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr4.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore5");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr5.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore6");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr6.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore7");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr7.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore8");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr8.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore9");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr9.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
		int_zero = UnityEngine.PlayerPrefs.GetInt("intscore10");
		strint_zero = System.Convert.ToString(int_zero);
		while (strint_zero.Length < 8) {
			strint_zero = "0" + strint_zero;
		}
		(scr10.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).text = strint_zero;
	}
}
