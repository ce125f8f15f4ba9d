/*
 * Checks the shape catalogues and the sprites they point to. Groups 1 to 4 are read from one
 * catalogue and groups 5 to 7 from another. Each group must form a full 3 by 3 grid of shape
 * against one varied attribute: colour, but pattern for group 6 and version for group 7. Each
 * item's picture and box sprites must load from Resources. Afterwards the backgrounds and the toy
 * room sprites are checked the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class CatalogueTests
{
	/// <summary>
	/// Indexed by group minus one, so groups 1 and 2 share the a_cuval_ box sprites.
	/// </summary>
	static readonly string[] HolderSets = { "a_cuval_", "a_cuval_", "a_alet_", "a_klube_" };

	static void Exists(string path)
	{
		Assert.True(Resources.Load<Sprite>(path) != null, path + " is missing");
	}

	[Fact]
	public void EveryGroupIsAFullGridWithAllItsSprites()
	{
		// Stays null until group 5 sets it; groups 6 and 7 must then match it.
		List<string> shapeGameShapes = null;
		for (int g = 1; g <= 7; g++)
		{
			List<ObjectItem> items = new ParseObjects().parseObjects(g < 5 ? "ShapeObjects/objects" : "ShapeObjects/shapeObjects", "g" + g);
			Func<ObjectItem, string> varied = i => g == 6 ? i.Pattern : g == 7 ? i.Version : i.Color;
			List<string> shapes = items.Select(i => i.Shape).Distinct().OrderBy(s => s).ToList();
			Assert.Equal(3, shapes.Count);
			Assert.Equal(3, items.Select(varied).Distinct().Count());
			// With exactly 3 shapes and 3 values, 9 distinct pairs means every combination occurs
			// at least once.
			Assert.Equal(9, items.Select(i => i.Shape + "/" + varied(i)).Distinct().Count());
			foreach (ObjectItem i in items)
			{
				if (g < 5)
				{
					Assert.NotEqual("s", i.Color);
					Exists("ShapeObjects/" + i.Name);
					Exists("Holders/" + HolderSets[g - 1] + i.Color);
					Exists("Holders/" + HolderSets[g - 1] + "scale");
				}
				else
				{
					Exists("ShapeObjects/Game3/" + i.Name);
					Exists("Holders/a_kutu_" + i.Shape);
				}
			}
			if (g >= 5)
				Assert.Equal(shapeGameShapes = shapeGameShapes ?? shapes, shapes);
		}
		foreach (string background in new[] { "a_orman", "a_hangar", "a_kuzucuk_ev", "a_kutuphane" })
			Exists("Backgrounds/" + background);
		for (int t = 0; t < 37; t++)
			Exists("ToyRoom/a_toy_" + t);
		Exists("ToyRoom/ref_open");
		Exists("ToyRoom/ref_close");
	}
}
