// Stand-in for the Unity engine: clock, application, scenes, saved preferences, input and the small services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, fixedTime, unscaledTime, unscaledDeltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float timeScale = 1f;
		public static int frameCount;
		/// <summary>
		/// Follows the simulated unscaledTime, whereas Unity's realtimeSinceStartup is real time
		/// since startup.
		/// </summary>
		public static float realtimeSinceStartup { get { return unscaledTime; } }

		internal static void Reset()
		{
			time = deltaTime = fixedTime = unscaledTime = unscaledDeltaTime = 0;
			fixedDeltaTime = 0.02f; timeScale = 1f; frameCount = 0;
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";
		public static int loadedLevel;

		public static void LoadLevel(string name) { Engine.RequestScene(name); }
		public static void LoadLevel(int index) { Engine.RequestScene(index); }
		/// <summary>Recorded, not acted on.</summary>
		public static void OpenURL(string url) { Engine.Record("open URL " + url); }
		/// <summary>Recorded; the frame loop stops.</summary>
		public static void Quit() { Engine.quitRequested = true; Engine.Record("quit"); }
	}

	public class Debug
	{
		/// <summary>
		/// Writes to standard error, whereas Unity's Debug.Log goes to the editor console and the
		/// player log.
		/// </summary>
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	public static class Resources
	{
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	/// <summary>Saved preferences, kept in the file that UNITY_PLAYERPREFS names (in memory when it is unset).</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				string file = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
				if (!string.IsNullOrEmpty(file) && File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) values[line.Substring(0, tab)] = Uri.UnescapeDataString(line.Substring(tab + 1));
					}
				return values;
			}
		}

		/// <summary>Reads the file again (a new start of the game).</summary>
		public static void Reload() { values = null; }

		static void Set(string key, string value)
		{
			Values[key] = value;
			// Each Set writes the whole file at once, whereas Unity keeps changed preferences in
			// memory until Save or a normal quit.
			Save();
		}

		public static void Save()
		{
			string file = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
			if (!string.IsNullOrEmpty(file))
				File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + Uri.EscapeDataString(p.Value)));
		}

		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString("R")); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { return Values.TryGetValue(key, out string v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out string v) ? v : defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
	}

	public enum KeyCode { None = 0, Escape = 27, Space = 32 }

	/// <summary>Keys and acceleration as the host sets them.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		public static Vector3 acceleration;

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

		/// <summary>The host presses or lets go of a key.</summary>
		public static void SetKey(KeyCode key, bool pressed)
		{
			if (pressed && held.Add(key)) down.Add(key);
			if (!pressed) held.Remove(key);
		}

		internal static void EndFrame() { down.Clear(); }
		internal static void Reset() { held.Clear(); down.Clear(); acceleration = Vector3.zero; }
	}

	/// <summary>Immediate-mode buttons: one returns true in the OnGUI after the host clicked its label.</summary>
	public static class GUI
	{
		static readonly HashSet<string> clicked = new HashSet<string>();
		public static void Click(string label) { clicked.Add(label); }
		/// <summary>
		/// position is ignored and nothing is drawn: the result depends only on an earlier
		/// GUI.Click with the same text, unlike Unity, where the button returns true when the user
		/// clicks it on screen.
		/// </summary>
		public static bool Button(Rect position, string text) { return clicked.Remove(text); }
		internal static void EndFrame() { clicked.Clear(); }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
		public static void LoadScene(int sceneBuildIndex) { Application.LoadLevel(sceneBuildIndex); }
	}
}

// Namespaces the files import without using a type of them: each needs one type to exist in the assembly.
namespace UnityEngine.Audio { internal class Namespace { } }
namespace UnityEngine.EventSystems { internal class Namespace { } }
namespace UnityEngine.Serialization { internal class Namespace { } }
