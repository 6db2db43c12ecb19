/*
 * Exercises the high-score table held in PlayerPrefs as intscore1 to 10 and stringscore1 to 10,
 * rank 1 the highest. NameEntry stores the run's score, attaches sort_scores and gives it the
 * typed name and twenty UI Texts; pressed_done then places the run. Other tests check the record
 * flags highscore and highscore2, the clearing of run keys, and the scenes asked for through
 * Host.levelsAsked.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using Xunit;

/// <summary>J5: the ten-entry high-score table, its name entry and its record checks.</summary>
public class HighScoreTableTests : EngineTest
{
	/// <summary>
	/// Ten descending scores, rank 1 first; StoreTable writes them to intscore1 to 10.
	/// </summary>
	static readonly int[] table = { 2484000, 1078000, 874350, 632400, 472120, 36000, 18000, 12450, 8400, 2400 };

	static void StoreTable()
	{
		for (int i = 0; i < 10; i++) PlayerPrefs.SetInt("intscore" + (i + 1), table[i]);
	}

	/// <summary>
	/// Builds the name-entry scene: player1_score holds the run's score, inputname carries the
	/// typed text, and scr1 to 10 and nam1 to 10 get labels.
	/// </summary>
	static sort_scores NameEntry(int score, string typed)
	{
		PlayerPrefs.SetInt("player1_score", score);
		sort_scores entry = Attach<sort_scores>();
		entry.inputname = Label("input", typed).gameObject;
		Labels(entry, Numbered("scr", 10));
		Labels(entry, Numbered("nam", 10));
		return entry;
	}

	static string[] Names()
	{
		string[] names = new string[10];
		for (int i = 0; i < 10; i++) names[i] = PlayerPrefs.GetString("stringscore" + (i + 1));
		return names;
	}

	[Fact]
	public void NameEntryPutsTheRunAtRankThreeAndLeavesFiveSecondsLater()
	{
		// The four button objects and twenty labels are set by reflection, since
		// switch_start_score shows the table.
		switch_start_score start = Attach<switch_start_score>();
		foreach (string button in new[] { "btn1_mov", "btn2_mov", "btn3_mov", "btn4_mov" })
			typeof(switch_start_score).GetField(button).SetValue(start, Make(button));
		Text[] scores = Labels(start, Numbered("scr", 10)), names = Labels(start, Numbered("nam", 10));
		sort_scores entry = NameEntry(900000, "ACE");
		Frames(1, 0.25f);
		// With no table stored, the first frame shows a built-in table, scores padded to eight
		// digits.
		Assert.Equal(new[] { "Tom Baxley", "02484000", "Lena Voss", "00002400" }, new[] { names[0].text, scores[0].text, names[9].text, scores[9].text });

		entry.pressed_done();
		// 900000 falls between 1078000 and 874350, so it takes rank 3; 874350 moves to 4 and 8400
		// from 9 to 10, dropping 2400.
		Assert.Equal(new[] { 900000, 874350, 8400 }, new[] { 3, 4, 10 }.Select(r => PlayerPrefs.GetInt("intscore" + r)));
		Assert.Equal(new[] { "ACE", "Otto Fenwick", "Felix Crane" }, new[] { 3, 4, 10 }.Select(r => PlayerPrefs.GetString("stringscore" + r)));
		Assert.Equal("00900000", entry.scr3.GetComponent<Text>().text);
		// A second press must leave the names unchanged, so the run is entered only once.
		string[] table = Names();
		entry.pressed_done();
		Assert.Equal(table, Names());

		// Twenty 0.25 s frames make five seconds with no level asked; the next frame asks for
		// lost_Game.
		Frames(20, 0.25f);
		Assert.Empty(Host.levelsAsked);
		Frames(1, 0.25f);
		Assert.Equal("lost_Game", Host.levelsAsked[0]);
	}

	[Fact]
	public void ScoreEqualToAnEntryGoesBelowIt()
	{
		StoreTable();
		// 874350 equals rank 3, so the run takes rank 4 below it and 632400 moves down to 5.
		sort_scores entry = NameEntry(874350, "TIE");
		Frames(1);
		entry.pressed_done();
		Assert.Equal(874350, PlayerPrefs.GetInt("intscore4"));
		Assert.Equal("TIE", PlayerPrefs.GetString("stringscore4"));
		Assert.Equal(632400, PlayerPrefs.GetInt("intscore5"));
	}

	[Fact]
	public void StartingTheLastLevelClearsTheRunsKeys()
	{
		foreach (string key in new[] { "player1_score", "missles_count_level", "target_bonus", "speedup_bonus", "highscore", "highscore2" })
			PlayerPrefs.SetInt(key, 7);
		sort_scores entry = NameEntry(7, "");
		// Clears the six run keys to 0, sets seconds_left to 0s and asks for game_level_Select.
		entry.start_last_level();

		foreach (string key in new[] { "player1_score", "missles_count_level", "target_bonus", "speedup_bonus", "highscore", "highscore2" })
			Assert.Equal(0, PlayerPrefs.GetInt(key));
		Assert.Equal("0s", PlayerPrefs.GetString("seconds_left"));
		Assert.Equal(new[] { "game_level_Select" }, Host.levelsAsked);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 0)]
	public void ScoreTextPassingASavedScorePlaysTheRecordClipOnceUnlessOneWasFlagged(int flagged, int plays)
	{
		StoreTable();
		// highscore 1 marks a record already flagged, so no clip plays; 0 lets the first passing
		// score play it.
		PlayerPrefs.SetInt("highscore", flagged);
		Text score = Label("score", "0");
		find_record_Score record = Attach<find_record_Score>();
		record.score_text = score.gameObject;
		record.Highscore = new AudioClip();
		Frames(1);
		// 3000 beats the stored 2400 at rank 10.
		score.text = "3000";

		Frames(51);
		Assert.Equal(plays, Host.clipsPlayed.Count);
		// Either way the flag ends at 1.
		Assert.Equal(1, PlayerPrefs.GetInt("highscore"));
		// 120 more frames add no plays, so the clip plays at most once.
		Frames(120);
		Assert.Equal(plays, Host.clipsPlayed.Count);
	}

	[Fact]
	public void SavedScoresAreShownPaddedAndSlotsOnlyWhenSet()
	{
		PlayerPrefs.SetInt("player1_score", 4200);
		load_score one = Attach<load_score>();
		one.tempscore = Label("score").gameObject;
		// score2_string is set without score2, and its label stays empty; slot 3 has both and
		// shows its string.
		PlayerPrefs.SetString("score2_string", "unset");
		PlayerPrefs.SetInt("score3", 5);
		PlayerPrefs.SetString("score3_string", "00000005");
		load_scores slots = Attach<load_scores>();
		Text[] labels = Labels(slots, Numbered("score", 10));
		Frames(1);

		Assert.Equal("00004200", one.tempscore.GetComponent<Text>().text);
		Assert.Equal("", labels[1].text);
		Assert.Equal("00000005", labels[2].text);
	}

	[Theory]
	[InlineData(1, "highscore_enter_name")]
	[InlineData(0, "lost_Game")]
	public void ScrollLeavesForNameEntryOnlyAfterARecord(int flagged, string level)
	{
		PlayerPrefs.SetInt("highscore", flagged);
		Attach<scroll_up>().time_to_exit = 2;
		// Eight 0.25 s frames total 2 s, the exit time, and nothing is asked yet; the ninth, at
		// 2.25 s, leaves.
		Frames(8, 0.25f);
		Assert.Empty(Host.levelsAsked);
		Frames(1, 0.25f);
		Assert.Equal(level, Host.levelsAsked[0]);
	}

	[Theory]
	[InlineData(1000, 0)]
	[InlineData(3000, 1)]
	public void RunScoreThatBeatsASavedScorePlaysTheRecordClipOnce(int score, int plays)
	{
		// 1000 beats no stored score while 3000 beats 2400; only then does the clip play once and
		// highscore2 become 1.
		StoreTable();
		PlayerPrefs.SetInt("player1_score", score);
		pull_scores pull = Attach<pull_scores>();
		pull.Highscore = new AudioClip();

		Frames(60);
		Assert.Equal(plays, Host.clipsPlayed.FindAll(c => c == pull.Highscore).Count);
		Assert.Equal(plays, PlayerPrefs.GetInt("highscore2"));
	}
}
