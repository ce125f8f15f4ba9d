using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the example as a user would, from a fresh start with no saved settings, and keeps what it prints.</summary>
public abstract class GameTest : IDisposable
{
	readonly StringWriter printed = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected GameTest()
	{
		Console.SetOut(printed);
		File.Delete("PlayerPrefs.txt");
		Host.Start();
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected void Run(params string[] commands)
	{
		foreach (string c in commands)
			Host.Command(c);
	}

	/// <summary>What was printed since the last call.</summary>
	protected string Printed()
	{
		string s = printed.ToString();
		printed.GetStringBuilder().Clear();
		return s;
	}

	protected static int Count(string text, string part)
	{
		return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
	}

	protected static T Find<T>(string name)
	{
		GameObject go = GameObject.Find(name);
		Assert.True(go != null, name + " is not active");
		return go.GetComponent<T>();
	}
}
