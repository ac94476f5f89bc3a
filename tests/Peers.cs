// Online players for the tests: each one a run of the start program in its own process, with its own
// PlayerPrefs file, as each player has their own device; all of them use the stand-in server of this process.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

public sealed class Peer : IDisposable
{
	readonly Process process;
	readonly StringBuilder seen = new StringBuilder();
	readonly string prefs = Path.GetTempFileName();
	readonly List<string> awaited = new List<string>();

	/// <summary>A script's exception as the engine stand-in prints it.</summary>
	public static bool IsFault(string line) { return Regex.IsMatch(line, @"^\w*Exception: .* \(at \S+\)$"); }

	/// <summary>Starts the program at the given scene with these PlayerPrefs; the game listens on a free port.</summary>
	public Peer(string scene, params (string key, object value)[] playerPrefs)
	{
		File.WriteAllLines(prefs, playerPrefs.Select(p => p.key + "\t" + Uri.EscapeDataString(p.value.ToString())));
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "BattleBash.dll") + "\" " + scene)
		{
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
		};
		start.Environment["UNITY_PLAYERPREFS"] = prefs;
		start.Environment["UNITY_NETWORK_PORT"] = FreePort().ToString();
		start.Environment["GAMES_SERVER"] = Environment.GetEnvironmentVariable("GAMES_SERVER");
		process = Process.Start(start);
		process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (seen) seen.AppendLine(e.Data); };
		process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (seen) seen.AppendLine("! " + e.Data); };
		process.BeginOutputReadLine();
		process.BeginErrorReadLine();
	}

	static int FreePort()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>What the program printed so far.</summary>
	public string Seen { get { lock (seen) return seen.ToString(); } }

	/// <summary>The player's actions, one a line.</summary>
	public Peer Do(params string[] lines)
	{
		foreach (string line in lines) process.StandardInput.WriteLine(line);
		process.StandardInput.Flush();
		return this;
	}

	/// <summary>Waits until the program has printed this (that many times), at most the given seconds of wall-clock time;
	/// fails at once where a script threw, unless the test waits for that exception.</summary>
	public void Sees(string what, float seconds = 20, int times = 1)
	{
		Stopwatch clock = Stopwatch.StartNew();
		awaited.Add(what);
		for (; ; System.Threading.Thread.Sleep(50))
		{
			string now = Seen;
			string fault = now.Split('\n').FirstOrDefault(l => l.StartsWith("! ") && IsFault(l.Substring(2)) && !awaited.Any(l.Contains));
			Assert.True(fault == null, "a script threw: " + fault + "\n" + now);
			if (now.Split(what).Length > times) return;
			if (process.HasExited) process.WaitForExit();
			Assert.True(clock.Elapsed.TotalSeconds < seconds && !process.HasExited, "never saw: " + what + "\n" + Seen);
		}
	}

	public void Dispose()
	{
		try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
		process.WaitForExit(5000);
		File.Delete(prefs);
	}
}
