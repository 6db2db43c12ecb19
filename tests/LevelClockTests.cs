/*
 * Drives the level clock, the win check, the bonus tally and the bonus buttons through stored
 * PlayerPrefs and label text, stepping time in 0.25 s or 0.1 s frames. Each test seeds the prefs
 * it needs, runs to a point in time with RunTo or Frames, and then checks the messages, the saved
 * prefs and Host.levelsAsked. Outcomes depend on stored keys such as highscore, skill_level,
 * levels_completed and the bonus flags.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J10: the level clock, the win and the bonus tally.</summary>
public class LevelClockTests : EngineTest
{
	static secondcheck Check(string enemies)
	{
		secondcheck check = Attach<secondcheck>();
		// 87s is the value that the win test expects to be saved as seconds_left.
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
		// Winning level 3 raises a stored 1 to 3 but leaves a stored 5 as it is.
		PlayerPrefs.SetInt("levels_completed", stored);
		secondcheck check = Check("0");
		check.this_level = 3;

		Frames(120);
		Assert.Equal(kept, PlayerPrefs.GetInt("levels_completed"));
	}

	static level_time_limit Clock(int skill, string enemies)
	{
		PlayerPrefs.SetInt("skill_level", skill);
		level_time_limit clock = Attach<level_time_limit>("clock");
		clock.firstlevel = true;
		Labels(clock, "number_enemy", "message_text", "message_follow", "LARGEMESSAGE");
		Give(clock, f => Make(f, typeof(Renderer)), "backdrop", "disapearin2sec", "disapearin2sec2", "disapearin2sec3", "disapearin2sec4", "enemymissle", "endfire", "endfire1", "endfire2");
		clock.vessle = Make("vessel");
		clock.number_enemy.GetComponent<Text>().text = enemies;
		return clock;
	}

	/// <summary>
	/// Steps 0.25 s frames until Time.time passes the given second, for at most 10000 frames.
	/// </summary>
	static void RunTo(float seconds) { FramesUntil(() => Time.time > seconds, 10000, 0.25f); }

	[Fact]
	public void ClockWarnsCountsDownAndEndsTheGameAt147Seconds()
	{
		// With a stored highscore, the loss leads to highscore_enter_name. The test without one
		// ends on lost_Game instead.
		PlayerPrefs.SetInt("highscore", 1);
		level_time_limit clock = Clock(0, "G");
		// The warning is visible by 2 s. Two intro messages follow, and the count starts at 120s
		// at 20 s and drops to 119s by 26 s.
		RunTo(2);
		Assert.True(clock.disapearin2sec3.renderer.enabled);
		RunTo(18);
		Assert.Equal("Targeted", TextOf(clock.message_text));
		RunTo(19);
		Assert.Equal("By ENEMY!", TextOf(clock.message_text));
		RunTo(20);
		Assert.Equal("120s", TextOf(clock.message_text));
		RunTo(26);
		Assert.Equal("119s", TextOf(clock.message_text));

		// GAME OVER appears between 146.9 and 147.1 s, and the vessel is destroyed within half a
		// second after that. The next level is asked between 154.9 and 155.1 s.
		RunTo(146.9f);
		Assert.Equal("", TextOf(clock.LARGEMESSAGE));
		RunTo(147.1f);
		Assert.Equal("GAME OVER", TextOf(clock.LARGEMESSAGE));
		RunTo(147.6f);
		Assert.True(clock.vessle == null);
		RunTo(154.9f);
		Assert.Empty(Host.levelsAsked);
		RunTo(155.1f);
		Assert.Equal(new[] { "highscore_enter_name" }, Host.levelsAsked);
		Assert.Equal("lost", PlayerPrefs.GetString("game"));
	}

	[Theory]
	[InlineData(-1, "140s", 1.25f)]
	[InlineData(1, "100s", 46.25f)]
	public void SkillMovesTheClockInsteadOfTheLimitAndNoIntroStepShowsAgain(int skill, string shown, float clockAt)
	{
		level_time_limit clock = Clock(skill, "G");
		// By 21 s, skill -1 shows 140s and skill 1 shows 100s, with the clock field at 1.25 or
		// 46.25. Neither the backdrop nor the intro objects show again.
		RunTo(21);
		Assert.Equal(shown, TextOf(clock.message_text));
		Assert.Equal(clockAt, clock.timerttt);
		Assert.False(clock.backdrop.renderer.enabled);
		RunTo(27);
		Assert.False(clock.disapearin2sec.renderer.enabled);
	}

	[Fact]
	public void NoEnemiesLeftStopsTheCountdownAndNoRecordEndsLost()
	{
		level_time_limit clock = Clock(0, "0");
		RunTo(30);
		Assert.Equal("120s", TextOf(clock.message_text));
		RunTo(155.1f);
		Assert.Equal(new[] { "lost_Game" }, Host.levelsAsked);
	}

	[Theory]
	[InlineData("0", false)]
	[InlineData("3", true)]
	public void WinShowsAtOnceAndTwelveSecondsLaterSavesTheLevelAndMovesOn(string enemies, bool showPassed)
	{
		// The test's own load is the first entry in levelsAsked and sets the level name that gets
		// saved as last_level.
		Application.LoadLevel("l3_optimise");
		secondcheck check = Check(enemies);
		check.Showpassed = showPassed;
		check.this_level = 3;
		check.levelloadatendifpassed = "l4_optimise";
		Frames(20, 0.1f);
		Assert.Equal("YOU WIN LEVEL!", TextOf(check.largemessage));
		Assert.Equal("win", PlayerPrefs.GetString("game"));
		// Changing the text after the win shows that seconds_left keeps the 87s read when the win
		// was shown.
		check.timeleft.GetComponent<Text>().text = "5";

		// At 13 s only the test's own load is recorded. The next level must be asked within 19
		// more frames.
		Frames(110, 0.1f);
		Assert.Single(Host.levelsAsked);
		Assert.InRange(FramesUntil(() => Host.levelsAsked.Count > 1, 20, 0.1f), 1, 19);
		Assert.Equal("l3_optimise", PlayerPrefs.GetString("last_level"));
		Assert.Equal(3, PlayerPrefs.GetInt("level_number"));
		Assert.Equal("87s", PlayerPrefs.GetString("seconds_left"));
		Assert.Equal("l4_optimise", Host.levelsAsked[1]);
	}

	/// <summary>The bonus tally after a run with two missiles left, a score of 1000 and these seconds left.</summary>
	static setup_levels Tally(string secondsLeft, out GameObject[] buttons)
	{
		PlayerPrefs.SetInt("missles_count_level", 2);
		PlayerPrefs.SetInt("player1_score", 1000);
		PlayerPrefs.SetString("seconds_left", secondsLeft);
		setup_levels tally = Attach<setup_levels>();
		tally.bonus_screen = Label("bonus").gameObject;
		tally.bonus_5000 = Label("5000").gameObject;
		tally.game_score = Label("score").gameObject;
		tally.fullversionbutton = Make("full");
		buttons = Give(tally, f => Make(f), Numbered("bbuttonl", 17));
		return tally;
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void TallyAddsTheMissilesAndSecondsThenShowsTheLevelsReached(bool tsg)
	{
		PlayerPrefs.SetInt("level_number", 3);
		setup_levels tally = Tally("87s", out GameObject[] buttons);
		tally.tsg = tsg;
		// Nothing is added before 6 s. By 6.1 s the score is 6000, and by 7.1 s it is 11000.
		RunTo(5.9f);
		Assert.Equal("", TextOf(tally.game_score));
		RunTo(6.1f);
		Assert.Equal("00006000", TextOf(tally.game_score));
		RunTo(7.1f);
		Assert.Equal("00011000", TextOf(tally.game_score));
		RunTo(15.9f);
		Assert.Equal("00011000", TextOf(tally.game_score));
		Assert.Equal(tsg, buttons[16].active);

		// From 16 s, each step adds 15, and the first added 15 is saved at once. By 120 s the
		// total is 1000 + 10000 + 87 * 15 = 12305.
		FramesUntil(() => TextOf(tally.game_score) != "00011000", 10, 0.25f);
		Assert.Equal("00011015", TextOf(tally.game_score));
		Assert.Equal(11015, PlayerPrefs.GetInt("player1_score"));
		Assert.False(buttons[0].active);
		RunTo(120);
		Assert.Equal(1000 + 10000 + 87 * 15, PlayerPrefs.GetInt("player1_score"));
		// With level_number 3, buttons 1 to 4 end active, and tsg makes all 17 active.
		for (int level = 1; level <= 17; level++) Assert.Equal(tsg || level <= 4, buttons[level - 1].active);
	}

	[Fact]
	public void MissileBonusIsSavedWithNoSecondsLeft()
	{
		setup_levels tally = Tally("0s", out _);
		// With 0s left, only the missile bonus is added, and it is still saved.
		RunTo(20);
		Assert.Equal("00011000", TextOf(tally.game_score));
		Assert.Equal(11000, PlayerPrefs.GetInt("player1_score"));
	}

	static GameObject BonusStrip()
	{
		GameObject strip = Make("Bonus1");
		// Parented under Bonus1 so the scripts can find them by the paths Bonus1/target and
		// Bonus1/speedup.
		Label("target").transform.parent = strip.transform;
		Label("speedup").transform.parent = strip.transform;
		return strip;
	}

	[Theory]
	[InlineData(1, 0, "1", "")]
	[InlineData(0, 1, "", "1")]
	public void StoredBonusesLightTheirButtonsOnTheFirstUpdate(int target, int speedup, string targetText, string speedupText)
	{
		PlayerPrefs.SetInt("target_bonus", target);
		PlayerPrefs.SetInt("speedup_bonus", speedup);
		PlayerPrefs.SetInt("is_speed_bonus", 1);
		PlayerPrefs.SetInt("is_target_bonus", 1);
		bonus_enable bonus = Attach<bonus_enable>();
		bonus.Anim_target = Animator("target anim");
		bonus.Anim_speedup = Animator("speedup anim");
		BonusStrip();
		level_select_targeted targeted = Attach<level_select_targeted>();
		targeted.Anim_speedup = Animator("select target");
		level_select_speed_up speed = Attach<level_select_speed_up>();
		speed.Anim_speedup = Animator("select speed");
		Frames(1);

		Assert.Equal(targetText, TextOf(bonus.target));
		Assert.Equal(speedupText, TextOf(bonus.speedup));
		Assert.Equal(target == 1 ? "active" : "none", bonus.Anim_target.state);
		Assert.Equal(speedup == 1 ? "active" : "none", bonus.Anim_speedup.state);
		// An animator that is never set has a null state, unlike the "none" state set by the bonus
		// script. Both flags read 0 after the first update.
		Assert.Equal(target == 1 ? "active" : null, targeted.Anim_speedup.state);
		Assert.Equal(speedup == 1 ? "active" : null, speed.Anim_speedup.state);
		Assert.Equal(0, PlayerPrefs.GetInt("is_speed_bonus") + PlayerPrefs.GetInt("is_target_bonus"));
	}

	[Fact]
	public void BonusButtonsWriteOne()
	{
		button_behaviour buttons = Attach<button_behaviour>();
		BonusStrip();
		Frames(1);
		buttons.change_speedx();
		buttons.change_targetingx();
		Assert.Equal("1", TextOf(GameObject.Find("Bonus1/speedup")));
		Assert.Equal("1", TextOf(GameObject.Find("Bonus1/target")));
	}

	[Fact]
	public void TargetBonusLocksOnForSevenSecondsThenFiresTheLaserForFour()
	{
		PlayerPrefs.SetInt("is_target_bonus", 1);
		PlayerPrefs.SetInt("target_bonus", 1);
		aquired_detect_and_firing aim = Attach<aquired_detect_and_firing>();
		aim.Anim_target = Animator("target anim");
		aim.bonusSound = new AudioClip();
		aim.cylinder_attached = Make("laser", typeof(Renderer));
		aim.cylinder_attached.renderer.enabled = false;
		Host.SetMouse(400, 300);
		// Eight 0.1 s frames lock on, play the bonus sound once and clear both prefs without
		// moving the aim.
		Frames(8, 0.1f);
		Assert.Equal("target_aquired", aim.Anim_target.state);
		Assert.Equal(new[] { aim.bonusSound }, Host.clipsPlayed);
		Assert.Equal(0, PlayerPrefs.GetInt("is_target_bonus") + PlayerPrefs.GetInt("target_bonus"));
		Assert.Equal(0, aim.transform.localPosition.x);

		// Pointer (230, 170) puts the aim at (67.5, 72.5, 0).
		Host.SetMouse(230, 170);
		Frames(1, 0.1f);
		Assert.Equal(new Vector3(67.5f, 72.5f, 0), aim.transform.localPosition);
		// The laser stays off for 66 more frames and comes on within the next five, which turns
		// the lock animation off.
		Frames(66, 0.1f);
		Assert.False(aim.cylinder_attached.renderer.enabled);
		FramesUntil(() => aim.cylinder_attached.renderer.enabled, 5, 0.1f);
		Assert.True(aim.cylinder_attached.renderer.enabled);
		Assert.Equal("none", aim.Anim_target.state);
		Frames(20, 0.1f);
		Assert.True(aim.cylinder_attached.transform.localScale.x > 30000);

		// After about four seconds the laser is hidden again and its scale is back to (6000, 1,
		// 6000).
		Frames(30, 0.1f);
		Assert.False(aim.cylinder_attached.renderer.enabled);
		Assert.Equal(new Vector3(6000, 1, 6000), aim.cylinder_attached.transform.localScale);
	}
}
