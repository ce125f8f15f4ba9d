/*
 * Drives the menu with scripted clicks, presses and waits, then checks printed sound and analytics
 * lines, UI state, animator parameters, PlayerPrefs and the loaded level. Timed steps sit between
 * two waits, so one check falls before a delay ends and the next falls after it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// Counts both character lines together, so a check does not depend on which of the two was
	/// played; for example, one sound7 and no sound8 gives 1.
	/// </summary>
	static int Lines(string printed)
	{
		return Count(printed, "Sound: sound7") + Count(printed, "Sound: sound8");
	}

	[Fact]
	public void PlayFillsTheLoadingBarThenOpensTheCharacterMenuAndBackReturns()
	{
		Run("wait 122.5", "click Play");
		Assert.Contains("Sound: sound0", Printed());
		// Half a second into the load the bar must be about half full while level 1 is still
		// loaded, and half a second later level 2 must be up.
		Run("wait 0.5");
		Assert.True(Find<Image>("LoadingBG").enabled);
		Assert.InRange(Find<Image>("LoadingBar").fillAmount, 0.45f, 0.55f);
		Assert.Equal(1, Application.loadedLevel);
		Run("wait 0.5");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Contains("Sound: music0", Printed());
		Run("click Back", "wait 1");
		Assert.Contains("Sound: sound1", Printed());
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void CharacterSpeaksEveryFourOrFiveSecondsAndIsimaHintsANewToy()
	{
		Run("wait 2.5");
		PlayerPrefs.SetInt("NewToy", 1);
		Run("click Play", "wait 1.1");
		Assert.Contains("Analytics: screen Character Chooser", Printed());
		Assert.True(Find<Animator>("isima").GetBool("play"));
		Animator kuzucuk = Find<Animator>("kuzucuk");
		Assert.Equal(1, kuzucuk.GetInteger("state"));
		// The count goes from 1 to 0 and back to 1, so these checks rely on each Printed() call
		// returning only output printed since the previous call.
		Run("wait 0.5");
		Assert.Equal(1, Lines(Printed()));
		Run("wait 2.5");
		Assert.Equal(0, kuzucuk.GetInteger("state"));
		Assert.Equal(0, Lines(Printed()));
		Run("wait 2.5");
		Assert.Equal(1, kuzucuk.GetInteger("state"));
		Assert.Equal(1, Lines(Printed()));
	}

	[Theory]
	[InlineData("renk", 1, "Color")]
	[InlineData("boyut", 2, "Size")]
	[InlineData("sekil", 3, "Shape")]
	public void ChoosingAGameSavesItsTypeAndOpensScene3Once(string game, int type, string screen)
	{
		// Clicking the game twice must play sound6 only once, and game_type must not be saved at
		// 0.9 seconds but must be saved by 1.1.
		Run("wait 2.5", "click Play", "wait 1.1", "click " + game, "click " + game, "wait 0.9");
		Assert.Equal(1, Count(Printed(), "Sound: sound6"));
		Assert.False(PlayerPrefs.HasKey("game_type"));
		Run("wait 0.2");
		Assert.Equal(type, PlayerPrefs.GetInt("game_type"));
		Assert.Contains("Analytics: screen GamePlay-" + screen, Printed());
		Assert.True(Find<Image>("LoadingBG").enabled);
		Run("wait 1");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(type, Find<GameController>("GamePlay").type);
	}

	[Fact]
	public void HoldingTheParentGateOpensScene3AndAReleasedFillDrains()
	{
		Run("wait 2.5", "press ParentGate", "wait 1");
		Assert.True(Find<Text>("Hold").enabled);
		Assert.InRange(Find<Image>("ParentSlider").fillAmount, 0.55f, 0.65f);
		// After release, Hold must still be shown at 1.5 seconds and be gone by 1.7, with the fill
		// back at 0 and no scene opened.
		Run("release ParentGate", "wait 1.5");
		Assert.True(Find<Text>("Hold").enabled);
		Run("wait 0.2");
		Assert.False(Find<Text>("Hold").enabled);
		Assert.Equal(0, Find<Image>("ParentSlider").fillAmount);
		Assert.Equal(1, Application.loadedLevel);
		Run("press ParentGate", "wait 1.9");
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void QuittingClearsTheSavedLevelsButKeepsTheSwitches()
	{
		Run("wait 2.5", "click MusicOn", "click SoundOn");
		for (int i = 1; i < 4; i++)
			PlayerPrefs.SetInt("game_order_" + i, 5);
		Host.Quit();
		Host.Start();
		for (int i = 1; i < 4; i++)
			Assert.False(PlayerPrefs.HasKey("game_order_" + i));
		Assert.Equal(0, PlayerPrefs.GetInt("musicState"));
		Assert.Equal(0, PlayerPrefs.GetInt("soundState"));
	}
}
