/*
 * Drives each menu script through a direct call or a run of frames, then checks what it asked the
 * host for. The requests are levels to load, quits and URLs, which Host records in lists in the
 * order they were made. Button tests call the public methods themselves. Timer tests step frames
 * to pin the exact frame on which a request appears and to show that none follows.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J2: menu buttons and timers ask for their levels, quit or open their links.</summary>
public class MenuTests : EngineTest
{
	[Theory]
	[InlineData("L7", "l7_optimise")]
	[InlineData("L17", "l17_optimise")]
	public void LevelButtonWritesTheNoticeThenAsksForItsLevel(string button, string level)
	{
		Text notice = Label("notice");
		button_level buttons = Attach<button_level>();
		buttons.loading_t_38_bold_yel = notice.gameObject;

		// The method is looked up by its InlineData name, so a renamed button method fails here
		// with a null reference rather than at compile time.
		typeof(button_level).GetMethod(button).Invoke(buttons, null);
		Assert.Equal("LOADING.. PLEASE WAIT......", notice.text);
		Assert.Equal(new[] { level }, Host.levelsAsked);
	}

	[Fact]
	public void MenuButtonsStartTheirLevelsOrQuit()
	{
		Attach<game_start_code>().startgame();
		Attach<game_control>().startgame();
		Attach<opne_if_button_pressed>().launch();
		// The order follows the three calls above, which pins which script asks for which level.
		Assert.Equal(new[] { "bike_l1", "car_level_one_no_enemies", "LOGO_FRONT" }, Host.levelsAsked);

		Attach<game_start_code>().endgame();
		Attach<game_control>().endgame();
		Assert.Equal(2, Host.quitCount);
	}

	[Fact]
	public void QuitScriptAsksEveryFrameWithStartAndQuitsWithAb()
	{
		quit q = Attach<quit>();
		q.start = 1;
		Frames(3);
		// start stays at 1 after a request, so each of the three frames asks again.
		Assert.Equal(new[] { "train_learning_tests", "train_learning_tests", "train_learning_tests" }, Host.levelsAsked);
		Assert.Equal(0, Host.quitCount);

		q.start = 0;
		q.ab = 1;
		Frames(1);
		Assert.Equal(1, Host.quitCount);
		// Still three: with start back at 0, the quitting frame adds no level request.
		Assert.Equal(3, Host.levelsAsked.Count);
	}

	[Fact]
	public void DemoLinkOpensItsAndroidId()
	{
		demo_mode_links links = Attach<demo_mode_links>();
		links.androidid = "market://details?id=demo";
		links.ClickLinkGame();
		Assert.Equal(new[] { "market://details?id=demo" }, Host.urlsOpened);
	}

	[Fact]
	public void StartupScriptsWriteTheNoticeStoreSpeedupAndHideTheCubes()
	{
		Text notice = Label("notice");
		Attach<start_game_loading>().loading_t_38_bold_yel = notice.gameObject;
		Attach<start_main_level>();
		training_timing training = Attach<training_timing>();
		training.controlcube = Make("control");
		training.buttoncube = Make("button");

		Frames(1);
		Assert.Equal("LOADING.. PLEASE WAIT......", notice.text);
		Assert.Equal(1, PlayerPrefs.GetInt("speedup"));
		Assert.False(training.controlcube.active);
		Assert.False(training.buttoncube.active);
	}

	[Fact]
	public void HalfSecondLoaderAsksOnceOnTheFirstFramePastHalfASecond()
	{
		Attach<load_afeter_2seconds>().leveltoload = "next";
		// In steps of 0.125 s, this stops on the first frame where the time reaches 0.5, and no
		// request may have been made by then.
		FramesUntil(() => Time.time >= 0.5f, 100, 0.125f);
		Assert.Empty(Host.levelsAsked);
		Frames(1, 0.125f);
		Assert.Equal(new[] { "next" }, Host.levelsAsked);
		Frames(40, 0.125f);
		Assert.Single(Host.levelsAsked);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 0)]
	public void FrameLoaderAsksOnFrame61UnlessAnAdIsShowing(int adShowing, int asked)
	{
		PlayerPrefs.SetInt("adshowcomplete", adShowing);
		Attach<load_after1second>().leveltoload = "next";
		// Sixty frames pass with no request, so a request belongs to the 61st frame; the 200
		// frames after it show it is made at most once.
		Frames(60);
		Assert.Empty(Host.levelsAsked);
		Frames(1);
		Assert.Equal(asked, Host.levelsAsked.Count);
		Frames(200);
		Assert.Equal(asked, Host.levelsAsked.Count);
	}
}
