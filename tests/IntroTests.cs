/*
 * Runs each intro script for exact frame counts and checks the label text, the volume and the
 * levels recorded in Host.levelsAsked on the frame where each changes. Every timed test asserts
 * once on the frame before a change and once on the frame of it, so a change that comes one frame
 * early or late fails. The text object is made before the script in all but the last lookup test.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J1: the intro screens type their lines frame by frame and then ask for the next level.</summary>
public class IntroTests : EngineTest
{
	[Fact]
	public void MenuIntroTypesTheLineThenAsksForTheMainMenuOnFrame334()
	{
		Text text = Label("Text");
		Attach<WAIT_5_THEN_LOAD_GAME_MENU>();

		// After 79 frames the line is fully typed with two trailing spaces. Frame 80 swaps them
		// for the bracket cursor.
		Frames(79);
		Assert.Equal("TORTEZO SOFTWARE PRESENTS...  ", text.text);
		Frames(1);
		Assert.Equal("TORTEZO SOFTWARE PRESENTS...[]", text.text);
		// 253 more frames bring the total to 333 with no level asked. Frame 334 is the first to
		// ask.
		Frames(253);
		Assert.Empty(Host.levelsAsked);
		Frames(1);
		Assert.Equal("MainMenu", Host.levelsAsked[0]);
	}

	[Theory]
	[InlineData(typeof(tortezo_presents))]
	[InlineData(typeof(text_start_up))]
	public void StatusIntroShowsItsLinesThenAsksForTheLogoOnFrame1701(System.Type script)
	{
		Text text = Label("Text");
		Make("intro", script);

		Frames(186);
		Assert.Equal("[STATUS  ACTIVE][]", text.text);
		// Written as 1700 - 186 so the running total is 1700 and the next single frame is 1701.
		// Both script types in the Theory must match frame for frame.
		Frames(1700 - 186);
		Assert.Empty(Host.levelsAsked);
		Frames(1);
		Assert.Equal("LOGO_FRONT", Host.levelsAsked[0]);
		Assert.Equal("[SOFTWARE]", text.text);
	}

	[Fact]
	public void LogoIntroShowsTheNameOnFrame1381AndAsksForNoLevel()
	{
		Text text = Label("Text");
		Attach<TORTEZO_START_UP>();

		// The name only has to be absent at frame 1380. The 600 extra frames show that this intro
		// never asks for a level.
		Frames(1380);
		Assert.NotEqual("TORTEZO[]", text.text);
		Frames(1);
		Assert.Equal("TORTEZO[]", text.text);
		Frames(600);
		Assert.Empty(Host.levelsAsked);
	}

	[Theory]
	[InlineData(typeof(WAIT_5_THEN_LOAD_GAME_MENU))]
	[InlineData(typeof(tortezo_presents))]
	[InlineData(typeof(text_start_up))]
	[InlineData(typeof(TORTEZO_START_UP))]
	public void IntroFindsItsTextWhenItStartsNotWhenItIsMade(System.Type script)
	{
		// The script is made before its label exists. After one frame, its public textObject field
		// must hold the label's object, which only holds if the lookup runs at start rather than
		// at creation.
		Component intro = Make("intro", script).GetComponent(script);
		Text text = Label("Text");
		Frames(1);
		Assert.Same(text.gameObject, script.GetField("textObject").GetValue(intro));
	}

	[Fact]
	public void HiddenLabelComesBackOnTheFirstFramePastThreeSeconds()
	{
		Text text = Label("label", "PRESS START");
		text.gameObject.AddComponent<hide_for_3_seconds>();

		Frames(1, 0.25f);
		Assert.Equal("", text.text);
		// Each frame is 0.25 s. The loop stops once Time.time reaches 3, and the label is still
		// blank then, so it returns only on the following frame.
		FramesUntil(() => Time.time >= 3, 100, 0.25f);
		Assert.Equal("", text.text);
		Frames(1, 0.25f);
		Assert.Equal("PRESS START", text.text);
	}

	[Fact]
	public void ListenerVolumeFallsFrom08OnFrame1301To01FromFrame1476()
	{
		Attach<volume_Lower_at_end>();

		// The volume is 1 through frame 1300, 0.8 on frame 1301, 0.2 on frame 1475 and 0.1 from
		// frame 1476 on.
		Frames(1300);
		Assert.Equal(1f, AudioListener.volume);
		Frames(1);
		Assert.Equal(0.8f, AudioListener.volume);
		Frames(174);
		Assert.Equal(0.2f, AudioListener.volume);
		Frames(1);
		Assert.Equal(0.1f, AudioListener.volume);
		Frames(100);
		Assert.Equal(0.1f, AudioListener.volume);
	}
}
