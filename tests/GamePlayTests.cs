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

	/// <summary>Picked, dragged with its shadow, dropped elsewhere it goes back; dropped on its box it snaps in, sparkles and scores.</summary>
	[Fact]
	public void APictureDroppedOnItsBoxScores()
	{
		Level(1, 1);
		Item item = Round().Item1[0];
		Vector3 home = item.transform.position, away = new Vector3(0, -2, 0);
		Printed();
		Run("touch began " + Px(home), "touch moved " + Px(away));
		Assert.Contains("Sound: sound15", Printed());
		Assert.Equal(2, item.Position);
		Assert.Equal(new Vector3(0, -2, -1), item.transform.position);
		Assert.True(item.transform.GetChild(0).gameObject.activeSelf);
		Run("touch ended " + Px(away), "wait 1.5");
		Assert.True(Vector3.Distance(home, item.transform.position) <= 0.1f);

		Drag(item, item.TrueSlot);
		Run("wait 0.1");
		Assert.Equal(item.TrueSlot, item.transform.position);
		Assert.Equal(DragDrop.MaxScore - 1, DragDrop.Score);
		Assert.Contains("Sound: sound2", Printed());
		Assert.Equal(item.TrueSlot, Find<Transform>("Particle0").position);
		Run("wait 2");
		Assert.Null(GameObject.Find("Particle0"));
		Assert.False(item.GetComponent<SpriteRenderer>().enabled);
	}

	/// <summary>A wrong box plays clip 3 and sends the picture back under its own name, though another picture crossed that box meanwhile.</summary>
	[Fact]
	public void AWrongBoxSendsThePictureBack()
	{
		Level(1, 1);
		var round = Round();
		Item item = round.Item1[0], other = round.Item1[1];
		Vector3 home = item.transform.position, wrong = round.Item2.First(b => b.Properity != item.Properity).transform.position;
		Drag(item, wrong);
		Run("wait 0.2");
		Assert.Contains("Sound: sound3", Printed());
		Drag(other, wrong, wrong + new Vector3(0, 0.2f, 0), other.TrueSlot);
		Run("wait 1.5");
		Assert.Equal("Item1", item.name);
		Assert.True(Vector3.Distance(home, item.transform.position) <= 0.1f);
		Assert.Equal(DragDrop.MaxScore - 1, DragDrop.Score);
	}

	/// <summary>A picture let go over the edge of its box lands there, whatever the frame it is let go on.</summary>
	[Fact]
	public void APictureLetGoOverTheEdgeOfItsBoxLands()
	{
		Level(2, 2);
		var round = Round();
		foreach (Item item in round.Item1)
		{
			Vector3 box = item.TrueSlot, home = item.transform.position;
			Drag(item, box + (home - box) * (round.Item2.Single(b => b.Properity == item.Properity).transform.localScale.x * 1.4f / Vector3.Distance(home, box)));
			Assert.Equal(3, item.Position);
		}
	}

	/// <summary>A picture gliding into its box cannot be picked and dragged away.</summary>
	[Fact]
	public void APlacedPictureCannotBePickedAgain()
	{
		Level(1, 1);
		Item item = Round().Item1[0];
		Drag(item, item.TrueSlot + new Vector3(1, 0.8f, 0));
		Run("wait 0.05");
		Assert.Equal(3, item.Position);
		Printed();
		Run("touch began " + Px(item.transform.position), "touch moved 1024 568", "touch ended 1024 568", "wait 1");
		Assert.DoesNotContain("Sound: sound15", Printed());
		Assert.Equal(item.TrueSlot, item.transform.position);
		Assert.Equal(DragDrop.MaxScore - 1, DragDrop.Score);
	}

	/// <summary>A level's end saves progress, fades with clip 4 and builds the next; the second level first delivers a won toy.</summary>
	[Fact]
	public void ALevelEndSavesProgressAndTheSecondWinsAToy()
	{
		Level(1, 1);
		DragDrop drag = Find<DragDrop>("GamePlay");
		Item[] items = Sort();
		Assert.All(items, i => Assert.Equal(0, i.transform.childCount));
		Assert.Equal(2, PlayerPrefs.GetInt("game_order_1"));
		Assert.Equal(1, Find<Animation>("fade")["fade"].speed);
		Assert.Contains("Sound: sound4", Printed());
		Assert.False(PlayerPrefs.HasKey("NewToy"));
		Run("wait 1.5");
		Assert.Equal(2, Find<GameController>("GamePlay").gameOrder);
		Round();

		Transform gift = drag.kuzucuk_gift.transform;
		Vector3 below = gift.position;
		Sort();
		Assert.True(drag.giftAnim);
		Assert.Equal(1, PlayerPrefs.GetInt("NewToy"));
		string toy = drag.toy.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name;
		Assert.Equal(1, PlayerPrefs.GetInt(toy));
		bool rose = false, flew = false, sparkled = false;
		for (int i = 0; i < 200 && drag.giftAnim; i++)
		{
			Assert.Equal(-1, Find<Animation>("fade")["fade"].speed);
			Run("wait 0.05");
			rose |= gift.position.y > -5.2f;
			flew |= drag.toy.transform.parent == null;
			sparkled |= GameObject.Find("ToyEffect") != null;
		}
		Assert.True(rose && flew && sparkled && !drag.giftAnim);
		Assert.Equal(below, gift.position);
		Assert.Contains("Sound: sound4", Printed());
		Run("wait 1.6");
		Assert.Equal(3, PlayerPrefs.GetInt("game_order_1"));
		Round();
	}

	/// <summary>The first toy comes with the second level, the next as many levels later as the countdown was set to, 2 to 4.</summary>
	[Fact]
	public void ToysComeEverySecondToFourthLevel()
	{
		Level(2, 1);
		DragDrop drag = Find<DragDrop>("GamePlay");
		int due = 2;
		for (int level = 1, toys = 0; toys < 2; level++)
		{
			Sort();
			Assert.Equal(level == due, PlayerPrefs.HasKey("NewToy"));
			if (level == due)
			{
				toys++;
				Assert.InRange(drag.gift, 2, 4);
				due += drag.gift;
				PlayerPrefs.DeleteKey("NewToy");
			}
			Run("wait 8");
		}
	}

	/// <summary>After 7 s without a touch the hand shows a sample picture's move; with one picture left it shows that one.</summary>
	[Fact]
	public void IdleHintsShowAMoveThenTheLastPicture()
	{
		Level(3, 1);
		Item[] items = Round().Item1;
		Run("wait 6.5");
		Assert.False(Find<Tutorial>("TutorialOrigin").enabled);
		Hint(items);
		foreach (Item item in items.Take(items.Length - 1))
			Drag(item, item.TrueSlot);
		Run("wait 6.5");
		Assert.Same(items.Last(), Hint(items));
	}

	/// <summary>With several pictures left, the last-picture hint carries the last one's clone and hides it after.</summary>
	[Fact]
	public void LastPictureHintAmongSeveralCarriesTheLastOne()
	{
		Level(3, 1);
		Item[] items = Round().Item1;
		Tutorial tutorial = Find<Tutorial>("TutorialOrigin");
		tutorial.enabled = true;
		tutorial.FindLastGameObjects();
		Assert.Same(items.Last(), Hint(items));
		Assert.DoesNotContain(Enumerable.Range(1, tutorial.transform.childCount - 1), c => tutorial.transform.GetChild(c).GetComponent<SpriteRenderer>().enabled);
	}

	/// <summary>Follows the hand through one hint: to a picture, showing its clone, to that picture's box, and back.</summary>
	Item Hint(Item[] items)
	{
		Transform hand = GameObject.Find("TutorialOrigin").transform;
		Vector3 start = hand.position;
		Item carried = null;
		bool boxed = false;
		for (int i = 0; i < 600 && !(boxed && hand.position == start); i++)
		{
			Run("wait 0.0167");
			SpriteRenderer clone = Enumerable.Range(1, hand.childCount - 1).Select(c => hand.GetChild(c).GetComponent<SpriteRenderer>()).FirstOrDefault(r => r.enabled);
			if (carried == null && clone != null)
				carried = items.First(t => t.imageName == clone.sprite.name && Vector3.Distance(hand.position, new Vector3(t.FirstX, t.FirstY, 0)) <= 0.15f);
			boxed |= carried != null && Vector3.Distance(hand.position, carried.TrueSlot) <= 0.15f;
		}
		Assert.True(boxed && hand.position == start);
		return carried;
	}

	/// <summary>Sorts every picture of the level into its box by touch.</summary>
	Item[] Sort()
	{
		Item[] items = Round().Item1;
		foreach (Item item in items)
			Drag(item, item.TrueSlot);
		Run("wait 0.1");
		return items;
	}

	/// <summary>Picks the picture, drags it along the path, holds it a frame at the end and lets go.</summary>
	void Drag(Item item, params Vector3[] path)
	{
		Run("touch began " + Px(item.transform.position));
		foreach (Vector3 p in path)
			Run("touch moved " + Px(p));
		Run("touch stationary " + Px(path.Last()), "touch ended " + Px(path.Last()), "wait 0.05");
	}

	static string Px(Vector3 p)
	{
		return (int)Math.Round(1024 + 100 * p.x) + " " + (int)Math.Round(768 + 100 * p.y);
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
