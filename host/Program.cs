// The start: runs scene LoadingScreen on the engine stand-in, prints what a player would see change, and
// takes the player's actions from standard input, one a line:
//   type FIELD TEXT    type into a field      press BUTTON   press a button (as the scene's button does)
//   key KEY            press a key (Escape)   wait SECONDS   let the game run   end
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	static readonly Dictionary<string, string> shown = new Dictionary<string, string>();

	public static int Main()
	{
		shown.Clear();
		Engine.Event += e => Say(e);
		LoadingScreenScene.Register();
		Engine.LoadScene(LoadingScreenScene.Name);
		Run(1f);
		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			switch (words[0])
			{
				case "type":
					InputField field = words.Length > 1 ? GameObject.Find(words[1])?.GetComponent<InputField>() : null;
					if (field == null) { Say("no field " + (words.Length > 1 ? words[1] : "")); break; }
					field.text = words.Length > 2 ? words[2] : "";
					Run(0.1f);
					break;
				case "press":
					Button button = words.Length > 1 ? GameObject.Find(words[1])?.GetComponent<Button>() : null;
					if (button == null) { Say("no button " + (words.Length > 1 ? words[1] : "") + " to press"); break; }
					button.onClick.Invoke();
					Run(0.1f);
					break;
				case "key":
					if (words.Length < 2 || !Enum.TryParse(words[1], true, out KeyCode key)) { Say("no key " + (words.Length > 1 ? words[1] : "")); break; }
					Input.SetKey(key, true);
					Run(Engine.frameTime);
					Input.SetKey(key, false);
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

	/// <summary>Prints what changed on screen: texts and fields, panels sliding in or out, buttons shown or hidden.</summary>
	static void Look()
	{
		Dictionary<string, string> now = new Dictionary<string, string>();
		foreach (GameObject go in Engine.Objects.ToArray())
		{
			if (!go.activeInHierarchy) continue;
			string path = Path(go.transform);
			if (go.name.EndsWith("Panel") && go.transform.localPosition.magnitude < 5f) now["panel " + path] = "in";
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
			Say(gone.Key + (gone.Key.StartsWith("panel") ? " out" : gone.Key.StartsWith("button") ? " hidden" : " cleared"));
		}
		foreach (KeyValuePair<string, string> p in now)
			if (!shown.TryGetValue(p.Key, out string old) || old != p.Value) { shown[p.Key] = p.Value; Say(p.Key + " " + p.Value); }
	}

	/// <summary>Outside a panel, or inside panels that have slid in.</summary>
	static bool OnScreen(Transform t) { return t == null || (!t.name.EndsWith("Panel") || t.localPosition.magnitude < 5f) && OnScreen(t.parent); }

	static string Path(Transform t) { return t.parent == null || t.parent.name == "Canvas" ? t.name : Path(t.parent) + "/" + t.name; }
}
