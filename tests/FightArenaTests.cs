// The Fight Arena rounds (FightArenaRound0..5) reached from the lobby with real peers, each player a run of the
// start program; then the rounds' rules on the scene built here, in this process.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Checks the Fight Arena rounds in two ways. The first three tests start real peers through
/// LobbyTests.Host and JoinReadyAndStart, drive them with Do and wait on the lines each peer
/// reports through Sees. The rest call Scene to load a round in this process, Spawn players at the
/// origin and call Start to set RoundStartNow, then change lives, death flags, the clock or trophy
/// counts and check the end game, trophies and buttons. Those tests must call Scene before Spawn
/// and Start, and the static flags carry over between tests except what Dispose and Scene reset.
/// </summary>
public class FightArenaTests : IDisposable
{
	/// <summary>
	/// Runs after every test: it drops any connection and clears UNITY_NETWORK_PORT, which the
	/// FinishButtons theory sets before starting a server.
	/// </summary>
	public void Dispose() { Network.Disconnect(); Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", null); }

	/// <summary>ana opens a Fight Arena room (the lobby's first mini-game and map), bruno joins and gets ready, ana
	/// starts: both reach the first round.</summary>
	static (Peer, Peer) Round()
	{
		Peer ana = LobbyTests.Host("ana", "Luta");
		Peer bruno = LobbyTests.JoinReadyAndStart(ana);
		// Up to 30 s, since both peers load the round through the lobby first.
		foreach (Peer p in new[] { ana, bruno }) p.Sees("scene FightArenaRound0 loaded", 30);
		return (ana, bruno);
	}

	[Fact]
	public void SetUpAndClock_EveryPlayerAtTheirSpot_TheLeadInCountsDown_Then2MinutesTheSameOnEveryPeer()
	{
		var (ana, bruno) = Round();
		using (ana) using (bruno)
		{
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("player PlayerP1 life 100", 10);
				p.Sees("player PlayerP2 life 100", 10);
				// The clock reads 2:00 before the lead-in's count appears.
				p.Sees("FAUI/TimeRound \"2:00\"");
				p.Sees("FAUI/Three \"3\"", 25);
				p.Sees("FAUI/Two \"2\"");
				p.Sees("FAUI/One \"1\"");
				p.Sees("FAUI/Gooo \"Go!\"");
				p.Sees("FAUI/TimeRound \"1:59\"", 3);
				p.Sees("FAUI/TimeRound \"1:58\"", 3);
			}
			// Everything ana printed before the first "3" of the lead-in must not include 1:59, so
			// the clock only starts after Go.
			string before = ana.Seen.Substring(0, ana.Seen.IndexOf("FAUI/Three"));
			Assert.DoesNotContain("1:59", before);
			Assert.Contains("BolaPraiaCauseDanosText \"False\"", ana.Seen);
		}
	}

	[Fact]
	public void RoundEnd_WhenBrunoLeavesAnaIsLastStanding_SheWinsATrophy_AndTheButtonsCome()
	{
		var (ana, bruno) = Round();
		using (ana) using (bruno)
		{
			ana.Sees("FAUI/Gooo \"Go!\"", 35);
			// Ending bruno's run makes him leave, which leaves ana as the last player standing.
			bruno.Do("end");
			ana.Sees("player PlayerP2 left the arena", 10);
			ana.Sees("Player1WinText \"ana Venceu!\"", 5);
			ana.Sees("ResultadosP1Text \"ana -\"", 5);
			ana.Sees("ResultadosP1Text/Trofeu1 \"Trofeu\"", 5);
			// Alone in the room, the host's button leads back to the lobby.
			ana.Sees("ProximaPartidaText \"Continuar\"", 5);
			ana.Do("press ProximaPartidaText");
			ana.Sees("scene LoadingScreenMenus loaded", 5);
		}
	}

	[Fact]
	public void NextRound_TheClockRunsOut_TheHostsProximaPartidaReloadsTheRoundForBoth_TheClientWaits()
	{
		var (ana, bruno) = Round();
		using (ana) using (bruno)
		{
			ana.Sees("FAUI/Gooo \"Go!\"", 35);
			// Waits 135 s: the two-minute clock plus a margin for the end screen.
			ana.Sees("ProximaPartidaText \"Proxima Partida\"", 135);
			bruno.Sees("ProximaPartidaText \"Aguarde\"", 5);
			ana.Do("press ProximaPartidaText");
			// The round's scene must load a second time on both peers.
			foreach (Peer p in new[] { ana, bruno }) p.Sees("scene FightArenaRound0 loaded", 10, times: 2);
		}
	}

	// ---- the rules, on the scene built here, in this process (each character then is this peer's) ----

	/// <summary>Round index's scene with player me's view; ana, bruno, carla, davi in slots 1-4 with these trophies.
	/// Offline the round would count as started at once: the test starts it.</summary>
	static void Scene(int me, int index = 0, params int[] trophies)
	{
		Game.Fresh(("MyClientNumber", "0"));
		FightArenaScenes.Register();
		FAMPVMultiplayerManager.MyClientNumber = me;
		(OnlineEndGameFA.Player1WinText, OnlineEndGameFA.Player2WinText, OnlineEndGameFA.Player3WinText, OnlineEndGameFA.Player4WinText) = ("ana", "bruno", "carla", "davi");
		// Pads the trophies with four zeros so missing slots get 0: no values gives 0, 0, 0, 0,
		// and (0, 0, 0, 2) gives davi 2.
		trophies = trophies.Concat(new int[4]).ToArray();
		(OnlineTrofeusFA.Player1Trofeus, OnlineTrofeusFA.Player2Trofeus, OnlineTrofeusFA.Player3Trofeus, OnlineTrofeusFA.Player4Trofeus) = (trophies[0], trophies[1], trophies[2], trophies[3]);
		OnlineTimeRoundFA.Restart = false;
		Engine.LoadScene(FightArenaScenes.Names[index]);
		// With the component off and RoundStartNow cleared, the round stays unstarted until Start
		// sets the flag.
		GameObject.Find("RoundStart").GetComponent<OnlineRoundStartFA>().enabled = false;
		OnlineRoundStartFA.RoundStartNow = false;
		Engine.Run(0.05f);
	}

	static NetworkManagerInGame Manager { get { return GameObject.Find("NetworkManager").GetComponent<NetworkManagerInGame>(); } }
	static OnlineEndGameFA End { get { return GameObject.Find("EndGame").GetComponent<OnlineEndGameFA>(); } }
	/// <summary>
	/// Returns null for a missing object or a disabled Text, so a hidden label and a missing label
	/// look the same to the assertions.
	/// </summary>
	static string Shown(string name) { GameObject go = GameObject.Find(name); return go != null && go.GetComponent<Text>().enabled ? go.GetComponent<Text>().text : null; }

	static GameObject Spawn(int n)
	{
		GameObject prefab = new[] { Manager.playerPrefab, Manager.player2Prefab, Manager.player3Prefab, Manager.player4Prefab }[n - 1];
		return (GameObject)Network.Instantiate(prefab, Vector3.zero, Quaternion.identity, 0);
	}

	/// <summary>
	/// Sets the flag and runs one short step so the scripts see it.
	/// </summary>
	static void Start() { OnlineRoundStartFA.RoundStartNow = true; Engine.Run(0.05f); }

	[Fact]
	public void End_TheLastStandingWins_OnlyThen_AndTheTrophiesAndButtonsFollow()
	{
		// Player 1's view of round 0, with davi starting on 2 trophies although he is not spawned.
		Scene(1, 0, 0, 0, 0, 2);
		Spawn(1); Spawn(2); Spawn(3);
		Engine.Run(1);
		// Nobody is out yet and the round has not started, so the game has not ended.
		Assert.False(OnlineEndGameFA.EndGame);
		Start();
		// Two ways a player counts as out: bruno's death flag and carla's life at 0, which leaves
		// ana standing.
		OnlineEndGameFA.Player2Dead = true;
		Engine.Run(0.5f);
		Assert.False(OnlineEndGameFA.EndGame);
		LifeP3.AtualLife = 0;
		Assert.True(Engine.RunUntil(() => OnlineEndGameFA.EndGame, 1));
		Assert.True(OnlineTimeRoundFA.StopTime);
		Assert.True(OnlineTimeRoundFA.Restart);
		Assert.Equal((true, false, false, false), (OnlineTrofeusFA.Player1Win, OnlineTrofeusFA.Player2Win, OnlineTrofeusFA.Player3Win, OnlineTrofeusFA.Player4Win));
		Engine.Run(1.1f);
		Assert.Equal("ana Venceu!", Shown("Player1WinText"));
		Assert.Null(GameObject.Find("Empate"));
		Assert.NotNull(GameObject.Find("FAUI"));
		Assert.True(Engine.RunUntil(() => GameObject.Find("FAUI") == null, 3.1f));
		Engine.Run(0.05f);
		// davi was never spawned, so his results line stays hidden (null).
		Assert.Equal(new[] { "ana -", "bruno -", "carla -", null }, new[] { 1, 2, 3, 4 }.Select(n => Shown("ResultadosP" + n + "Text")));
		// ana goes from 0 to 1 trophy and davi keeps his 2, so one icon shows under ana and two
		// under davi.
		Assert.Equal((1, 0, 0, 2), (OnlineTrofeusFA.Player1Trofeus, OnlineTrofeusFA.Player2Trofeus, OnlineTrofeusFA.Player3Trofeus, OnlineTrofeusFA.Player4Trofeus));
		Engine.Run(1);
		Assert.Equal(new[] { "ResultadosP1Text/Trofeu1", "ResultadosP4Text/Trofeu1", "ResultadosP4Text/Trofeu2" },
			Engine.Objects.Where(g => g.name.StartsWith("Trofeu") && g.activeSelf).Select(g => g.transform.parent.name + "/" + g.name).OrderBy(s => s));
		// The next-match button comes a second after the trophies.
		Assert.Null(GameObject.Find("ProximaPartidaText"));
		Engine.Run(1);
		Assert.NotNull(GameObject.Find("ProximaPartidaText"));
	}

	[Fact]
	public void End_NoneStandingOrTheClockOut_IsADraw_NoTrophy_AndASeriesWonLeavesTheFullLeadIn()
	{
		Scene(1);
		Spawn(1); Spawn(2);
		Start();
		// Both remaining players are out at once, which makes it a draw.
		LifeP1.AtualLife = 0;
		OnlineEndGameFA.Player2Dead = true;
		Assert.True(Engine.RunUntil(() => OnlineEndGameFA.EndGame, 1));
		Engine.Run(1.1f);
		Assert.Equal("Empate", Shown("Empate"));
		Assert.Null(GameObject.Find("Player1WinText"));

		Scene(2);
		Spawn(1); Spawn(2);
		Start();
		Engine.Run(1);
		Assert.False(OnlineEndGameFA.EndGame);
		// Forcing the clock to 0 ends the round with nobody winning, and after 5 s both trophy
		// counts are still 0.
		OnlineTimeRoundFA.timer = 0;
		Assert.True(Engine.RunUntil(() => OnlineEndGameFA.EndGame, 1));
		Assert.False(OnlineTrofeusFA.Player1Win || OnlineTrofeusFA.Player2Win);
		Engine.Run(5);
		Assert.Equal((0, 0), (OnlineTrofeusFA.Player1Trofeus, OnlineTrofeusFA.Player2Trofeus));

		// davi's third trophy ends the series: the next series from the lobby starts with the full lead-in.
		Scene(4, 5, 0, 0, 0, 2);
		Spawn(1); Spawn(4);
		Start();
		LifeP1.AtualLife = 0;
		Assert.True(Engine.RunUntil(() => OnlineEndGameFA.EndGame, 1));
		Assert.True(OnlineTrofeusFA.Player4Win);
		Assert.False(OnlineTimeRoundFA.Restart);
	}

	/// <summary>At 3 trophies (any player's, player 4's too) the host's finish button ends the series: the lobby
	/// reads Jogar off. A host left alone goes back to the lobby either way.</summary>
	[Theory]
	[InlineData(0, 2, true)]
	[InlineData(3, 2, false)]
	[InlineData(2, 3, false)]
	public void FinishButtons_At3TrophiesAnyPlayersTheSeriesEnds_AHostAloneGoesToTheLobby(int player1Trophies, int player4Trophies, bool jogar)
	{
		// Set before the server starts; Dispose clears it again.
		Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", "0");
		Scene(1, 3, player1Trophies, 0, 0, player4Trophies);
		// An empty LoadingScreenMenus scene, so loadedLevelName can show that the button switched
		// to it.
		Engine.RegisterScene("LoadingScreenMenus", () => { });
		Network.InitializeServer(4, 25000, false);
		// Loaded again once the server is running.
		Engine.LoadScene(FightArenaScenes.Names[3]);
		// Preset to true so the assertion shows whether finishing turned it off: (0, 2) keeps it,
		// while (3, 2) and (2, 3) clear it.
		FAMPVMultiplayerManager.Jogar = true;
		End.UIRoundFinish.SetActive(true);
		GameObject.Find("EndGame").GetComponent<OnlineTrofeusFA>().ButtonsFinishGO.SetActive(true);
		Engine.Run(0.2f);
		Assert.Equal(jogar, FAMPVMultiplayerManager.Jogar);
		// The label is "Continuar" in every case, because the host is alone in the room.
		Assert.Equal("Continuar", Game.Text("ProximaPartidaText"));
		Game.Press("ProximaPartidaText");
		Assert.True(Engine.RunUntil(() => Application.loadedLevelName == "LoadingScreenMenus", 1));
	}

	[Fact]
	public void LogsPanel_ShowsEachBallsDamageFlag_AndTheTestButtonReloadsTheFirstRound()
	{
		Scene(1, 2);
		// One flag false and one true, so both the red and the green text colours can be checked.
		BallsCheckStatus.BolaPraiaCauseDanos = false;
		BallsCheckStatus.BolaPraia8CauseDanos = true;
		Engine.Run(0.05f);
		Assert.Equal("False", Game.Text("BolaPraiaCauseDanosText"));
		Assert.Equal(new Color(1, 0, 0, 1), Game.Find<Text>("BolaPraiaCauseDanosText").color);
		Assert.Equal("True", Game.Text("BolaPraia8CauseDanosText"));
		Assert.Equal(new Color(0, 1, 0, 1), Game.Find<Text>("BolaPraia8CauseDanosText").color);
		BallsCheckStatus.BolaPraia8CauseDanos = false;
		Engine.Run(0.05f);
		Assert.Equal("False", Game.Text("BolaPraia8CauseDanosText"));
		// The button goes back to FightArenaRound0 even though round index 2 was loaded.
		Game.Press("RestartButton");
		Assert.Equal("FightArenaRound0", Application.loadedLevelName);
	}
}
