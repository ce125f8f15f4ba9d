// The scenes, built from code as the engine would load them: the objects that the scripts look
// up by name, with their components, inspector values and button wiring.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>Pointer down (true) and up (false) on the press-and-hold objects of this scene.</summary>
	public static Dictionary<string, Action<bool>> Holds = new Dictionary<string, Action<bool>>();

	public static void Register()
	{
		Add(0, Splash);
		Add(1, MainMenu);
		Add(2, CharacterMenu);
		Add(3, GamePlay);
		Add(4, ToyRoom);
	}

	static void Add(int level, Action build)
	{
		Engine.Scenes[level] = () => { Holds.Clear(); build(); };
	}

	static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent, false);
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	static Image Image(string name, Transform parent = null, bool enabled = true)
	{
		Image image = Obj(name, parent).AddComponent<Image>();
		image.enabled = enabled;
		return image;
	}

	static Button Button(string name, params Action[] onClick)
	{
		GameObject go = Obj(name);
		go.AddComponent<Image>();
		Button button = go.AddComponent<Button>();
		foreach (Action a in onClick)
			button.onClick.AddListener(a);
		return button;
	}

	static AudioClip Clip(string name, float seconds)
	{
		return AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);
	}

	static void Analytics()
	{
		Obj("GAv3").AddComponent<GoogleAnalyticsV3>();
	}

	/// <summary>LoadLevel with its Loading object: the loading bar's button and images, hidden.</summary>
	static LoadLevel Loader()
	{
		LoadingScript loading = Obj("Loading").AddComponent<LoadingScript>();
		loading.bgImg = Image("LoadingBG", loading.transform, false);
		loading.outImg = Image("LoadingFrame", loading.transform, false);
		loading.btn = Button("LoadingBar");
		loading.btn.transform.SetParent(loading.transform, false);
		loading.btn.GetComponent<Image>().fillAmount = 0;
		loading.btn.gameObject.SetActive(false);
		LoadLevel loader = Obj("LoadLevel").AddComponent<LoadLevel>();
		loader.objectLoading = loading.gameObject;
		return loader;
	}

	static void Splash()
	{
		GameObject splash = Obj("Splash");
		Splash script = splash.AddComponent<Splash>();
		script.Bubble = Clip("Bubble", 0.3f);
		splash.AddComponent<Animator>();
		splash.AddComponent<AudioSource>().clip = script.Bubble;
	}

	static void MainMenu()
	{
		GameObject audio = Obj("AudioController");
		AudioController controller = audio.AddComponent<AudioController>();
		controller.isPersistant = true;
		controller.musicSource = audio.AddComponent<AudioSource>();
		controller.soundSource = audio.AddComponent<AudioSource>();
		controller.musicList = new[] { Clip("music0", 120) };
		controller.soundList = new AudioClip[17];
		for (int i = 0; i < 17; i++)
			controller.soundList[i] = Clip("sound" + i, 1);
		Analytics();
		LoadLevel loader = Loader();
		Button("MusicOn");
		Button("SoundOn");
		Image("MusicOff");
		Image("SoundOff");
		Button("Play", () => loader.openScene(2), loader.playGameSound);

		SliderButton gate = Obj("ParentGate").AddComponent<SliderButton>();
		gate.gameObject.AddComponent<Image>();
		gate.ParentSlider = Image("ParentSlider", gate.transform);
		gate.ParentSlider.fillAmount = 0;
		gate.ParentZoneButton = gate.gameObject;
		Obj("Hold", gate.transform).AddComponent<Text>().text = "Hold";
		Holds["ParentGate"] = down => { if (down) gate.ParentZoneButtonDrag(); else gate.ParentZoneDragButtonExit(); };
	}
}
