using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class GamePlayTests : GameTest
{
	static readonly string[] Word = { "", "cuval", "cuval", "alet", "klube" };

	public GamePlayTests()
	{
		Run("wait 2.5");
	}

	/// <summary>Opens scene 3 at a saved level, as the character menu and an earlier run would leave it.</summary>
	protected void Level(int type, int order)
	{
		PlayerPrefs.SetInt("game_type", type);
		PlayerPrefs.SetInt("game_order_" + type, order);
		Application.LoadLevel(3);
		Run("wait 0.1");
	}

	/// <summary>Every level 1-21 and a random one above: eight or nine pictures of one group, sorted by colour into boxes of the group.</summary>
	[Fact]
	public void ColourGameBuildsEveryLevel()
	{
		for (int order = 1; order <= 22; order++)
		{
			Level(1, order);
			var round = Round();
			int group = round.Item1[0].imageName[1] - '0';
			Assert.Equal(new[] { "", "a_orman", "a_orman", "a_hangar", "a_kuzucuk_ev" }[group], Find<SpriteRenderer>("MainBG").sprite.name);
			foreach (Item item in round.Item1)
			{
				Assert.Equal("g" + group + "_", item.imageName.Substring(0, 3));
				Assert.Equal(item.imageName.Split('_')[2], item.Properity);
				Assert.Contains(item.transform.localScale.x, new[] { 1, 0.9f, 0.7f, 0.5f });
			}
			foreach (Slot box in round.Item2)
				Assert.Equal("a_" + Word[group] + "_" + box.Properity, box.GetComponent<SpriteRenderer>().sprite.name);
		}
		Assert.Contains("Sound: music0", Printed());
		Assert.False(Find<AudioController>("AudioController").musicSource.isPlaying);
		SpriteRenderer gift = Find<SpriteRenderer>("kuzucuk_gift");
		Assert.Equal(new Vector3(10.24f - gift.bounds.size.x / 2, -7.68f - gift.bounds.size.y / 2, -9.7f), gift.transform.position);
	}

	/// <summary>Levels 1-18 and above: large, medium and small pictures, each fitting the boxes at least as big as its own.</summary>
	[Fact]
	public void SizeGameBuildsEveryLevel()
	{
		for (int order = 1; order <= 19; order++)
		{
			Level(2, order);
			var round = Round();
			foreach (Item item in round.Item1)
			{
				float own = round.Item2.Single(b => b.Properity == item.Properity).transform.localScale.x;
				Assert.Contains(item.Properity, "gms");
				foreach (Slot box in round.Item2)
					Assert.Equal(box.transform.localScale.x >= own, item.transform.localScale.x <= box.transform.localScale.x);
			}
			foreach (Slot box in round.Item2)
				Assert.Equal("a_" + Word[round.Item1[0].imageName[1] - '0'] + "_scale", box.GetComponent<SpriteRenderer>().sprite.name);
		}
	}

	/// <summary>Levels 1-18 and above: shapes from the shape catalogue sorted into a_kutu_ boxes, tutorial pictures from Game3.</summary>
	[Fact]
	public void ShapeGameBuildsEveryLevel()
	{
		for (int order = 1; order <= 19; order++)
		{
			Level(3, order);
			var round = Round();
			foreach (Item item in round.Item1)
				Assert.Equal(item.imageName.Split('_')[1], item.Properity);
			foreach (Slot box in round.Item2)
				Assert.Equal("a_kutu_" + box.Properity, box.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name);
		}
	}

	/// <summary>Level 5: the second colour's pictures may take the third picture's shape, not only the one forced third picture.</summary>
	[Fact]
	public void LevelFiveGivesTheSecondColourTheThirdShape()
	{
		int extra = 0;
		for (int i = 0; i < 12; i++)
		{
			Printed();
			Level(1, 5);
			string[] picked = Regex.Matches(Printed(), @"^g\d_\w+$", RegexOptions.Multiline).Cast<Match>().Take(3).Select(m => m.Value.Trim()).ToArray();
			string second = picked[1].Split('_')[2], third = picked[2].Split('_')[1];
			extra += Round().Item1.Count(t => t.Properity == second && t.imageName.Split('_')[1] == third) - (picked[2].EndsWith(second) ? 1 : 0);
		}
		Assert.True(extra > 0);
	}

	/// <summary>Checks the rules every round keeps and returns its pictures and boxes.</summary>
	protected static Tuple<Item[], Slot[]> Round()
	{
		GameObject layout = GameObject.Find("NineObjects") ?? GameObject.Find("EightObjects");
		int n = layout.transform.childCount;
		Item[] items = Enumerable.Range(0, n).Select(i => layout.transform.GetChild(i).GetComponent<Item>()).ToArray();
		Assert.True(n == 8 && GameObject.Find("NineObjects") == null || n == 9);
		Assert.Equal(n, DragDrop.MaxScore);
		Assert.Equal(n, DragDrop.Score);
		Assert.Null(GameObject.Find(n == 8 ? "NineHolder" : "EightHolder"));
		Slot[] boxes = Enumerable.Range(0, n - 6).Select(i => GameObject.Find(n == 8 ? "EightHolder" : "NineHolder").transform.GetChild(i).GetComponent<Slot>()).ToArray();
		Assert.Equal(boxes.Length, boxes.Select(b => b.Properity).Intersect(items.Select(i => i.Properity)).Count());
		foreach (Item item in items)
		{
			SpriteRenderer r = item.GetComponent<SpriteRenderer>(), shadow = item.transform.GetChild(0).GetComponent<SpriteRenderer>();
			Assert.Equal(item.imageName, r.sprite.name);
			Assert.Equal(boxes.Single(b => b.Properity == item.Properity).transform.position, item.TrueSlot);
			Assert.True(shadow.sprite == r.sprite && !shadow.gameObject.activeSelf && item.transform.childCount == 1);
		}
		Transform tutorial = GameObject.Find("TutorialOrigin").transform;
		Assert.Equal(4, tutorial.childCount);
		for (int i = 1; i < 4; i++)
			Assert.Contains(tutorial.GetChild(i).GetComponent<SpriteRenderer>().sprite.name, items.Select(t => t.imageName));
		Assert.Equal(-1, Find<Animation>("fade")["fade"].speed);
		return Tuple.Create(items, boxes);
	}
}
