using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J10: the level clock, the win and the bonus tally.</summary>
public class LevelClockTests : EngineTest
{
	static secondcheck Check(string enemies)
	{
		secondcheck check = Attach<secondcheck>();
		check.timeleft = Label("time left", "87s").gameObject;
		check.enemiesleft = Label("enemies", enemies).gameObject;
		check.largemessage = Label("message").gameObject;
		return check;
	}

	[Theory]
	[InlineData(1, 3)]
	[InlineData(5, 5)]
	public void WinningKeepsTheHighestLevelCompleted(int stored, int kept)
	{
		PlayerPrefs.SetInt("levels_completed", stored);
		secondcheck check = Check("0");
		check.this_level = 3;

		Frames(120);
		Assert.Equal(kept, PlayerPrefs.GetInt("levels_completed"));
	}
}
