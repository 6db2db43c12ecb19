/*
 * Stores a setting in PlayerPrefs, attaches the settings scripts that read it, steps one frame and
 * checks the slider, label, audio volume or engine setting they set. Volume is stored as a percent
 * and applied to audio as a fraction.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J3: the settings screen loads the saved volume and skill, and the screen settings.</summary>
public class SettingsTests : EngineTest
{
	[Fact]
	public void SavedVolumeSetsTheSliderLabelAndSound()
	{
		PlayerPrefs.SetFloat("game_volume", 70);
		Slider slider = Make("slider", typeof(Slider)).GetComponent<Slider>();
		Text label = Label("label");
		AudioSource sound = Make("sound", typeof(AudioSource)).GetComponent<AudioSource>();
		Attach<settings_start>().mySlider = slider;
		settings_setup_Script setup = Attach<settings_setup_Script>();
		setup.mySlider = slider;
		setup.textsettingsvolume = label.gameObject;
		setup.soundvolume = sound.gameObject;

		Frames(1);
		Assert.Equal(70, slider.value);
		Assert.Equal("70%", label.text);
		// 70 is shown as "70%" and applied as 70 / 100 = 0.7.
		Assert.Equal(0.7f, sound.volume);
	}

	[Theory]
	[InlineData(70f, 0.7f)]
	[InlineData(null, 0.5f)]
	public void MusicTakesTheSavedVolumeAsAPercentAndHalfWithNone(float? saved, float volume)
	{
		if (saved.HasValue) PlayerPrefs.SetFloat("game_volume", saved.Value);
		GameObject music = Make("music", typeof(AudioSource), typeof(music_volume_memory));

		Frames(1);
		Assert.Equal(volume, music.audio.volume);
	}

	[Fact]
	public void StoredVolumeOutOfRangeIsResetToTheDefaults()
	{
		// Stored with SetInt rather than SetFloat; after one frame game_volume reads 0 and
		// effects_volume 1.
		PlayerPrefs.SetInt("game_volume", 5);
		Attach<first_time_check_and_Save>();
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("game_volume"));
		Assert.Equal(1, PlayerPrefs.GetInt("effects_volume"));
	}

	[Fact]
	public void SkillStoredAsAnIntReachesTheSliderOnlyThroughTheFirstUpdateFix()
	{
		PlayerPrefs.SetInt("skill_level", -1);
		Slider slider = Make("skill", typeof(Slider)).GetComponent<Slider>();
		Attach<settings_skill_level>().skill_settings = slider;
		Frames(1);
		// The skill is stored as an int, and settings_skill_level leaves the slider at 0 with it.
		Assert.Equal(0, slider.value);

		Attach<fix_for_skill>().mySlider = slider;
		Frames(1);
		// The script attached second copies the stored -1 on its first frame only, so a value of 2
		// set afterwards is not overwritten.
		Assert.Equal(-1, slider.value);
		slider.value = 2;
		Frames(1);
		Assert.Equal(2, slider.value);
	}

	[Theory]
	[InlineData(1, "SHOW FPS")]
	[InlineData(0, "FPS OFF")]
	public void FpsButtonIsRelabelledOnlyWhenFpsIsOne(int fps, string shown)
	{
		PlayerPrefs.SetInt("FPS", fps);
		Text label = Label("fps", "FPS OFF");
		Attach<check_fps_button>().text_to_update = label.gameObject;

		Frames(1);
		// With FPS other than 1, the label keeps its starting text.
		Assert.Equal(shown, label.text);
	}

	[Fact]
	public void ScreenNeverSleepsAndTheSkyboxExposureIsPointNine()
	{
		Attach<sleepscreendisable>();
		Attach<skybox_exposure>();

		Frames(1);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Equal(0.9f, RenderSettings.skybox.GetFloat("_Exposure"));
	}
}
