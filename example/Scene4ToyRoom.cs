using System;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>Toys in rows under the fridge (right) and the cabinet (left); stored toys go to the ToyController, top centre.</summary>
	static void ToyRoom()
	{
		LoadLevel loader = Loader();
		ToyController controller = Obj("ToyController", null, 0, 6).AddComponent<ToyController>();
		controller.giftNamePattern = "a_toy_";
		controller.giftNum = 37;
		GameObject refr = Obj("refr", null, 7.5f, 2.5f), lib = Obj("lib", null, -7.5f, 2.5f);
		refr.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_close");
		foreach (GameObject holder in new[] { refr, lib })
		{
			holder.AddComponent<BoxCollider2D>().isTrigger = true;
			Holders holders = holder.AddComponent<Holders>();
			holders.giftNamePattern = "a_toy_";
			holders.giftNum = 37;
		}
		lib.GetComponent<BoxCollider2D>().size = new Vector2(3, 3);
		for (int i = 0; i < 37; i++)
		{
			string name = "a_toy_" + i;
			Sprite sprite = Resources.Load<Sprite>("ToyRoom/" + name);
			GameObject toy = Obj(name, null, -8.8f + 1.6f * (i % 12), -1.6f - 1.6f * (i / 12));
			SpriteRenderer shown = toy.AddComponent<SpriteRenderer>();
			shown.sprite = sprite;
			shown.enabled = false;
			toy.AddComponent<BoxCollider2D>().enabled = false;
			MoveToys move = toy.AddComponent<MoveToys>();
			move.giftNamePattern = "a_toy_";
			move.giftNum = 37;
			int r = Array.IndexOf(controller.holdItemsRef, name), l = Array.IndexOf(controller.holdItemsLib, name);
			if (r < 0 && l < 0)
				continue;
			GameObject place = r >= 0 ? Obj(name + "_yer", refr.transform, r % 2 - 0.5f, r / 2 - 1.5f) : Obj(name + "_yer", lib.transform, l - 1, 0);
			place.transform.localScale = new Vector3(0.5f, 0.5f, 1);
			shown = place.AddComponent<SpriteRenderer>();
			shown.sprite = sprite;
			shown.enabled = false;
		}
		Button("Back", () => loader.openScene(1), loader.backGameSound);
		Analytics();
	}
}
