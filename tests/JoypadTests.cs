using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J7: the on-screen joypad, its buttons and the touch and frame-rate readouts.</summary>
public class JoypadTests : EngineTest
{
	static Animator Animator(string name) { return Make(name, typeof(Animator)).GetComponent<Animator>(); }

	static Text TextOf(GameObject go) { return go.GetComponent<Text>(); }

	static analog_fast Joypad()
	{
		analog_fast pad = Attach<analog_fast>("joypad");
		pad.Anim_speedup = Animator("speedup anim");
		pad.Anim_target = Animator("target anim");
		pad.mssg_tsg = Label("message").gameObject;
		pad.targeted = Label("target bonus").gameObject;
		pad.speedup = Label("speedup bonus").gameObject;
		pad.analog_stick = Make("stick");
		pad.analog_stick.transform.localPosition = new Vector3(10, 20, 0);
		pad.analog_button = Make("fire");
		foreach (string field in new[] { "analog_xaxis", "analog_yaxis", "analog_bpress", "show_touch_nummbers", "fps_test", "troubleshootingX", "troubleshootingY" })
			typeof(analog_fast).GetField(field).SetValue(pad, Label(field).gameObject);
		return pad;
	}

	static GameObject[] Buttons<T>(T script) where T : Component
	{
		string[] names = { "upbuttonwiggle", "downbuttonwiggle", "leftbuttonwiggle", "rightbuttonwiggle", "firebuttonwiggle" };
		GameObject[] buttons = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			buttons[i] = Make(names[i]);
			typeof(T).GetField(names[i]).SetValue(script, buttons[i]);
		}
		return buttons;
	}

	[Fact]
	public void PointerRightOfTheStickCentreWritesXAxisTwoAndMovesTheStick()
	{
		analog_fast pad = Joypad();
		Host.SetMouse(101, 92);
		Frames(1);

		Assert.Equal("2", TextOf(pad.analog_xaxis).text);
		Assert.Equal(new Vector3(37, 20, 0), pad.analog_stick.transform.localPosition);

		Host.SetMouse(0, 0);
		Frames(1);
		Assert.Equal(new Vector3(10, 20, 0), pad.analog_stick.transform.localPosition);
		Assert.Equal("0", TextOf(pad.analog_xaxis).text);
		Assert.Equal("0", TextOf(pad.analog_yaxis).text);
	}

	[Theory]
	[InlineData(462, 70, "1")]
	[InlineData(300, 70, "0")]
	public void FireButtonReportsOneOnlyUnderThePointer(int x, int y, string pressed)
	{
		analog_fast pad = Joypad();
		Host.SetMouse(x, y);
		Frames(1);
		Assert.Equal(pressed, TextOf(pad.analog_bpress).text);
	}

	[Fact]
	public void SpeedupBonusIsUsedOnceAndItsMessageClearsBetweenTwoAndThreeSeconds()
	{
		analog_fast pad = Joypad();
		TextOf(pad.speedup).text = "1";
		PlayerPrefs.SetInt("speedup_bonus", 1);
		Host.SetMouse(370, 20);
		Frames(1, 0.1f);

		Assert.Equal("speedup", TextOf(pad.mssg_tsg).text);
		Assert.Equal("0", TextOf(pad.speedup).text);
		Assert.Equal(0, PlayerPrefs.GetInt("speedup_bonus"));
		Assert.Equal(1, PlayerPrefs.GetInt("is_speed_bonus"));
		Assert.Equal("none", pad.Anim_speedup.state);

		PlayerPrefs.SetInt("is_speed_bonus", 0);
		Frames(19, 0.1f);
		Assert.Equal("speedup", TextOf(pad.mssg_tsg).text);
		Assert.Equal(0, PlayerPrefs.GetInt("is_speed_bonus"));
		Frames(5, 0.1f);
		Assert.Equal("", TextOf(pad.mssg_tsg).text);
	}

	[Fact]
	public void TargetBonusPressClearsTheStoredTargetBonus()
	{
		analog_fast pad = Joypad();
		TextOf(pad.targeted).text = "1";
		PlayerPrefs.SetInt("target_bonus", 1);
		Host.SetMouse(430, 20);
		Frames(1);

		Assert.Equal("target", TextOf(pad.mssg_tsg).text);
		Assert.Equal(0, PlayerPrefs.GetInt("target_bonus"));
		Assert.Equal(1, PlayerPrefs.GetInt("is_target_bonus"));
	}

	[Fact]
	public void ButtonUnderThePointerGrowsAndTheOthersStay()
	{
		joypad_buttons_pressed pad = Attach<joypad_buttons_pressed>();
		pad.fps_test = Label("fps").gameObject;
		pad.troubleshootingX = Make("tx");
		pad.troubleshootingY = Make("ty");
		GameObject[] buttons = Buttons(pad);
		Host.SetMouse(132, 95);
		Frames(1);

		Assert.Equal(new Vector3(1.2f, 1.2f, 1), buttons[3].transform.localScale);
		Assert.All(new[] { buttons[0], buttons[1], buttons[2], buttons[4] }, b => Assert.Equal(Vector3.one, b.transform.localScale));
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
		Assert.Equal(60, test.cubemousex.transform.localPosition.x);
		Assert.Equal(40, test.cubemousey.transform.localPosition.y);

		Host.SetMouse(82, 140);
		Frames(1);
		Assert.Equal(new Vector3(1.2f, 1.2f, 1), buttons[0].transform.localScale);
	}
}
