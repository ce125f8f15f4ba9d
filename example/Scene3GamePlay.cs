// Scene 3: the sorting game's level, built by GameController from the saved game type and order.
using UnityEngine;

public static partial class Scenes
{
	static readonly float[] Eight = { -7.2f, -0.48f, -4, 5.74f, -0.1f, 3.96f, 4.32f, 5.51f, 8.57f, 4.6f, -2.85f, 0.97f, 1.19f, 0.17f, 5.77f, 0.79f };
	static readonly float[] Nine = { -8.55f, -0.48f, -4, 5.74f, -0.1f, 3.96f, 4.32f, 5.51f, 8.57f, 4.6f, -4.56f, 0.97f, -0.52f, 0.17f, 4.06f, 0.79f, 8.52f, -0.44f };

	static GameObject Drawn(string name, Transform parent = null, float x = 0, float y = 0)
	{
		GameObject go = Obj(name, parent, x, y);
		go.AddComponent<SpriteRenderer>();
		return go;
	}

	static GameObject Layout(string name, float[] at)
	{
		GameObject layout = Obj(name);
		for (int i = 0; i < at.Length / 2; i++)
		{
			GameObject item = Drawn("Item" + (i + 1), layout.transform, at[2 * i], at[2 * i + 1]);
			item.AddComponent<Item>();
			item.AddComponent<ObjectAnimations>();
		}
		layout.SetActive(false);
		return layout;
	}

	static GameObject Holder(string name, params float[] xs)
	{
		GameObject holder = Obj(name);
		for (int i = 0; i < xs.Length; i++)
		{
			GameObject box = Drawn("Box" + (i + 1), holder.transform, xs[i], -5);
			box.AddComponent<Slot>();
			Drawn("Picture", box.transform);
		}
		holder.SetActive(false);
		return holder;
	}

	static void GamePlay()
	{
		GameObject play = Obj("GamePlay");
		GameController controller = play.AddComponent<GameController>();
		DragDrop drag = play.AddComponent<DragDrop>();
		drag.giftNamePattern = "a_toy_";
		drag.giftNum = 37;
		ShadowCreator shadows = play.AddComponent<ShadowCreator>();
		shadows.MarginX = 0.1f;
		shadows.MarginY = -0.1f;
		Drawn("MainBG");
		controller.eightObjects = Layout("EightObjects", Eight);
		controller.nineObjects = Layout("NineObjects", Nine);
		controller.eightObjectsHolder = Holder("EightHolder", -4, 4);
		controller.nineObjectsHolder = Holder("NineHolder", -6, 0, 6);

		Tutorial tutorial = Obj("TutorialOrigin", null, -9, -6).AddComponent<Tutorial>();
		tutorial.Path = "ShapeObjects/";
		tutorial.enabled = false;
		Drawn("Hand", tutorial.transform);

		Transform particle = Engine.Prefab("Particle").transform;
		particle.gameObject.AddComponent<SpriteRenderer>();
		particle.gameObject.AddComponent<ParticleDestroyer>();
		Obj("EffectScript").AddComponent<ParticleScript>().ParticlePrefab = particle;

		drag.fade = Obj("fade");
		drag.fade.AddComponent<RectTransform>().sizeDelta = new Vector2(2048, 1536);
		drag.fade.AddComponent<Animation>().AddClip(new AnimationClip { length = 1 }, "fade");

		drag.kuzucuk_gift = Drawn("kuzucuk_gift");
		drag.kuzucuk_gift.AddComponent<SetGiftImage>();
		drag.toy = Drawn("Gift", drag.kuzucuk_gift.transform);
		Drawn("Toy", drag.toy.transform);
		drag.kuzucuk_house = Drawn("kuzucuk_house", null, 0, 6);
		drag.kuzucuk_house.AddComponent<Animation>();

		LoadLevel loader = Loader();
		Button("Back", () => loader.openScene(2), loader.backGameSound);
		Analytics();
	}
}
