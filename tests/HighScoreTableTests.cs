using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J5: the ten-entry high-score table, its name entry and its record checks.</summary>
public class HighScoreTableTests : EngineTest
{
	static readonly int[] table = { 2484000, 1078000, 874350, 632400, 472120, 36000, 18000, 12450, 8400, 2400 };

	static void StoreTable()
	{
		for (int i = 0; i < 10; i++) PlayerPrefs.SetInt("intscore" + (i + 1), table[i]);
	}

	[Theory]
	[InlineData(1000, 0)]
	[InlineData(3000, 1)]
	public void RunScoreThatBeatsASavedScorePlaysTheRecordClipOnce(int score, int plays)
	{
		StoreTable();
		PlayerPrefs.SetInt("player1_score", score);
		pull_scores pull = Attach<pull_scores>();
		pull.Highscore = new AudioClip();

		Frames(60);
		Assert.Equal(plays, Host.clipsPlayed.FindAll(c => c == pull.Highscore).Count);
		Assert.Equal(plays, PlayerPrefs.GetInt("highscore2"));
	}
}
