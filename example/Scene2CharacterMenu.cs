using UnityEngine;

public static partial class Scenes
{
	static void CharacterMenu()
	{
		Analytics();
		LoadLevel loader = Loader();
		MainMenu menu = Obj("MainMenu").AddComponent<MainMenu>();
		menu.objectLoading = loader.objectLoading;
		menu.kuzucuk = Obj("kuzucuk");
		menu.kuzucuk.AddComponent<SpriteRenderer>();
		menu.kuzucuk.AddComponent<Animator>();
		menu.front = Vector3.one;
		Button("isima", () => loader.openScene(4)).gameObject.AddComponent<Animator>();
		foreach (string type in new[] { "renk", "boyut", "sekil" })
			Button(type, () => menu.openGame(type));
		Button("Back", () => loader.openScene(1), loader.backGameSound);
	}
}
