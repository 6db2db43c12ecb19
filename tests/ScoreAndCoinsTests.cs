/*
 * Seeds PlayerPrefs with a score and, where needed, the five-entry table, then builds the
 * changescore board or another score script. It calls their buttons or steps frames and reads back
 * the stored totals, names, coins and labels. ZedScores and Board set up the shared board state.
 * Totals and Names read the table back in rank order for comparison.
 */
using System.Linq;
using System.Net;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J6: the five-entry table, the run's score, the share button and the speed-up pickup.</summary>
public class ScoreAndCoinsTests : EngineTest
{
	static readonly string[] defaultNames = { "Ace Rider", "Max Comet", "Nova Blake", "Rex Harlow", "Kit Marlow" };

	static changescore Board()
	{
		changescore board = Attach<changescore>();
		Give(board, f => Make(f), "buttonsset", "inputs", "twitterbutton");
		Labels(board, "score", "topscore1", "topscore2", "NAMEINPUT");
		return board;
	}

	/// <summary>The default table stored, and a board where "Zed" has typed his name after scoring score.</summary>
	static changescore ZedScores(int score)
	{
		// Ranks 1 to 5 are stored as total1 to total5, with the names in score1 to score5, highest
		// first.
		int[] totals = { 4000, 2790, 2200, 1670, 400 };
		for (int i = 0; i < 5; i++)
		{
			PlayerPrefs.SetInt("total" + (i + 1), totals[i]);
			PlayerPrefs.SetString("score" + (i + 1), defaultNames[i]);
		}
		PlayerPrefs.SetInt("score", score);
		changescore board = Board();
		board.NAMEINPUT.GetComponent<Text>().text = "Zed";
		return board;
	}

	static int[] Totals() { return Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetInt("total" + i)).ToArray(); }

	static string[] Names() { return Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetString("score" + i)).ToArray(); }

	[Fact]
	public void NewScoreRisesToItsPlaceInTheFiveEntryTable()
	{
		changescore board = ZedScores(2500);
		board.buttonsset.active = false;
		Frames(1);
		Assert.Equal("2500", board.score.GetComponent<Text>().text);

		board.highscoreupdate();
		// 2500 lies between 2790 and 2200, so it takes rank 3, the old ranks 3 and 4 move down
		// one, and the old fifth, 400, drops out; each name moves with its total.
		Assert.Equal(new[] { 4000, 2790, 2500, 2200, 1670 }, Totals());
		Assert.Equal(new[] { "Ace Rider", "Max Comet", "Zed", "Nova Blake", "Rex Harlow" }, Names());
		Assert.False(board.inputs.active);
		Assert.True(board.buttonsset.active);
	}

	[Fact]
	public void ScoreBelowTheFifthEntryLeavesTheTableAsItIs()
	{
		// 300 is below the fifth total of 400, so nothing is inserted.
		ZedScores(300).highscoreupdate();
		Assert.Equal(new[] { 4000, 2790, 2200, 1670, 400 }, Totals());
		Assert.Equal(defaultNames, Names());
	}

	[Fact]
	public void TroubleshootingKeepsTheNameInputAfterTheUpdate()
	{
		changescore board = Board();
		board.tsg = true;
		board.highscoreupdate();
		Assert.True(board.inputs.active);
	}

	[Fact]
	public void EmptyPrefsSeedTheDefaultTableAndResetRewritesItOnce()
	{
		scores table = Attach<scores>();
		Text[] names = Labels(table, Numbered("score", 5)), totals = Labels(table, Numbered("total", 5));
		Frames(1);
		Assert.Equal(defaultNames, names.Select(t => t.text));
		Assert.Equal(new[] { "4000", "2790", "2200", "1670", "400" }, totals.Select(t => t.text));

		PlayerPrefs.SetInt("total1", 9);
		PlayerPrefs.SetString("score1", "Zed");
		// The stored first entry was changed beforehand, so the rewrite shows up in PlayerPrefs.
		table.RESETSCORES = true;
		Frames(1);
		Assert.Equal(4000, PlayerPrefs.GetInt("total1"));
		Assert.Equal("Ace Rider", PlayerPrefs.GetString("score1"));
		Assert.False(table.RESETSCORES);
	}

	[Fact]
	public void ShareOpensTheEscapedTweetAndGrantsFiftyCoinsOnce()
	{
		PlayerPrefs.SetInt("score", 2500);
		PlayerPrefs.SetInt("TotalCoins", 100);
		changescore board = Board();
		board.twitter();

		string url = Assert.Single(Host.urlsOpened);
		Assert.StartsWith("http://twitter.com/intent/tweet?text=", url);
		Assert.EndsWith("&lang=en", url);
		string text = url.Substring(37, url.Length - 37 - 8);
		Assert.DoesNotContain(" ", text);
		Assert.StartsWith("I've just got a top score of 2500 in ", WebUtility.UrlDecode(text));
		// 100 + 50 coins, and the share button is hidden as well.
		Assert.Equal(150, PlayerPrefs.GetInt("TotalCoins"));
		Assert.False(board.twitterbutton.active);
		Assert.Equal("50 COINS ADDED!", board.topscore1.GetComponent<Text>().text);
		Assert.Equal("50 COINS ADDED!", board.topscore2.GetComponent<Text>().text);
	}

	[Theory]
	[InlineData(1, "l1_a1b")]
	[InlineData(3, "l2_a1b")]
	[InlineData(2, null)]
	public void PlayAgainClearsTheScoreAndAsksForTheLevelItCameFrom(int levelc, string level)
	{
		PlayerPrefs.SetInt("score", 2500);
		PlayerPrefs.SetInt("levelc", levelc);
		Board().playagain();
		Assert.Equal(0, PlayerPrefs.GetInt("score"));
		// levelc 1 and 3 map to their levels, while 2 asks for nothing but still clears the score.
		Assert.Equal(level == null ? new string[0] : new[] { level }, Host.levelsAsked);
	}

	[Fact]
	public void MainMenuAndScoreResetClearTheScore()
	{
		PlayerPrefs.SetInt("score", 2500);
		Board().mainmenu();
		Assert.Equal(new[] { "MainMenu" }, Host.levelsAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("score"));

		PlayerPrefs.SetInt("score", 2500);
		Attach<SCORE_RESET>();
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void ScoreLabelShowsTwelveDigitsOnTheEleventhFrame()
	{
		PlayerPrefs.SetInt("score", 345);
		Text label = Label("score", "-");
		label.gameObject.AddComponent<scoreupdate>();
		Frames(10);
		Assert.Equal("-", label.text);
		Frames(1);
		// Nothing changes for ten frames; on the eleventh, 345 is padded with zeros to twelve
		// digits.
		Assert.Equal("000000000345", label.text);
	}

	[Theory]
	[InlineData("Player", 1000)]
	[InlineData("Rock", 0)]
	public void PlayerHitAddsAThousandAndRaisesTheSpeed201FramesLater(string hitter, int added)
	{
		PlayerPrefs.SetInt("score", 500);
		speedupscroll pickup = Attach<speedupscroll>();
		pickup.textSpeedup = Make("banner");
		pickup.speedupsound = new AudioClip();
		Frames(1);

		// A Player hitter adds 1000 to 500 and plays two clips; a Rock hitter changes nothing.
		pickup.gameObject.SendMessage("OnTriggerEnter", Hitter(hitter));
		bool hit = added > 0;
		Assert.Equal(500 + added, PlayerPrefs.GetInt("score"));
		Assert.Equal(hit, pickup.textSpeedup.active);
		Assert.Equal(hit ? 2 : 0, Host.clipsPlayed.Count);
		Frames(200);
		// 200 frames after the hit, speedup is still 1 either way; the 201st raises it to 2 only
		// after a hit, and the banner is hidden by then.
		Assert.Equal(1, PlayerPrefs.GetInt("speedup"));
		Frames(1);
		Assert.Equal(hit ? 2 : 1, PlayerPrefs.GetInt("speedup"));
		Assert.False(pickup.textSpeedup.active);
	}
}
