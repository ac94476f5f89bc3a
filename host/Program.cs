// The start: runs scene LoadingScreen on the engine stand-in, then the scenes it leads to (BattleBash), prints
// what a player would see change, and takes the player's actions from standard input, one a line:
//   type FIELD TEXT    type into a field      press BUTTON   press a button (as the scene's button does)
//   key KEY            press a key (Escape)   wait SECONDS   let the game run   end
//   stick X Y          push player 1's stick (held until the next stick line; stick 0 0 lets go)
//   touch N            tap touch button N (1 throw, 2 run, 3 jump, 4 crouch); hold N / release N keep it down
//   toggle NAME        tap a toggle           swipe left|right   swipe the principal menu to the next page
//   click LABEL        click an IMGUI button  (NAME#K names the K-th object of that name, as the printout does)
// The first scene is the argument (default LoadingScreen). While connected to other players the game runs on
// by itself; otherwise only during wait.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	static readonly Dictionary<string, string> shown = new Dictionary<string, string>();
	/// <summary>Set when a scene has just loaded: its objects are looked at once their scripts have started.</summary>
	static bool settle;

	public static int Main(params string[] args)
	{
		shown.Clear();
		Engine.Event += e => { if (e.StartsWith("scene ")) { shown.Clear(); settle = true; } Say(e); };
		LoadingScreenScene.Register();
		BattleBashScene.Register();
		LobbyScenes.Register();
		OlympicRaceScene.Register();
		SoccerFlagCannonScenes.Register();
		FightArenaScenes.Register();
		BomberChallengeScene.Register();
		DangerBridgeScenes.Register();
		BattleBashOnlineScene.Register();
		Engine.LoadScene(args.Length > 0 ? args[0] : LoadingScreenScene.Name);
		Run(1f);
		BlockingCollection<string> lines = new BlockingCollection<string>();
		TextReader input = Console.In;
		new Thread(() => { string l; while ((l = input.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
		while (!Engine.quitRequested)
		{
			// While connected to other players the game runs on between the player's actions.
			string line;
			if (Network.isServer || Network.isClient)
			{
				if (!lines.TryTake(out line)) { if (lines.IsCompleted) break; Run(Engine.frameTime); continue; }
			}
			else if (!lines.TryTake(out line, Timeout.Infinite)) break;
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			switch (words[0])
			{
				case "type":
					InputField field = words.Length > 1 ? Find(words[1])?.GetComponent<InputField>() : null;
					if (field == null) { Say("no field " + (words.Length > 1 ? words[1] : "")); break; }
					field.text = words.Length > 2 ? words[2] : "";
					Run(0.1f);
					break;
				case "press":
					Button button = words.Length > 1 ? Find(words[1])?.GetComponent<Button>() : null;
					if (button == null) { Say("no button " + (words.Length > 1 ? words[1] : "") + " to press"); break; }
					button.onClick.Invoke();
					Run(0.1f);
					break;
				case "key":
					if (words.Length < 2 || !Enum.TryParse(words[1], true, out KeyCode key)) { Say("no key " + (words.Length > 1 ? words[1] : "")); break; }
					// Pressed in a frame that has a physics step, so FixedUpdate sees it go down too.
					int steps = 0;
					Action step = () => steps++;
					Engine.FixedStep += step;
					do { steps = 0; Run(Engine.frameTime); } while (steps > 0);
					Engine.FixedStep -= step;
					Input.SetKey(key, true);
					Run(Engine.frameTime);
					Input.SetKey(key, false);
					break;
				case "stick":
					float[] xy = words.Skip(1).SelectMany(w => w.Split(' ')).Select(w => float.TryParse(w, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v) ? v : 0f).ToArray();
					foreach (string name in new[] { "LeftJoystick", "LeftJoystickRight" })
						if (GameObject.Find(name)?.GetComponent<Joystick>() is Joystick stick) stick.position = new Vector2(xy.Length > 0 ? xy[0] : 0, xy.Length > 1 ? xy[1] : 0);
					Run(Engine.frameTime);
					break;
				case "touch":
				case "hold":
				case "release":
					GameObject pad = words.Length > 1 ? GameObject.Find("TouchButton" + words[1]) : null;
					if (pad == null) { Say("no touch button " + (words.Length > 1 ? words[1] : "")); break; }
					foreach (MonoBehaviour mb in pad.GetComponents<MonoBehaviour>())
					{
						if (words[0] != "release") Engine.Call(mb, "OnPointerDown");
						if (words[0] == "touch") Engine.Call(mb, "OnClick");
						if (words[0] != "hold") Engine.Call(mb, "OnPointerUp");
					}
					Run(Engine.frameTime);
					break;
				case "toggle":
					Toggle toggle = words.Length > 1 ? Find(words[1])?.GetComponent<Toggle>() : null;
					if (toggle == null) { Say("no toggle " + (words.Length > 1 ? words[1] : "")); break; }
					toggle.isOn = toggle.group != null || !toggle.isOn;
					Run(0.1f);
					break;
				case "swipe":
					SwipeMenuControl swipe = GameObject.Find("MyPrincipalMenuUI")?.GetComponent<SwipeMenuControl>();
					if (swipe == null || words.Length < 2 || words[1] != "left" && words[1] != "right") { Say("no swipe " + (words.Length > 1 ? words[1] : "")); break; }
					if (words[1] == "left") swipe.SwipeLeft(); else swipe.SwipeRight();
					Run(0.1f);
					break;
				case "click":
					GUI.Click(words.Length > 1 ? line.Trim().Substring(6) : "");
					Run(0.1f);
					break;
				case "wait":
					Run(words.Length > 1 && float.TryParse(words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float s) ? s : 1f);
					break;
				case "end":
					return 0;
				default:
					Say("unknown action " + words[0]);
					break;
			}
		}
		return 0;
	}

	static void Run(float seconds)
	{
		float end = Time.unscaledTime + seconds - Engine.frameTime / 2;
		while (Time.unscaledTime < end && !Engine.quitRequested)
		{
			Engine.Frame();
			Look();
		}
	}

	static void Say(string what) { Console.WriteLine("[" + Time.unscaledTime.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "s] " + what); }

	/// <summary>Rounds where a player watches things move: there the printout tells where the spawned objects and the
	/// camera are, to the nearest half metre.</summary>
	static readonly string[] Watched = { "SoccerFunnyRound0", "CannonWarRound0", "CaptureTheFlagRound0", "CaptureTheFlagRound1", "DangerBridgeRound0", "DangerBridgeRound1", "BomberChallengeRound0" };
	static string Half(float v) { return ((float)Math.Round(v * 2) / 2 + 0f).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture); }

	static readonly Func<float>[] lives = { () => LifeP1IA.AtualLife, () => LifeP2IA.AtualLife, () => LifeP3IA.AtualLife, () => LifeP4IA.AtualLife };
	static readonly Func<float>[] livesOnline = { () => LifeP1.AtualLife, () => LifeP2.AtualLife, () => LifeP3.AtualLife, () => LifeP4.AtualLife };
	static readonly Func<float>[] livesBomber = { () => BomberChallengeP1.Life, () => BomberChallengeP2.Life, () => BomberChallengeP3.Life, () => BomberChallengeP4.Life };

	/// <summary>Prints what changed on screen: texts and fields, panels sliding or growing in or out, buttons shown
	/// or hidden, each player's character (in the arenas its life and death) and its leaving.</summary>
	static void Look()
	{
		if (settle) { settle = false; return; }
		Dictionary<string, string> now = new Dictionary<string, string>();
		Dictionary<GameObject, int> index = new Dictionary<GameObject, int>();
		Dictionary<string, int> count = new Dictionary<string, int>();
		foreach (GameObject go in Engine.Objects)
			if (go.activeInHierarchy) index[go] = count[go.name] = count.GetValueOrDefault(go.name) + 1;
		foreach (GameObject go in Engine.Objects.ToArray())
		{
			if (!go.activeInHierarchy) continue;
			string path = Path(go.transform, index);
			if (go.name.EndsWith("Panel") && In(go.transform)) now["panel " + path] = "in";
			Func<float>[] arena = Application.loadedLevelName == BattleBashScene.Name ? lives : Application.loadedLevelName.StartsWith("BattleBashMultiPlayer") || Application.loadedLevelName.StartsWith("FightArenaRound") || Application.loadedLevelName.StartsWith("CaptureTheFlagRound") ? livesOnline : Application.loadedLevelName == "BomberChallengeRound0" ? livesBomber : null;
			if (Watched.Contains(Application.loadedLevelName) && go.transform.parent == null && (go.name.EndsWith("(Clone)") || go.name == "Main Camera"))
				now[path] = "at (" + Half(go.transform.position.x) + ", " + Half(go.transform.position.y) + ", " + Half(go.transform.position.z) + ")";
			if (go.name.StartsWith("PlayerP") && go.name.EndsWith("(Clone)") && go.transform.parent == null && go.name.Length == 15)
			{
				float life = arena != null ? arena[go.name[7] - '1']() : 1;
				now["player " + go.name.Substring(0, 8)] = arena == null ? "here" : "life " + life + (life <= 0 ? ", dead" : "");
			}
			if (!OnScreen(go.transform)) continue;
			if (go.GetComponent<Text>() is Text t && t.enabled && t.text != "") now["text " + path] = "\"" + t.text.Replace("\n", "\\n") + "\"";
			if (go.GetComponent<InputField>() is InputField f && f.text != "") now["field " + path] = "\"" + f.text + "\"";
			if (go.GetComponent<Button>() != null) now["button " + path] = "shown";
		}
		foreach (KeyValuePair<string, string> gone in shown.Where(p => !now.ContainsKey(p.Key)).ToList())
		{
			shown.Remove(gone.Key);
			string panel = gone.Key.Substring(gone.Key.IndexOf(' ') + 1).Split('/')[0];
			if (!gone.Key.StartsWith("panel") && panel.EndsWith("Panel") && !now.ContainsKey("panel " + panel)) continue;
			Say(gone.Key + (gone.Key.StartsWith("panel") ? " out" : gone.Key.StartsWith("button") ? " hidden" : gone.Key.StartsWith("player") ? " left the arena" : gone.Value.StartsWith("at (") ? " gone" : " cleared"));
		}
		foreach (KeyValuePair<string, string> p in now)
			if (!shown.TryGetValue(p.Key, out string old) || old != p.Value) { shown[p.Key] = p.Value; Say(p.Key + " " + p.Value); }
	}

	/// <summary>Outside a panel, or inside panels that have slid in.</summary>
	static bool OnScreen(Transform t) { return t == null || (!t.name.EndsWith("Panel") || In(t)) && OnScreen(t.parent); }

	/// <summary>A panel is in when it has slid to its spot and grown to its size.</summary>
	static bool In(Transform t) { return t.localPosition.magnitude < 5f && t.localScale.x > 0.5f; }

	static string Path(Transform t, Dictionary<GameObject, int> index)
	{
		string name = t.name + (index.TryGetValue(t.gameObject, out int k) && k > 1 ? "#" + k : "");
		return t.parent == null || t.parent.name == "Canvas" ? name : Path(t.parent, index) + "/" + name;
	}

	/// <summary>An object on screen by name; NAME#K is the K-th of that name, as the printout tells them apart.</summary>
	static GameObject Find(string name)
	{
		int hash = name.LastIndexOf('#');
		if (hash < 0 || !int.TryParse(name.Substring(hash + 1), out int k)) return GameObject.Find(name);
		return Engine.Objects.Where(go => go.name == name.Substring(0, hash) && go.activeInHierarchy).ElementAtOrDefault(k - 1);
	}
}
