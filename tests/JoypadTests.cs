/*
 * Builds joypad and button scripts from named objects and drives them with a simulated mouse,
 * simulated touches, keys and frame steps. A press on an on-screen button shows up as that
 * button's scale becoming (1.2, 1.2, 1), and several scripts read that scale as input. The mover,
 * animation and fire scripts ignore input until just past 3 s, which the tests cross with 0.1 s
 * frames. The readouts are checked through the text of their label objects.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J7: the on-screen joypad, its buttons and the touch and frame-rate readouts.</summary>
public class JoypadTests : EngineTest
{
	static analog_fast Joypad()
	{
		// The stick's starting localPosition (10, 20, 0) is the position it must return to once
		// the pointer leaves it.
		analog_fast pad = Attach<analog_fast>("joypad");
		pad.Anim_speedup = Animator("speedup anim");
		pad.Anim_target = Animator("target anim");
		pad.mssg_tsg = Label("message").gameObject;
		pad.targeted = Label("target bonus").gameObject;
		pad.speedup = Label("speedup bonus").gameObject;
		pad.analog_stick = Make("stick");
		pad.analog_stick.transform.localPosition = new Vector3(10, 20, 0);
		pad.analog_button = Make("fire");
		Labels(pad, "analog_xaxis", "analog_yaxis", "analog_bpress", "show_touch_nummbers", "fps_test", "troubleshootingX", "troubleshootingY");
		return pad;
	}

	/// <summary>Up, down, left, right and fire buttons, given to the script where it has them.</summary>
	static GameObject[] Buttons(Component script)
	{
		// The order fixes the indexes the tests use: 0 up, 1 down, 2 left, 3 right, 4 fire.
		string[] names = { "upbuttonwiggle", "downbuttonwiggle", "leftbuttonwiggle", "rightbuttonwiggle", "firebuttonwiggle" };
		GameObject[] buttons = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			buttons[i] = Make(names[i]);
			// The null-conditional call skips names the script has no field for, so one helper
			// serves every script.
			script.GetType().GetField(names[i])?.SetValue(script, buttons[i]);
		}
		return buttons;
	}

	[Fact]
	public void PointerRightOfTheStickCentreWritesXAxisTwoAndMovesTheStickEachTimeItIsPushed()
	{
		analog_fast pad = Joypad();
		// (101, 92) lies right of the stick centre, which gives an x axis of 2 and moves the stick
		// to x 37 with y unchanged.
		Host.SetMouse(101, 92);
		Frames(1);

		Assert.Equal("2", TextOf(pad.analog_xaxis));
		Assert.Equal(new Vector3(37, 20, 0), pad.analog_stick.transform.localPosition);

		// The pointer at the origin touches nothing, so the stick returns to its start and both
		// axes read 0.
		Host.SetMouse(0, 0);
		Frames(1);
		Assert.Equal(new Vector3(10, 20, 0), pad.analog_stick.transform.localPosition);
		Assert.Equal("0", TextOf(pad.analog_xaxis));
		Assert.Equal("0", TextOf(pad.analog_yaxis));

		// A second identical push must give 2 again, so the reset does not block later pushes.
		Host.SetMouse(101, 92);
		Frames(1);
		Assert.Equal("2", TextOf(pad.analog_xaxis));
	}

	[Fact]
	public void TouchesMoveTheStickAndASecondFingerKeepsTheFirstFingersFirePress()
	{
		analog_fast pad = Joypad();
		pad.UseMouseInstead = false;
		Host.SetTouches(new Vector2(101, 92));
		Frames(1);
		Assert.Equal("2", TextOf(pad.analog_xaxis));

		// The first touch is on the fire button at the same point that reads 1 in the fire Theory.
		// The second touch sets the x axis to -6 without cancelling that press.
		Host.SetTouches(new Vector2(462, 70), new Vector2(30, 92));
		Frames(1);
		Assert.Equal("1", TextOf(pad.analog_bpress));
		Assert.Equal("-6", TextOf(pad.analog_xaxis));
	}

	[Theory]
	[InlineData(462, 70, "1")]
	[InlineData(300, 70, "0")]
	public void FireButtonReportsOneOnlyUnderThePointer(int x, int y, string pressed)
	{
		analog_fast pad = Joypad();
		Host.SetMouse(x, y);
		Frames(1);
		Assert.Equal(pressed, TextOf(pad.analog_bpress));
	}

	[Fact]
	public void SpeedupBonusIsUsedOnceAndItsMessageClearsBetweenTwoAndThreeSeconds()
	{
		analog_fast pad = Joypad();
		pad.speedup.GetComponent<Text>().text = "1";
		PlayerPrefs.SetInt("speedup_bonus", 1);
		// (370, 20) is where this layout puts the speedup bonus button. A 0.1 s frame is used so
		// the message timing can be counted in tenths.
		Host.SetMouse(370, 20);
		Frames(1, 0.1f);

		Assert.Equal("speedup", TextOf(pad.mssg_tsg));
		Assert.Equal("0", TextOf(pad.speedup));
		Assert.Equal(0, PlayerPrefs.GetInt("speedup_bonus"));
		Assert.Equal(1, PlayerPrefs.GetInt("is_speed_bonus"));
		Assert.Equal("none", pad.Anim_speedup.state);

		// Clearing the flag again shows that the press is used only once: after 2 s it stays 0
		// while the message is still up. Five more frames, 2.5 s in all, clear the message.
		PlayerPrefs.SetInt("is_speed_bonus", 0);
		Frames(19, 0.1f);
		Assert.Equal("speedup", TextOf(pad.mssg_tsg));
		Assert.Equal(0, PlayerPrefs.GetInt("is_speed_bonus"));
		Frames(5, 0.1f);
		Assert.Equal("", TextOf(pad.mssg_tsg));
	}

	[Fact]
	public void TargetBonusPressClearsTheStoredTargetBonus()
	{
		analog_fast pad = Joypad();
		pad.targeted.GetComponent<Text>().text = "1";
		PlayerPrefs.SetInt("target_bonus", 1);
		Host.SetMouse(430, 20);
		Frames(1);

		Assert.Equal("target", TextOf(pad.mssg_tsg));
		Assert.Equal(0, PlayerPrefs.GetInt("target_bonus"));
		Assert.Equal(1, PlayerPrefs.GetInt("is_target_bonus"));
	}

	static joypad_buttons_pressed ButtonPad(out GameObject[] buttons)
	{
		joypad_buttons_pressed pad = Attach<joypad_buttons_pressed>();
		Labels(pad, "fps_test", "show_touch_nummbers");
		pad.troubleshootingX = Make("tx");
		pad.troubleshootingY = Make("ty");
		buttons = Buttons(pad);
		return pad;
	}

	[Fact]
	public void ButtonUnderThePointerGrowsAndTheOthersStay()
	{
		ButtonPad(out GameObject[] buttons);
		// (132, 95) is on the right button, index 3. Only that button reaches scale 1.2, and z
		// stays 1.
		Host.SetMouse(132, 95);
		Frames(1);

		Assert.Equal(new Vector3(1.2f, 1.2f, 1), buttons[3].transform.localScale);
		Assert.All(new[] { buttons[0], buttons[1], buttons[2], buttons[4] }, b => Assert.Equal(Vector3.one, b.transform.localScale));
	}

	[Fact]
	public void TouchesAreCountedAndTheFirstGrowsTheButtonUnderIt()
	{
		joypad_buttons_pressed pad = ButtonPad(out GameObject[] buttons);
		pad.UseMouseInstead = false;
		// Both touches are counted, but only the first one grows a button. (400, 300) lies on none
		// of them.
		Host.SetTouches(new Vector2(132, 95), new Vector2(400, 300));
		Frames(1);
		Assert.Equal("2", TextOf(pad.show_touch_nummbers));
		Assert.Equal(new Vector3(1.2f, 1.2f, 1), buttons[3].transform.localScale);

		Host.SetTouches(new Vector2(400, 300));
		Frames(1);
		Assert.Equal("1", TextOf(pad.show_touch_nummbers));
		Host.SetTouches();
		Frames(1);
		Assert.Equal("0", TextOf(pad.show_touch_nummbers));
	}

	[Fact]
	public void MouseTestMarkersFollowThePointerAndGrowTheButtonUnderIt()
	{
		test_mousepostions test = Attach<test_mousepostions>();
		test.cubemousex = Make("cx", typeof(Renderer));
		test.cubemousey = Make("cy", typeof(Renderer));
		GameObject[] buttons = Buttons(test);

		Host.SetMouse(300, 200);
		Frames(1);
		// (300, 200) puts the x marker at 60 and the y marker at 40. (82, 140) is on the up
		// button, index 0.
		Assert.Equal(60, test.cubemousex.transform.localPosition.x);
		Assert.Equal(40, test.cubemousey.transform.localPosition.y);

		Host.SetMouse(82, 140);
		Frames(1);
		Assert.Equal(new Vector3(1.2f, 1.2f, 1), buttons[0].transform.localScale);
	}

	[Fact]
	public void TouchesShowAsNumbersAndRedCubes()
	{
		test_multi_touch_input touch = Attach<test_multi_touch_input>();
		Labels(touch, "textObjectx", "textObjectx2", "textObjectx3", "textObjecty", "textObjecty2", "textObjecty3");
		Give(touch, f => Make(f, typeof(Renderer)), "cubex", "cubey", "cubex1", "cubey1", "cubex2", "cubey2");
		// With two touches, the first two cube pairs turn red and the third stays white. Touch x
		// values of 100 and 300 put the cubes at -140 and 60.
		Host.SetTouches(new Vector2(100, 50), new Vector2(300, 200));
		Frames(1);

		Assert.Equal(new[] { "100", "50", "300", "200" }, new[] { touch.textObjectx, touch.textObjecty, touch.textObjectx2, touch.textObjecty2 }.Select(t => TextOf(t)));
		Assert.Equal(-140, touch.cubex.transform.localPosition.x);
		Assert.Equal(60, touch.cubex1.transform.localPosition.x);
		Assert.Equal(Color.red, touch.cubex.renderer.material.color);
		Assert.Equal(Color.red, touch.cubex1.renderer.material.color);
		Assert.Equal(Color.white, touch.cubex2.renderer.material.color);
	}

	[Fact]
	public void AnimationIsIdleForThreeSecondsThenFollowsKeysAndButtons()
	{
		place_on_animation_control control = Attach<place_on_animation_control>();
		control.Anim = Animator("pilot");
		GameObject[] buttons = Buttons(control);
		// Left is held from the start, but 29 frames of 0.1 s stay under 3 s, so the animation
		// stays idle. Two more frames cross 3 s.
		Host.SetKey("left", true);
		Frames(29, 0.1f);
		Assert.Equal("idle", control.Anim.state);

		Frames(2, 0.1f);
		Assert.Equal("back", control.Anim.state);
		Host.SetKey("left", false);
		// With the key released, the grown right button alone selects fwd. Putting its scale back
		// selects idle.
		buttons[3].transform.localScale = new Vector3(1.2f, 1.2f, 1);
		Frames(1, 0.1f);
		Assert.Equal("fwd", control.Anim.state);
		buttons[3].transform.localScale = Vector3.one;
		Frames(1, 0.1f);
		Assert.Equal("idle", control.Anim.state);
	}

	[Theory]
	[InlineData(typeof(direction_control), "left", "leftbuttonwiggle", 0f, 0f, -0.1f)]
	[InlineData(typeof(direction_control), "right", "rightbuttonwiggle", 0f, 0f, 0.1f)]
	[InlineData(typeof(direction_Control_back_foward), "up", "upbuttonwiggle", -0.1f, 0f, 0f)]
	[InlineData(typeof(direction_Control_back_foward), "down", "downbuttonwiggle", 0.1f, 0f, 0f)]
	[InlineData(typeof(direction_jump), "space", "firebuttonwiggle", 0f, 0.3f, 0f)]
	public void MoversWaitThreeSecondsThenStepByKeyAndAgainByButton(System.Type script, string key, string buttonField, float x, float y, float z)
	{
		GameObject mover = Make("mover", script);
		Component component = mover.GetComponent(script);
		Buttons(component);
		Transform button = ((GameObject)script.GetField(buttonField).GetValue(component)).transform;
		Vector3 step = new Vector3(x, y, z);

		// The key and the button are both pressed for the first 2.9 s, and then nothing is pressed
		// across the 3 s mark. Neither case may move the object.
		Host.SetKey(key, true);
		button.localScale = new Vector3(1.2f, 1.2f, 1);
		Frames(29, 0.1f);
		Assert.Equal(Vector3.zero, mover.transform.position);
		Host.SetKey(key, false);
		button.localScale = Vector3.one;
		Frames(3, 0.1f);
		Assert.Equal(Vector3.zero, mover.transform.position);

		Host.SetKey(key, true);
		Frames(1, 0.1f);
		AssertNear(step, mover.transform.position);
		Host.SetKey(key, false);
		Frames(2, 0.1f);
		// The key plus the grown button in one frame add two steps, for three steps in total.
		Host.SetKey(key, true);
		button.localScale = new Vector3(1.2f, 1.2f, 1);
		Frames(1, 0.1f);
		AssertNear(step * 3, mover.transform.position);
	}

	[Fact]
	public void FireScalesTheObjectAfterThreeSecondsWhileHeld()
	{
		fire_action_change fire = Attach<fire_action_change>();
		fire.currentScale = 1;
		fire.actionScale = 2;
		fire.firebuttonwiggle = Make("fire");
		Host.SetKey("space", true);
		// 2.9 s of held space leave the scale alone. Past 3 s it becomes actionScale on all three
		// axes, and releasing restores currentScale.
		Frames(29, 0.1f);
		Assert.Equal(Vector3.one, fire.transform.localScale);

		Frames(2, 0.1f);
		Assert.Equal(new Vector3(2, 2, 2), fire.transform.localScale);
		Host.SetKey("space", false);
		Frames(1, 0.1f);
		Assert.Equal(Vector3.one, fire.transform.localScale);
		fire.firebuttonwiggle.transform.localScale = new Vector3(1.2f, 1.2f, 1);
		Frames(1, 0.1f);
		Assert.Equal(new Vector3(2, 2, 2), fire.transform.localScale);
	}

	[Fact]
	public void EngineSoundPlaysWhileSpaceIsHeld()
	{
		GameObject sound = Make("sound", typeof(AudioSource), typeof(audio_effects_up));
		sound.GetComponent<audio_effects_up>().firebuttonwiggle = Make("fire");
		Frames(3);
		// Three frames with nothing pressed keep the source silent.
		Assert.False(sound.audio.isPlaying);
		Host.SetKey("space", true);
		Frames(1);
		Assert.True(sound.audio.isPlaying);
	}

	[Fact]
	public void ControlsShowOnlyInLandscapeAndTheCameraHeightFollowsAfterFrame200()
	{
		control_rotate rotate = Attach<control_rotate>();
		rotate.camerazz = Make("camera");
		rotate.camerazz.transform.localPosition = new Vector3(0, 5, 0);
		GameObject[] controls = { rotate.firebtn = Make("fire", typeof(Renderer)), rotate.joypad = Make("pad", typeof(Renderer)), rotate.joypad_circle = Make("circle", typeof(Renderer)) };
		Screen.orientation = ScreenOrientation.Portrait;
		// In portrait, 26 frames hide all three controls and leave the camera at height 5.
		Frames(26);
		Assert.All(controls, c => Assert.False(c.renderer.enabled));
		Assert.Equal(5, rotate.camerazz.transform.localPosition.y);

		// 182 more frames, 208 in all, pass frame 200 and lower the camera to 1.68. Landscape then
		// shows the controls and puts the height back to 5.
		Frames(26 * 7);
		Assert.Equal(1.68f, rotate.camerazz.transform.localPosition.y);
		Screen.orientation = ScreenOrientation.LandscapeRight;
		Frames(26);
		Assert.All(controls, c => Assert.True(c.renderer.enabled));
		Assert.Equal(5, rotate.camerazz.transform.localPosition.y);
	}

	[Theory]
	[InlineData(typeof(fps_tsg_script), true, "FPS: 50")]
	[InlineData(typeof(fps_tsg_script), false, "")]
	[InlineData(typeof(fps_test), true, "FPS: 50")]
	[InlineData(typeof(fps_test), false, "\n")]
	public void FrameRateShowsWhenTroubleshootingAndIsBlankedOnceOtherwise(System.Type script, bool troubleshoot, string shown)
	{
		Text screen = Label("fps_screen", "x");
		Component fps = Make("fps", script).GetComponent(script);
		script.GetField("fps_screen").SetValue(fps, screen.gameObject);
		script.GetField("troubleshoot").SetValue(fps, troubleshoot);
		// A 0.02 s frame gives 50 FPS. The blank form differs between the two scripts: an empty
		// string for one, a newline for the other.
		Frames(1, 0.02f);
		Assert.Equal(shown, screen.text);

		// Resetting the text shows that the blank is written only once. Troubleshooting rewrites
		// the reading every frame.
		screen.text = "x";
		Frames(1, 0.02f);
		Assert.Equal(troubleshoot ? shown : "x", screen.text);
	}
}
