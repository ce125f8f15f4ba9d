/*
 * Marks toys as won in PlayerPrefs, goes through Play and isima into the toy room, and moves toys
 * with simulated touch drags. The checks cover sprite and collider visibility, positions, the
 * fridge sprite and the saved toy values, where 1 means won and 2 means placed in its holder.
 * Visit re-enters the room after Back, so saved state can be checked on a fresh load.
 */
using System;
using UnityEngine;
using Xunit;

public class ToyRoomTests : GameTest
{
	/// <summary>From the start to the toy room with these toys won as play would win them.</summary>
	void EnterToyRoom(params int[] won)
	{
		Run("wait 2.5");
		foreach (int i in won)
			PlayerPrefs.SetInt("a_toy_" + i, 1);
		PlayerPrefs.SetInt("NewToy", 1);
		Visit();
	}

	void Visit()
	{
		Run("click Play", "wait 1.1", "click isima", "wait 1.1");
	}

	/// <summary>A touch drag in steps of at most 100 px, then a moment for the triggers.</summary>
	void Drag(int x, int y, int toX, int toY)
	{
		Run("touch began " + x + " " + y);
		// n is one more than the longest axis distance divided by 100, so each step is under 100
		// px and the last step lands exactly on the target; for example, a 670 by 410 px drag
		// gives n = 7.
		for (int i = 1, n = 1 + Math.Max(Math.Abs(toX - x), Math.Abs(toY - y)) / 100; i <= n; i++)
			Run("touch moved " + (x + (toX - x) * i / n) + " " + (y + (toY - y) * i / n));
		Run("touch ended " + toX + " " + toY, "wait 0.05");
	}

	static bool Shown(string name)
	{
		return Find<SpriteRenderer>(name).enabled;
	}

	[Fact]
	public void WonToysAreShownMovedAndStored()
	{
		EnterToyRoom(6, 14, 20);
		Assert.Contains("Analytics: screen Toy Room", Printed());
		Assert.False(Find<AudioController>("AudioController").musicSource.isPlaying);
		Assert.Equal(0, PlayerPrefs.GetInt("NewToy"));
		Assert.True(Shown("a_toy_20") && Find<BoxCollider2D>("a_toy_20").enabled);
		// A toy that was not won still has a key but stays hidden.
		Assert.True(PlayerPrefs.HasKey("a_toy_1") && !Shown("a_toy_1"));

		Drag(1424, 448, 1224, 448);
		Assert.Equal(new Vector3(2, -3.2f, 0), Find<Transform>("a_toy_20").position);
		Assert.Equal(new Vector3(-5.6f, -3.2f, 0), Find<Transform>("a_toy_14").position);
		Drag(1104, 608, 1774, 1018);
		Assert.Equal(2, PlayerPrefs.GetInt("a_toy_6"));
		Assert.True(!Shown("a_toy_6") && Shown("a_toy_6_yer"));
		Assert.Equal("ref_open", Find<SpriteRenderer>("refr").sprite.name);
		Drag(464, 448, 274, 1018);
		Assert.True(!Shown("a_toy_14") && Shown("a_toy_14_yer"));

		Run("click Back", "wait 1.1");
		Visit();
		Assert.Equal(new Vector3(2, -3.2f, 0), Find<Transform>("a_toy_20").position);
		// After a revisit, toy 6 stays hidden with its collider off, and its fridge place must be
		// hidden while toy 14's place is shown.
		Assert.False(Shown("a_toy_6") || Find<BoxCollider2D>("a_toy_6").enabled);
		Assert.True(Shown("a_toy_14_yer") && !Shown("a_toy_6_yer"));
	}

	[Fact]
	public void TheWrongHolderKeepsTheToy()
	{
		EnterToyRoom(16);
		Drag(784, 448, 1774, 1018);
		Assert.Equal(1, PlayerPrefs.GetInt("a_toy_16"));
		Assert.True(Shown("a_toy_16") && !Shown("a_toy_16_yer"));
		Assert.Equal("ref_close", Find<SpriteRenderer>("refr").sprite.name);
	}

	[Fact]
	public void TheClosedFridgeHidesTheFridgePlaces()
	{
		EnterToyRoom(6, 14);
		Drag(1104, 608, 1774, 1018);
		Drag(464, 448, 274, 1018);
		// One tap already saves ref_close while toy 6's place stays shown; only after two more
		// taps does the sprite read closed and that place hide.
		Run("touch began 1774 1018", "touch ended 1774 1018");
		Assert.Equal("ref_close", PlayerPrefs.GetString("ref"));
		Assert.True(Shown("a_toy_6_yer"));
		Run("touch began 1774 1018", "touch ended 1774 1018", "touch began 1774 1018", "touch ended 1774 1018");
		Assert.Equal("ref_close", Find<SpriteRenderer>("refr").sprite.name);
		Assert.True(!Shown("a_toy_6_yer") && Shown("a_toy_14_yer"));

		Run("click Back", "wait 1.1");
		Visit();
		Assert.True(!Shown("a_toy_6_yer") && Shown("a_toy_14_yer"));
	}
}
