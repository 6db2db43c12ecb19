/*
 * Builds the launcher with nine hidden missiles and its readouts, then fires it by holding and
 * releasing space in 0.1 s frames. The charge, the post-shot delay, the missile count, the
 * out-of-missiles fast-forward, base movement within maxy and miny, aiming and missile flight are
 * each checked against exact values. Other tests exercise the missile, impact, net and intro
 * scripts on their own.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J8: the missile launcher: charging, firing, moving, aiming, and the missiles' flight.</summary>
public class LauncherTests : EngineTest
{
	static left_right_all Launcher()
	{
		// Slot 0 stays null so each index matches the missile name's number, 1 to 9.
		GameObject[] missiles = new GameObject[10];
		for (int i = 1; i <= 9; i++)
		{
			missiles[i] = Make("missle" + i, typeof(Renderer));
			missiles[i].renderer.enabled = false;
		}
		left_right_all launcher = Attach<left_right_all>("launcher");
		Labels(launcher, "ismissle_fired", "largemessage", "xaxis", "yaxis", "firebutton", "added_power_level");
		launcher.rocket_external_sound = Make("rocket", typeof(AudioSource));
		launcher.motor_movement = Make("motor", typeof(AudioSource));
		launcher.resetbutton = Make("reset");
		launcher.resetbutton.active = false;
		launcher.base_body = Make("base");
		launcher.wheel1 = Make("wheel1");
		launcher.wheel2 = Make("wheel");
		// maxy is the lower z bound and miny the upper one here. The Theory below overrides both
		// to test blocking.
		launcher.maxy = -10;
		launcher.miny = 10;
		launcher.Outofmissles = new AudioClip();
		return launcher;
	}

	static void Fire(float charge)
	{
		Host.SetKey("space", true);
		// Space is held for charge / 0.1 frames, rounded, and then released for one frame. For
		// example, 0.3 gives 3 held frames and 4 frames in all.
		Frames((int)System.Math.Round(charge / 0.1f), 0.1f);
		Host.SetKey("space", false);
		Frames(1, 0.1f);
	}

	[Fact]
	public void HoldingFireChargesThePowerAndReleasingFiresTheFirstMissile()
	{
		left_right_all launcher = Launcher();
		Host.SetKey("space", true);
		// Five 0.1 s frames charge to power 2. The first missile stays hidden until release.
		Frames(5, 0.1f);
		Assert.Equal("2", TextOf(launcher.added_power_level));
		Assert.False(GameObject.Find("missle1").renderer.enabled);

		Host.SetKey("space", false);
		Frames(1, 0.1f);
		Assert.True(GameObject.Find("missle1").renderer.enabled);
		Assert.Equal("yes", TextOf(launcher.ismissle_fired));
		// One shot leaves 8 as the stored count.
		Assert.Equal(8, PlayerPrefs.GetInt("missles_count_level"));
	}

	[Fact]
	public void PowerUpClipPlaysOncePerPowerLevel()
	{
		left_right_all launcher = Launcher();
		launcher.misslepoweringup = new AudioClip();
		Host.SetKey("space", true);
		// At power 2 the clip has played three times, once for each level from 0 to 2.
		Frames(30);
		Assert.Equal("2", TextOf(launcher.added_power_level));
		Assert.Equal(3, Host.clipsPlayed.FindAll(c => c == launcher.misslepoweringup).Count);
	}

	[Fact]
	public void AShotBlocksMovingAndFiringForTheDelay()
	{
		left_right_all launcher = Launcher();
		Fire(0.3f);
		Host.SetKey("left", true);
		Host.SetKey("space", true);
		// 2.9 s after the shot, the held keys neither move the base nor fire again. Three more
		// frames clear the delay.
		Frames(29, 0.1f);
		Assert.Equal(0, launcher.base_body.transform.localPosition.z);
		Assert.Equal(1, launcher.fire_Number);

		Frames(3, 0.1f);
		Assert.True(launcher.base_body.transform.localPosition.z > 0);
	}

	[Fact]
	public void TenthShotRunsOutAndEightSecondsLaterFastForwards()
	{
		left_right_all launcher = Launcher();
		for (int shot = 1; shot <= 9; shot++)
		{
			Fire(0.3f);
			// 31 idle frames after each shot clear the delay before the next one. Nine shots empty
			// the launcher, and the tenth plays the out-of-missiles clip.
			Frames(31, 0.1f);
		}
		Assert.Empty(Host.clipsPlayed.FindAll(c => c == launcher.Outofmissles));
		Fire(0.3f);
		Assert.Single(Host.clipsPlayed.FindAll(c => c == launcher.Outofmissles));
		Assert.Equal("OUT of MISSILE", TextOf(launcher.largemessage));
		Assert.True(launcher.resetbutton.active);

		// The tenth shot's release frame plus 79 frames still run at normal speed. Two more, about
		// 8.2 s in all, switch to 10x with fixedDeltaTime 0.2.
		Frames(79, 0.1f);
		Assert.Equal(1, Time.timeScale);
		Frames(2, 0.1f);
		Assert.Equal("Fast FFWD 10X", TextOf(launcher.largemessage));
		Assert.Equal(10, Time.timeScale);
		Assert.Equal(0.2f, Time.fixedDeltaTime);
	}

	[Theory]
	[InlineData("left", -10, 10, 0, 0.2f)]
	[InlineData("left", -10, -5, 0, 0f)]
	[InlineData("right", -10, 10, 0, -0.2f)]
	[InlineData("right", 5, 10, 0, 0f)]
	[InlineData("left", -10, 10, 1, 0.8f)]
	public void ArrowsMoveTheBaseWithinItsBoundsAndFourTimesAsFarWithTheSpeedBonus(string key, int maxy, int miny, int bonus, float z)
	{
		// Set before the launcher is made. One 0.1 s frame moves left +0.2 and right -0.2 in z, or
		// 0.8 with the bonus. Tight bounds block the step entirely.
		PlayerPrefs.SetInt("is_speed_bonus", bonus);
		left_right_all launcher = Launcher();
		launcher.maxy = maxy;
		launcher.miny = miny;
		Host.SetKey(key, true);
		Frames(1, 0.1f);
		Assert.Equal(z, launcher.base_body.transform.localPosition.z, 4);
	}

	[Fact]
	public void LeftArrowTurnsTheInspectorsWheelsAndLeavesTheFirstMissile()
	{
		left_right_all launcher = Launcher();
		// Kept before the frames run, so the check compares wheel1 with wheel2's turn and shows
		// that both turn by the same angle.
		GameObject wheel1 = launcher.wheel1;
		Quaternion missile = GameObject.Find("missle1").transform.rotation;
		Host.SetKey("left", true);
		Frames(3, 0.1f);
		Assert.True(launcher.wheel2.transform.eulerAngles.x > 1);
		Assert.Equal(launcher.wheel2.transform.eulerAngles.x, wheel1.transform.eulerAngles.x, 3);
		Assert.Equal(missile, GameObject.Find("missle1").transform.rotation);
	}

	[Fact]
	public void AimLowersOnOneFrameInThreeAndShowsTheAngleInFourCharacters()
	{
		laucher_level aim = Make("aim", typeof(AudioSource), typeof(laucher_level)).GetComponent<laucher_level>();
		aim.xaxis = Label("x").gameObject;
		aim.yaxis = Label("y").gameObject;
		aim.angle = Label("angle").gameObject;
		Host.SetKey("down", true);
		// The first frame of held down does not rotate. The second rotates, writes -8.7 and sets
		// volume 0.35, and then only every third frame lowers the aim again.
		Frames(1);
		Assert.Equal(Quaternion.identity, aim.transform.localRotation);

		Frames(1);
		Assert.Equal("-8.7", TextOf(aim.angle));
		Assert.Equal(0.35f, aim.audio.volume);
		Quaternion aimed = aim.transform.localRotation;
		Frames(2);
		Assert.Equal(aimed, aim.transform.localRotation);
		Frames(1);
		Assert.True(aim.transform.localRotation.z < aimed.z);
	}

	[Theory]
	[InlineData("5", 0f)]
	[InlineData("2", 4f)]
	[InlineData("0", 6f)]
	public void PowerBarSetsTheSliderFoundByName(string power, float value)
	{
		Slider assigned = Make("assigned", typeof(Slider)).GetComponent<Slider>();
		Slider named = Make("sliderName", typeof(Slider)).GetComponent<Slider>();
		level_bar bar = Attach<level_bar>();
		bar.mySlider = assigned;
		bar.added_power_level = Label("power", power).gameObject;
		named.value = -1;
		Frames(1);
		// The slider named sliderName gets the value, while the assigned slider is only moved to x
		// 300.
		Assert.Equal(value, named.value);
		Assert.Equal(300, assigned.transform.localPosition.x);
	}

	[Theory]
	[InlineData("0", 0.99f)]
	[InlineData("2", 1.49f)]
	[InlineData("5", 2.99f)]
	public void VisibleMissileClimbsByItsPowerAndHomesBySpeedcenter(string power, float y)
	{
		GameObject missile = Make("missile", typeof(Renderer), typeof(Collider), typeof(fire_missle));
		fire_missle flight = missile.GetComponent<fire_missle>();
		flight.target_to_center_to = Make("target");
		flight.target_to_center_to.transform.localPosition = new Vector3(-10, 0, 5);
		flight.added_power_level = Label("power", power).gameObject;
		missile.renderer.enabled = false;
		// While hidden, the missile does not move. One visible 0.1 s frame moves it -0.01 in x and
		// 0.01 in z, with a climb that depends on the power text.
		Frames(3, 0.1f);
		Assert.Equal(Vector3.zero, missile.transform.localPosition);

		missile.renderer.enabled = true;
		Frames(1, 0.1f);
		Assert.Equal(-0.01f, missile.transform.localPosition.x, 4);
		Assert.Equal(y, missile.transform.localPosition.y, 4);
		Assert.Equal(0.01f, missile.transform.localPosition.z, 4);
	}

	[Fact]
	public void MissileBelowGroundMovesTheFireThereAndFreesTheLauncher()
	{
		destroy_missle missile = Attach<destroy_missle>("missile");
		missile.explodeSound = new AudioClip();
		missile.ismissle_fired = Label("fired", "yes").gameObject;
		missile.fire_on_crash = Make("fire");
		missile.transform.position = new Vector3(3, 1, 4);
		Frames(1);
		Assert.True(missile != null);

		// Below ground, the fire goes to the last position above ground, (3, 1, 4), not to the
		// current one.
		missile.transform.position = new Vector3(3, -1, 4);
		Frames(1);
		Assert.Equal(new Vector3(3, 1, 4), missile.fire_on_crash.transform.position);
		Assert.Equal("no", TextOf(missile.ismissle_fired));
		Assert.Equal(new[] { missile.explodeSound }, Host.clipsPlayed);
		Assert.True(missile == null);
	}

	[Fact]
	public void ControllerHitRemovesTheMissile()
	{
		destroy_on_impact impact = Attach<destroy_on_impact>();
		impact.missle = Make("missile");
		// The hit is delivered by SendMessage with the ground object as the collider.
		impact.gameObject.SendMessage("OnControllerColliderHit", new ControllerColliderHit(Make("ground")));
		Frames(1);
		Assert.True(impact.missle == null);
	}

	[Fact]
	public void SpaceShowsTheFirstNetAndTheNetFollowsTheReticle()
	{
		main_firing firing = Attach<main_firing>();
		firing.analog_bpress = Label("fire", "0").gameObject;
		firing.targeting_groupnet0 = Make("net0", typeof(Renderer));
		firing.targeting_groupnet0.renderer.enabled = false;
		net_postiioning net = Attach<net_postiioning>();
		net.targeting_location = Make("reticle");
		net.targeting_location.transform.localPosition = new Vector3(1, 2, 3);
		Frames(1);
		Assert.False(firing.targeting_groupnet0.renderer.enabled);
		Assert.Equal(new Vector3(1, 2, 3), new Vector3(net.targeting_x, net.targeting_y, net.targeting_z));

		Host.SetKey("space", true);
		Frames(1);
		Assert.True(firing.targeting_groupnet0.renderer.enabled);
	}

	[Fact]
	public void IntroLowersTheLauncherFromItsStartAndEndsAtItsFinalPlace()
	{
		start_view_camera intro = Attach<start_view_camera>();
		intro.missle_lanucher = Make("launcher");
		intro.This_camera = Make("camera");
		Frames(1);
		// The first frame moves 2% from 600 toward 1.08: 600 * 0.98 + 1.08 * 0.02 = 588.0216.
		Assert.Equal(600 * 0.98f + 1.08f * 0.02f, intro.missle_lanucher.transform.position.y, 3);
		// z -0.55 is stored at unit length (-0.4819), then 0.99 of it is again: -0.4782.
		Assert.Equal(-0.4782f, intro.missle_lanucher.transform.rotation.z, 4);
		Assert.Equal(-0.6f, intro.This_camera.transform.localPosition.x);

		// After 349 frames the launcher is exactly at its final height and rotation.
		Frames(348);
		Assert.Equal(1.08f, intro.missle_lanucher.transform.position.y);
		Assert.Equal(0, intro.missle_lanucher.transform.rotation.z);
		Assert.Equal(-0.8891f, intro.This_camera.transform.localPosition.x);
	}
}
