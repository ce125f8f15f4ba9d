// The host's command loop: one command a line (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>Starts the game afresh at scene 0, with the settings saved by an earlier run.</summary>
	public static void Start()
	{
		Engine.Reset();
		Scenes.Register();
		Engine.LoadLevel(0);
	}

	/// <summary>Carries out one command; false once the command is quit.</summary>
	public static bool Command(string line)
	{
		string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return true;
		switch (w[0])
		{
			case "wait":
				Engine.Run(Number(w[1]));
				break;
			case "touch":
				Input.SetTouch((TouchPhase)Enum.Parse(typeof(TouchPhase), w[1], true), Number(w[2]), Number(w[3]));
				Engine.Frame();
				break;
			case "click":
				GameObject button = GameObject.Find(w[1]);
				if (button == null || button.GetComponent<Button>() == null)
					Console.WriteLine("No active button " + w[1]);
				else
					button.GetComponent<Button>().onClick.Invoke();
				Engine.Frame();
				break;
			case "press":
			case "release":
				if (Scenes.Holds.ContainsKey(w[1]) && GameObject.Find(w[1]) != null)
					Scenes.Holds[w[1]](w[0] == "press");
				else
					Console.WriteLine("Nothing to hold named " + w[1]);
				Engine.Frame();
				break;
			case "screen":
				foreach (GameObject go in Engine.Objects.Where(o => o.activeInHierarchy))
					Console.WriteLine(Describe(go));
				break;
			case "quit":
				return false;
			default:
				Console.WriteLine("Unknown command: " + line);
				break;
		}
		return true;
	}

	public static void Quit()
	{
		Engine.Quit();
	}

	static float Number(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>What would be drawn of one object.</summary>
	static string Describe(GameObject go)
	{
		string s = go.name + " at " + go.transform.position + " scale " + go.transform.lossyScale;
		SpriteRenderer r = go.GetComponent<SpriteRenderer>();
		if (r != null)
			s += " sprite " + (r.sprite == null ? "none" : r.sprite.name) + " alpha " + r.color.a.ToString("F2") + (r.enabled ? " shown" : " hidden");
		Image image = go.GetComponent<Image>();
		if (image != null)
			s += " image fill " + image.fillAmount.ToString("F2") + (image.enabled ? " shown" : " hidden");
		Text text = go.GetComponent<Text>();
		if (text != null)
			s += " text \"" + text.text + "\"" + (text.enabled ? " shown" : " hidden");
		return s;
	}
}
