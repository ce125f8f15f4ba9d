/*
 * Checks the splash timeline on start-up and that the music and sound switches survive a quit and
 * restart through PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void SplashPlaysThreeBubblesThenOpensTheMenu()
	{
		Run("wait 0.05");
		Assert.True(Find<Animator>("Splash").GetBool("Splash"));
		// By 2.15 seconds three bubbles have sounded and level 0 is still loaded; by 2.35 the menu
		// is up, which is why the other tests wait 2.5 first.
		Run("wait 2.1");
		Assert.Equal(3, Count(Printed(), "Sound: Bubble"));
		Assert.Equal(0, Application.loadedLevel);
		Run("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MusicAndSoundSwitchesAreSavedForTheNextRun()
	{
		Run("wait 2.5");
		Assert.Contains("Sound: music0", Printed());
		AudioController audio = Find<AudioController>("AudioController");
		Assert.True(audio.musicSource.isPlaying);

		Run("click MusicOn");
		Assert.False(audio.musicSource.isPlaying);
		Assert.True(Find<Image>("MusicOff").enabled);
		Assert.Equal(0, PlayerPrefs.GetInt("musicState"));
		Run("click MusicOn");
		Assert.True(audio.musicSource.isPlaying);
		Assert.False(Find<Image>("MusicOff").enabled);

		Run("click SoundOn");
		Assert.True(Find<Image>("SoundOff").enabled);
		// With sound switched off, clicking Play must print no sound0.
		Run("click Play");
		Assert.DoesNotContain("Sound: sound0", Printed());

		Host.Quit();
		Host.Start();
		Run("wait 2.5");
		Assert.True(Find<Image>("SoundOff").enabled);
		Assert.False(Find<Image>("MusicOff").enabled);
		Assert.Equal(0, Find<AudioController>("AudioController").soundState);
		Assert.Contains("Sound: music0", Printed());
	}
}
