// Test helpers: a fresh start of the game on the engine stand-in, and the player's hands.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	/// <summary>A new start: no objects, the clock at 0, PlayerPrefs as given, the game's shared flags as at launch.</summary>
	public static void Fresh(params (string key, object value)[] prefs)
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		foreach (var (key, value) in prefs)
			if (value is int i) PlayerPrefs.SetInt(key, i); else PlayerPrefs.SetString(key, (string)value);
		Database.UserActivated = 0;
		Database.CheckVersionOnetime = false;
		Database.DontCallReturnMyStatus = false;
		LoadingScreenAndMyName.enterWithoutCadastro = false;
		PlayerMovementIA.GoMoveIA = false;
		LifeP1IA.Respaw = LifeP1IA.ContactAnim1 = LifeP1IA.ContactAnim2 = false;
		LifeP1.Respaw = LifeP1.ContactAnim1 = LifeP1.ContactAnim2 = false;
		StaminaP2.AtualStamina = 100;
	}

	public static void Open(string scene, Action build)
	{
		Engine.RegisterScene(scene, build);
		Engine.LoadScene(scene);
	}

	public static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }
	public static string Text(string name) { return Find<Text>(name).text; }
	public static void Type(string field, string text) { Find<InputField>(field).text = text; Engine.Run(0.1f); }

	public static void Press(string button)
	{
		GameObject go = GameObject.Find(button);
		Assert.True(go != null, button + " is not on screen");
		go.GetComponent<Button>().onClick.Invoke();
		Engine.Run(0.1f);
	}

	/// <summary>Runs the start program with these lines as the player's input; returns what it printed.</summary>
	public static string RunStart(string input)
	{
		TextReader inBefore = Console.In;
		TextWriter outBefore = Console.Out;
		StringWriter output = new StringWriter();
		try
		{
			Console.SetIn(new StringReader(input));
			Console.SetOut(output);
			Engine.Reset();
			Program.Main();
		}
		finally { Console.SetIn(inBefore); Console.SetOut(outBefore); }
		return output.ToString();
	}
}

/// <summary>Fails the test whose scenario made a script throw: the engine stand-in prints each such exception as a line
/// on standard error.</summary>
sealed class ScriptFaults : TextWriter
{
	readonly TextWriter to = Console.Error;
	public override Encoding Encoding { get { return to.Encoding; } }
	public override void Write(char c) { to.Write(c); }
	public override void WriteLine(string line) { Assert.False(Peer.IsFault(line), "a script threw: " + line); to.WriteLine(line); }

	[ModuleInitializer]
	internal static void Watch() { Console.SetError(new ScriptFaults()); }
}
