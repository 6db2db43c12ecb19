/*
 * Covers the cheering switch and the scripts that play crowd and voice clips. The switch and
 * cheeing_enable share only the cheerEnabled key, so the group's visibility follows the value
 * stored before that script's first frame. Played clips are read back from Host.clipsPlayed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>J4: the cheering switch, the random cheers and voices, and the sound scripts.</summary>
public class CheeringTests : EngineTest
{
	[Fact]
	public void CheerSwitchStoresTheChoiceThatHidesOrKeepsTheCheeringGroup()
	{
		detect_cheetmode mode = Attach<detect_cheetmode>();
		mode.enabled_button = Make("on");
		mode.Disabled_button = Make("off");
		// On its first frame the switch shows the off button and hides the on one.
		Frames(1);
		Assert.False(mode.enabled_button.active);
		Assert.True(mode.Disabled_button.active);

		mode.detect_turn_on();
		Assert.True(mode.enabled_button.active);
		Assert.False(mode.Disabled_button.active);
		Assert.Equal(1, PlayerPrefs.GetInt("cheerEnabled"));
		// A fresh cheeing_enable attached after the key is set sees 1 on its first frame and keeps
		// the group.
		cheeing_enable kept = Attach<cheeing_enable>();
		kept.Group = Make("crowd");
		Frames(1);
		Assert.True(kept.Group.active);

		mode.detect_turn_off();
		Assert.Equal(0, PlayerPrefs.GetInt("cheerEnabled"));
		// Another fresh instance after turning off sees 0 and hides its own group.
		cheeing_enable hidden = Attach<cheeing_enable>();
		hidden.Group = Make("crowd");
		Frames(1);
		Assert.False(hidden.Group.active);
	}

	[Theory]
	[InlineData(typeof(cheering_random), 5)]
	[InlineData(typeof(endgamevoices), 4)]
	public void StartPlaysExactlyOneOfTheClips(System.Type script, int count)
	{
		// Give fills chearingSound1 to N with new clips by reflection and returns them for the
		// membership check.
		AudioClip[] clips = Give(Make("crowd", script).GetComponent(script), f => new AudioClip(), Numbered("chearingSound", count));
		// Five frames show the clip is played once at start, not each frame.
		Frames(5);
		Assert.Single(Host.clipsPlayed);
		Assert.Contains(Host.clipsPlayed[0], clips);
	}

	[Fact]
	public void MessageCheersOnceEachTimeItAppears()
	{
		DETECT_MSG detect = Attach<DETECT_MSG>();
		AudioClip[] clips = Give(detect, f => new AudioClip(), Numbered("chearingSound", 9));
		detect.MSG = Make("MSG");
		detect.MSG.active = false;
		Frames(12);
		Assert.Empty(Host.clipsPlayed);

		detect.MSG.active = true;
		// Sixty active frames still give one cheer, so it fires when MSG turns on, not while it
		// stays on.
		Frames(60);
		Assert.Single(Host.clipsPlayed);

		detect.MSG.active = false;
		Frames(1);
		// Turning MSG off for a frame and on again cheers a second time.
		detect.MSG.active = true;
		Frames(6);
		Assert.Equal(2, Host.clipsPlayed.Count);
		Assert.All(Host.clipsPlayed, c => Assert.Contains(c, clips));
	}

	[Fact]
	public void SoundPlaysAfterStartAndATriggerPlaysTheExplosion()
	{
		// An AudioSource sits on the music object so isPlaying can be read after the first frame.
		GameObject music = Make("music", typeof(AudioSource), typeof(soundplay));
		animate_simulation sim = Attach<animate_simulation>();
		sim.explodeSound = new AudioClip();
		Frames(1);
		Assert.True(music.audio.isPlaying);

		// The trigger plays the explosion at once, with no frame in between.
		sim.gameObject.SendMessage("OnTriggerEnter", Hitter("rock"));
		Assert.Equal(new[] { sim.explodeSound }, Host.clipsPlayed);
	}
}
