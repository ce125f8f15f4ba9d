// The host: the engine's player part. It builds the scenes (Scenes.cs), starts at scene 0 and
// runs the frames and input that standard input asks for.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Host.Start();
		string line;
		while ((line = Console.ReadLine()) != null && Host.Command(line))
		{
		}
		Host.Quit();
	}
}
