// The Olympic Race (scene OlympicRaceRound0) reached from the lobby with real peers, each player a run of the
// start program; then the race's rules on the scene built here, offline.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Two kinds of test share this class. Some drive real peer processes through the lobby into the
/// race. Others build the race scene in this process and set static game state directly.
/// </summary>
public class OlympicRaceTests : IDisposable
{
	/// <summary>
	/// FinishButtons starts a server and sets UNITY_NETWORK_PORT. Both are undone after every test,
	/// so the next test begins offline.
	/// </summary>
	public void Dispose() { Network.Disconnect(); Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", null); }

	/// <summary>ana opens an Olympic Race room, bruno joins and gets ready, ana starts: both reach the race.</summary>
	static (Peer, Peer) Race()
	{
		// The two right-arrow presses move the host's mini-game choice to the race before the room
		// opens.
		Peer ana = LobbyTests.Host("ana", "Corrida", "press SetaDireitaMiniGames", "press SetaDireitaMiniGames");
		Peer bruno = LobbyTests.JoinReadyAndStart(ana);
		// Each peer gets up to 30 s of wall-clock time to load the race.
		foreach (Peer p in new[] { ana, bruno }) p.Sees("scene OlympicRaceRound0 loaded", 30);
		return (ana, bruno);
	}

	static string[] Taps(int n) { return Enumerable.Repeat("press TouchButton1", n).ToArray(); }

	/// <summary>Both run to the line: ana taps 50 times, bruno 80, so bruno is first.</summary>
	static void RunToTheEnd(Peer ana, Peer bruno)
	{
		// Taps sent before GO are ignored, so the taps wait until the second peer has shown GO.
		bruno.Sees("Gooo \"GO!\"", 30);
		ana.Do(Taps(50));
		bruno.Do(Taps(80));
		// 80 taps give the second runner the higher speed, so it crosses first and both peers
		// print its win.
		foreach (Peer p in new[] { ana, bruno }) p.Sees("Player2WinText \"bruno Venceu!\"", 40);
	}

	[Fact]
	public void RaceStart_AfterTheLeadInEveryRunnerMayGo_TapsBeforeDoNothing()
	{
		var (ana, bruno) = Race();
		using (ana) using (bruno)
		{
			// The five taps arrive during the countdown. The checks after the loop prove they left
			// no trace.
			ana.Do("wait 3").Do(Taps(5));
			foreach (var (p, mine, other) in new[] { (ana, "P1", "P2"), (bruno, "P2", "P1") })
			{
				p.Sees("OLYUI/Three \"3\"", 20);
				p.Sees("OLYUI/Two \"2\"");
				p.Sees("OLYUI/One \"1\"");
				p.Sees("OLYUI/Gooo \"GO!\"");
				// The start speed is 1.6 m/s, and 1.6 × 3.6 = 5.76 km/h, shown as 5.8.
				p.Sees("P1Speed \"Vel: 5.8 KM/h\"");
				p.Sees("P2Speed \"Vel: 5.8 KM/h\"");
				p.Sees(mine + "Time \"" + mine + ": 0.500\"");
				// The other runner's time comes from its peer, at times two steps in one frame: it shows within the same tenth.
				p.Sees(other + "Time \"" + other + ": 0.5");
			}
			// before holds everything the first peer printed up to GO. Neither the start speed nor
			// the clock after its first 0.02 s step may appear there.
			string before = ana.Seen.Substring(0, ana.Seen.IndexOf("Gooo \"GO!\""));
			Assert.DoesNotContain("Vel: 5.8", before);
			Assert.DoesNotContain("P1: 0.020", before);
			// Had the early taps counted, speed would be 1.6 + 5 × 0.03 = 1.75 m/s, that is 6.3
			// km/h.
			Assert.DoesNotContain("P1Speed \"Vel: 6.", ana.Seen);
		}
	}

	[Fact]
	public void Sprint_EachTapAdds003ToTheLocalRunner_AndTheOtherPeerSeesIt()
	{
		var (ana, bruno) = Race();
		using (ana) using (bruno)
		{
			bruno.Sees("Gooo \"GO!\"", 30);
			bruno.Do(Taps(10));
			// 1.6 + 10 × 0.03 = 1.9 m/s, 6.84 km/h.
			bruno.Sees("P2Speed \"Vel: 6.8 KM/h\"");
			ana.Sees("P2Speed \"Vel: 6.8 KM/h\"");
			// The first tap gives 1.63 m/s, or 5.87 km/h, shown as 5.9. The first peer never taps,
			// so its runner must never show 5.9.
			Assert.Contains("P2Speed \"Vel: 5.9 KM/h\"", bruno.Seen);
			Assert.DoesNotContain("P1Speed \"Vel: 5.9", ana.Seen + bruno.Seen);
		}
	}

	[Fact]
	public void Finish_StopsEachClock_ThePodiumOrdersByTime_AndTheWinnerGetsATrophy()
	{
		var (ana, bruno) = Race();
		using (ana) using (bruno)
		{
			RunToTheEnd(ana, bruno);
			foreach (Peer p in new[] { ana, bruno })
			{
				// Both peers list the faster runner first on the podium.
				p.Sees("FirstTimeResultados \"bruno: ");
				p.Sees("SecondTimeResultados \"ana: ");
				p.Sees("ResultadosP1Text \"ana -\"", 10);
				p.Sees("ResultadosP2Text \"bruno -\"");
				p.Sees("ResultadosP2Text/Trofeu1 \"Trofeu\"", 5);
			}
			ana.Sees("ProximaPartidaText \"Proxima Partida\"", 5);
			// Only the winner's slot gets a trophy object, and equal times did not occur, so no
			// draw is shown.
			Assert.DoesNotContain("ResultadosP1Text/Trofeu1", ana.Seen + bruno.Seen);
			Assert.DoesNotContain("Empate", ana.Seen + bruno.Seen);
		}
	}

	[Fact]
	public void NextRace_TheHostsProximaPartidaReloadsTheRaceForBoth_AClientWaits()
	{
		var (ana, bruno) = Race();
		using (ana) using (bruno)
		{
			RunToTheEnd(ana, bruno);
			ana.Sees("ProximaPartidaText \"Proxima Partida\"", 10);
			// On the client the finish button reads Aguarde. Pressing it only shows the wait
			// message and clears the results. Pressing ResultadosText brings them back, which
			// makes the second copy of the line.
			bruno.Sees("ProximaPartidaText \"Aguarde\"");
			bruno.Do("press ProximaPartidaText");
			bruno.Sees("AguardeOServer \"Aguarde o servidor...\"");
			bruno.Sees("FirstTimeResultados cleared");
			bruno.Do("press ResultadosText");
			bruno.Sees("FirstTimeResultados \"bruno: ", 5, 2);
			ana.Do("press ProximaPartidaText");
			foreach (Peer p in new[] { ana, bruno })
			{
				// times is 2 because each line was already printed once during the first race.
				p.Sees("scene OlympicRaceRound0 loaded", 10, 2);
				p.Sees("P1Time \"P1: 0.000\"", 10, 2);
				p.Sees("AguardandoJogadores \"Aguardando jogadores...\"", 10, 2);
				p.Sees("player PlayerP2", 10, 2);
			}
		}
	}

	// ---- the rules, on the scene built here, offline (each runner then is this peer's) ----

	/// <summary>The race's scene with player me's view; ana, bruno, carla, davi in slots 1-4, no trophies yet.
	/// Offline the race would count as started at once: the test starts it.</summary>
	static void Scene(int me)
	{
		// Game.Fresh clears objects, clock and shared flags. The statics below then set this
		// peer's slot, the four names, zero trophies and zero speeds, all before the scene loads.
		Game.Fresh();
		OlympicRaceScene.Register();
		FAMPVMultiplayerManager.MyClientNumber = me;
		(OnlineEndGameOLY.Player1WinText, OnlineEndGameOLY.Player2WinText, OnlineEndGameOLY.Player3WinText, OnlineEndGameOLY.Player4WinText) = ("ana", "bruno", "carla", "davi");
		OnlineTrofeusOLY.Player1Trofeus = OnlineTrofeusOLY.Player2Trofeus = OnlineTrofeusOLY.Player3Trofeus = OnlineTrofeusOLY.Player4Trofeus = 0;
		OnlineTrofeusOLY.Player1Win = OnlineTrofeusOLY.Player2Win = OnlineTrofeusOLY.Player3Win = OnlineTrofeusOLY.Player4Win = false;
		OlympicRaceP1.Atualspeed = OlympicRaceP2.Atualspeed = OlympicRaceP3.Atualspeed = OlympicRaceP4.Atualspeed = 0;
		Engine.LoadScene(OlympicRaceScene.Name);
		// The round-start script is disabled and RoundStartNow cleared, so the race waits for
		// Start.
		GameObject.Find("RoundStart").GetComponent<OnlineRoundStartOLY>().enabled = false;
		OnlineRoundStartOLY.RoundStartNow = false;
		Engine.Run(0.05f);
	}

	/// <summary>
	/// Each access looks the object up again, so it finds the one in the scene loaded last.
	/// </summary>
	static NetworkManagerInGame Manager { get { return GameObject.Find("NetworkManager").GetComponent<NetworkManagerInGame>(); } }
	static OnlineEndGameOLY End { get { return GameObject.Find("EndGame").GetComponent<OnlineEndGameOLY>(); } }

	/// <summary>Runner n at its lane's start (or at z), as NetworkManagerInGame spawns it.</summary>
	static GameObject Spawn(int n, float z = -34.5f)
	{
		// Slots 1 to 4 pick the matching prefab and lane x. Omitting z puts the runner at -34.5.
		GameObject prefab = new[] { Manager.playerPrefab, Manager.player2Prefab, Manager.player3Prefab, Manager.player4Prefab }[n - 1];
		return (GameObject)Network.Instantiate(prefab, new Vector3(OlympicRaceScene.Lanes[n - 1], OlympicRaceScene.Floor, z), Quaternion.identity, 0);
	}

	/// <summary>The runners are looked up 9 s in; then the race starts.</summary>
	static void Start()
	{
		// 9.1 s passes the 9 s runner lookup. The extra 0.05 s lets the start take effect before
		// any check.
		Engine.Run(9.1f);
		OnlineRoundStartOLY.RoundStartNow = true;
		Engine.Run(0.05f);
	}

	static void Tap() { GameObject.Find("TouchButton1").GetComponent<UnityEngine.UI.Button>().onClick.Invoke(); }

	[Fact]
	public void Taps_AddToTheLocalRunnerOnly_WhileTheRaceRuns_UntilItsOwnFinish()
	{
		Scene(2);
		Spawn(1); Spawn(2);
		Engine.Run(1);
		Tap();
		// A tap before the start leaves both speeds at 0.
		Assert.Equal((0f, 0f), (OlympicRaceP1.Atualspeed, OlympicRaceP2.Atualspeed));
		Start();
		Assert.Equal((1.6f, 1.6f), (OlympicRaceP1.Atualspeed, OlympicRaceP2.Atualspeed));
		for (int i = 0; i < 10; i++) Tap();
		// Only slot 2, the local runner, gains from the taps: 1.6 + 10 × 0.03 = 1.9. Four digits
		// absorb the float sum.
		Assert.Equal(1.9f, OlympicRaceP2.Atualspeed, 4);
		Assert.Equal(1.6f, OlympicRaceP1.Atualspeed);
		Engine.Run(0.05f);
		Assert.Equal("Vel: 6.8 KM/h", Game.Text("P2Speed"));
		// The other runner's stop flag does not block taps. Slot 2's own stop flag does, and so
		// does EndGame.
		OnlineEndGameOLY.Player1StopTime = true;
		Tap();
		Assert.Equal(1.93f, OlympicRaceP2.Atualspeed, 4);
		OnlineEndGameOLY.Player2StopTime = true;
		Tap();
		Assert.Equal(1.93f, OlympicRaceP2.Atualspeed, 4);
		OnlineEndGameOLY.Player2StopTime = false;
		OnlineEndGameOLY.EndGame = true;
		Tap();
		Assert.Equal(1.93f, OlympicRaceP2.Atualspeed, 4);
	}

	[Fact]
	public void Runner_MovesSpeedTimes002AStep_ShowsKmh_AndStopsPastItsOwnLine_ForItsOwnPlayerOnly()
	{
		Scene(1);
		// The second runner starts 1 m short of its line, so it finishes within the next second.
		GameObject ana = Spawn(1), bruno = Spawn(2, OlympicRaceScene.FinishLine - 1);
		Start();
		Assert.Equal("Vel: 5.8 KM/h", Game.Text("P1Speed"));
		float z = ana.transform.position.z;
		Engine.Run(1);
		// 50 steps of 1.6 × 0.02.
		Assert.Equal(z + 1.6f, ana.transform.position.z, 1);
		Assert.Equal(OlympicRaceScene.Lanes[0], ana.transform.position.x, 3);
		// bruno's runner crosses its line here: only bruno's own peer stops his clock.
		Assert.True(bruno.transform.position.z > OlympicRaceScene.FinishLine + 0.3f);
		// This peer is slot 1, so it never sets the other slot's stop flag.
		Assert.False(OnlineEndGameOLY.Player2StopTime);
		// Placed 0.5 m short at 1.6 m/s, the runner crosses in about 0.31 s, well inside the 1 s
		// limit.
		ana.transform.position = new Vector3(ana.transform.position.x, ana.transform.position.y, OlympicRaceScene.FinishLine - 0.5f);
		Assert.True(Engine.RunUntil(() => OnlineEndGameOLY.Player1StopTime, 1));
		float time = End.Player1Time;
		Engine.Run(0.5f);
		// After the finish, speed drops to 0, the time stays frozen, the label shows it to three
		// decimals, and the runner halts less than 1 m past the line.
		Assert.Equal(0f, OlympicRaceP1.Atualspeed);
		Assert.Equal(time, End.Player1Time);
		Assert.Equal("P1: " + time.ToString("n3"), Game.Text("P1Time"));
		z = ana.transform.position.z;
		Engine.Run(0.5f);
		Assert.Equal(z, ana.transform.position.z);
		Assert.True(z < OlympicRaceScene.FinishLine + 1);
	}

	/// <summary>
	/// Returns null when the object is absent or its Text component is disabled.
	/// </summary>
	static string Shown(string name) { GameObject go = GameObject.Find(name); return go != null && go.GetComponent<UnityEngine.UI.Text>().enabled ? go.GetComponent<UnityEngine.UI.Text>().text : null; }

	[Fact]
	public void End_OncePlayersHaveAllFinished_ThePodiumOrdersByTime_TheWinnerGetsATrophy_AndTheButtonsCome()
	{
		Scene(1);
		// Slot 1 starts near its line, slots 2 and 3 at the start, and slot 4 has no runner.
		Spawn(1, OlympicRaceScene.FinishLine - 1); Spawn(2); Spawn(3);
		Start();
		// carla's and bruno's peers send their finished clocks.
		End.OnlinePlayer3Time(0.9f, true);
		End.OnlinePlayer2Time(0.3f, true);
		Assert.True(Engine.RunUntil(() => OnlineEndGameOLY.EndGame, 3));
		// The empty slot 4 holds 1000 and gets no podium line.
		Assert.Equal(1000f, End.Player4Time);
		Engine.Run(1.1f);
		Assert.Equal("bruno Venceu!", Shown("Player2WinText"));
		Assert.Equal("bruno: 0.300s", Shown("FirstTimeResultados"));
		Assert.Equal("ana: " + End.Player1Time.ToString("n3") + "s", Shown("SecondTimeResultados"));
		Assert.Equal("carla: 0.900s", Shown("ThirdTimeResultados"));
		Assert.Null(GameObject.Find("FourthTimeResultados"));
		Assert.Null(GameObject.Find("Empate"));
		Assert.Null(GameObject.Find("OLYUI"));
		Engine.Run(3.1f);
		// 3.1 s later each runner's result shows, the win text is gone, and slot 2 holds one
		// trophy, while the finish buttons are still absent.
		Assert.Equal(new[] { "ana -", "bruno -", "carla -", null }, new[] { 1, 2, 3, 4 }.Select(n => Shown("ResultadosP" + n + "Text")));
		Assert.Null(GameObject.Find("Player2WinText"));
		Assert.Equal((0, 1, 0, 0), (OnlineTrofeusOLY.Player1Trofeus, OnlineTrofeusOLY.Player2Trofeus, OnlineTrofeusOLY.Player3Trofeus, OnlineTrofeusOLY.Player4Trofeus));
		Assert.Null(GameObject.Find("ButtonsFinish"));
		Engine.Run(1);
		// One second later the only active trophy object sits under slot 2's result line.
		Assert.Equal(new[] { "ResultadosP2Text/Trofeu1" }, Engine.Objects.Where(g => g.name.StartsWith("Trofeu") && g.activeInHierarchy).Select(g => g.transform.parent.name + "/" + g.name));
		Engine.Run(1);
		Assert.NotNull(GameObject.Find("ProximaPartidaText"));
	}

	[Fact]
	public void End_EqualBestTimesAreADraw_AndALoneRunnerWinsTheSeriesWhateverItsSlot()
	{
		Scene(1);
		Spawn(1, OlympicRaceScene.FinishLine - 1); Spawn(2);
		Start();
		Assert.True(Engine.RunUntil(() => OnlineEndGameOLY.Player1StopTime, 2));
		// A time equal to slot 1's own counts as a draw. Neither slot gets win text or a trophy.
		End.OnlinePlayer2Time(End.Player1Time, true);
		Assert.True(Engine.RunUntil(() => OnlineEndGameOLY.EndGame, 3));
		Engine.Run(1.1f);
		Assert.Equal("Empate", Shown("Empate"));
		Assert.Null(GameObject.Find("Player1WinText"));
		Assert.Null(GameObject.Find("Player2WinText"));
		Engine.Run(4);
		Assert.Equal((0, 0), (OnlineTrofeusOLY.Player1Trofeus, OnlineTrofeusOLY.Player2Trofeus));

		for (int n = 1; n <= 4; n++)
		{
			// Each slot runs alone, and the race ends as soon as it starts. The lone runner's
			// trophy field, read by reflection, jumps to 3.
			Scene(n);
			Spawn(n);
			Start();
			Assert.True(OnlineEndGameOLY.EndGame);
			Assert.Equal(3, (int)typeof(OnlineTrofeusOLY).GetField("Player" + n + "Trofeus").GetValue(null));
			Engine.Run(1.1f);
			Assert.Equal(new[] { "ana", "bruno", "carla", "davi" }[n - 1] + " Venceu!", Shown("Player" + n + "WinText"));
		}
	}

	[Theory]
	[InlineData(0, 2, "Proxima Partida", "OlympicRaceRound0")]
	[InlineData(3, 2, "Continuar", "MultiPlayerMenu")]
	[InlineData(2, 3, "Continuar", "MultiPlayerMenu")]
	public void FinishButtons_TheHostsNextRace_OrAt3TrophiesAnyPlayersTheMenu(int player1Trophies, int player4Trophies, string label, string next)
	{
		// The port variable is set before InitializeServer puts this process in the host role. The
		// scene is then loaded again as host.
		Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", "0");
		Scene(1);
		Network.InitializeServer(4, 25000, false);
		Engine.LoadScene(OlympicRaceScene.Name);
		OnlineTrofeusOLY.Player1Trofeus = player1Trophies;
		OnlineTrofeusOLY.Player4Trofeus = player4Trophies;
		// The finish UI and its buttons are switched on directly, without running a race.
		End.UIRoundFinish.SetActive(true);
		GameObject.Find("EndGame").GetComponent<OnlineTrofeusOLY>().ButtonsFinishGO.SetActive(true);
		Engine.Run(0.2f);
		Assert.Equal(label, Game.Text("ProximaPartidaText"));
		// Counting earlier loads proves the press adds exactly one new load of the expected scene.
		int loads = Engine.events.Count(e => e == "scene " + next + " loaded");
		Game.Press("ProximaPartidaText");
		Assert.Equal(next, Application.loadedLevelName);
		Assert.Equal(loads + 1, Engine.events.Count(e => e == "scene " + next + " loaded"));
	}

	[Fact]
	public void Camera_FollowsTheLocalRunner_ThenMovesToTheEndShot()
	{
		Scene(2);
		Spawn(1); GameObject bruno = Spawn(2);
		Start();
		Transform cam = GameObject.Find("Main Camera").transform;
		// Before the start it has eased to the start pose, ahead of the line, looking back at the runners.
		Assert.True(Vector3.Distance(cam.position, new Vector3(0, 2.2f, -26)) < 0.05f, cam.position.ToString());
		OlympicRaceP1.Atualspeed = 0;
		Engine.Run(4);
		OlympicRaceP1.Atualspeed = 0;
		// The local runner, slot 2, is stopped once the camera has followed it for 4 s. The 15 s
		// that follow let the camera settle 8.5 m ahead on z, at x 0 and height 2.2, looking at
		// CameraLookPointP2.
		OlympicRaceP2.Atualspeed = 0;
		Engine.Run(15);
		Assert.Equal(bruno.transform.position.z + 8.5f, cam.position.z, 1);
		Assert.Equal(0f, cam.position.x, 2);
		Assert.Equal(2.2f, cam.position.y, 2);
		Vector3 look = GameObject.Find("CameraLookPointP2").transform.position;
		Assert.True(Vector3.Dot(cam.forward, (look - cam.position).normalized) > 0.99f);
		// EndGame moves the camera to a fixed end shot within 5 s.
		OnlineEndGameOLY.EndGame = true;
		Engine.Run(5);
		Assert.True(Vector3.Distance(cam.position, new Vector3(0.13f, 1.17f, 38.23f)) < 0.05f, cam.position.ToString());
		Assert.True(Vector3.Dot(cam.forward, (new Vector3(0.6f, -0.2f, 58.1f) - cam.position).normalized) > 0.99f);
	}
}
