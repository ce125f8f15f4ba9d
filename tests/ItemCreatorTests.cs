/*
 * Builds scene 9 in code with an item creator, a reverse list and a tutorial hand, then loads that
 * scene. It passes six hand-built item properties to createItems. It then checks each created
 * item's position, box, sprite, hidden child and mirroring, and the three tutorial clones.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ItemCreatorTests : GameTest
{
	[Fact]
	public void CreateItemsBuildsTheLayoutTutorialImagesAndReverse()
	{
		// The builder goes into slot 9 before LoadLevel(9) runs, so loading that scene creates
		// these objects.
		Engine.Scenes[9] = () =>
		{
			GameObject creator = new GameObject("Creator");
			creator.AddComponent<ItemCreator>().sourcePath = "ShapeObjects/";
			creator.AddComponent<Reverse>().ReverseItemNumbers = "1,4";
			new GameObject("TutorialOrigin").AddComponent<Tutorial>().Path = "ShapeObjects/";
			new GameObject("Hand").transform.SetParent(GameObject.Find("TutorialOrigin").transform);
		};
		Engine.LoadLevel(9);
		string[] names = { "g1_apple_red", "g1_apple_blue", "g1_pear_red", "g1_pear_blue", "g1_cherry_red", "g1_cherry_blue" };
		List<ItemProperities> list = new List<ItemProperities>();
		for (int i = 0; i < 6; i++)
			list.Add(new ItemProperities(1024 + 100 * i, 768, 1124, 468, names[i], "g1"));
		Find<ItemCreator>("Creator").createItems(list, 1, 0);

		for (int i = 0; i < 6; i++)
		{
			Item item = Find<Item>("Item" + i);
			Assert.Equal(new Vector3(i, 0, 0), item.transform.position);
			Assert.Equal(new Vector3(1, 3, 0), item.TrueSlot);
			Assert.Equal("g1", item.Properity);
			Assert.Equal(names[i], item.GetComponent<SpriteRenderer>().sprite.name);
			Assert.Equal("FinalItem" + i, item.transform.GetChild(0).name);
			Assert.False(item.transform.GetChild(0).gameObject.activeSelf);
			// Only items 1 and 4, the ones listed in ReverseItemNumbers, are expected to be
			// mirrored with an x scale of -1.
			Assert.Equal(i == 1 || i == 4 ? -1 : 1, item.transform.localScale.x);
		}
		Transform tutorial = GameObject.Find("TutorialOrigin").transform;
		// The Hand plus three clones, one for each of the tutorial's three random picks.
		Assert.Equal(4, tutorial.childCount);
		foreach (int n in new[] { Tutorial.RandomValue1, Tutorial.RandomValue2, Tutorial.RandomValue3 })
		{
			SpriteRenderer clone = GameObject.Find("CloneItem" + n).GetComponent<SpriteRenderer>();
			Assert.Equal(names[n], clone.sprite.name);
			// The Color32 cast rounds alpha × 255 (banker's rounding), so a half-transparent alpha
			// of 127.5 reads as 128.
			Assert.Equal(128, ((Color32)clone.color).a);
			Assert.False(clone.enabled);
		}
	}
}
