// Danger Bridge (DangerBridgeRound0/1) reached from the lobby with real peers, each player a run of the start
// program; then the rules the round rests on, on the scene built in host/, in this process.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DangerBridgeTests : IDisposable
{
	public void Dispose()
	{
		Network.Disconnect();
		Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", null);
		OnlineEndGameDAB.EndGame = OnlineRoundStartDAB.RoundStartNow = false;
		OnlineRoundStartDAB.RoundCount = 0;
		DABCanhaoAction.Fire = DABCanhaoAction.Reloading = false;
	}

	[Fact]
	public void FromTheLobby_OneOnTheCannonOneOnTheBridge_TheWalkerCrossingWins_AndTheNextRoundStarts()
	{
		using Peer ana = LobbyTests.Host("ana", "Ponte", "press SetaDireitaMiniGames");
		ana.Sees("NameOfMiniGameText \"Danger Bridge\"");
		using Peer bruno = LobbyTests.JoinReadyAndStart(ana);
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("scene LoadingScreen2 loaded");
			p.Sees("PlayerPlaceText \"Voce vai comecar ");
		}
		bool anaWalks = ana.Seen.Contains("Voce vai comecar na Ponte");
		Peer walker = anaWalks ? ana : bruno, gunner = anaWalks ? bruno : ana;
		Assert.Contains("PlayerPlaceText \"Voce vai comecar no Canhao\"", gunner.Seen);
		Assert.DoesNotContain("Voce vai comecar na Ponte", gunner.Seen);
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("scene DangerBridgeRound0 loaded", 20);
			p.Sees("player PlayerP1 here", 10);
			p.Sees("player PlayerP2 here", 10);
			p.Sees("DABUI/Gooo \"GO!\"", 20);
		}
		walker.Do("stick 0 1", "wait 6", "stick 0 0");
		string winner = (anaWalks ? "ana" : "bruno") + " Venceu!";
		foreach (Peer p in new[] { ana, bruno }) p.Sees(winner, 15);
		Assert.DoesNotContain((anaWalks ? "bruno" : "ana") + " Venceu!", ana.Seen + bruno.Seen);
		foreach (Peer p in new[] { ana, bruno }) p.Sees("scene DangerBridgeRound0 loaded", 15, 2);
		Assert.DoesNotContain("Exception", ana.Seen + bruno.Seen);
	}

	// ---- the rules, on the scene built here, offline (every character then is this peer's) ----

	/// <summary>Round n of a series (RoundCount before it n - 1) with LoadingScreen2's pick, seen by player me;
	/// players 1 and 2 are made at the set-up's spot, and the cannon where its player has it made. Offline the
	/// round counts as started at once.</summary>
	static (GameObject p1, GameObject p2, DABCanhaoAction canhao) Round(int me, int place = 1, int round = 1)
	{
		Game.Fresh();
		DangerBridgeScenes.Register();
		FAMPVMultiplayerManager.MyClientNumber = me;
		LoadingScreen2.RandomPlayerPlace = place;
		OnlineRoundStartDAB.RoundCount = round - 1;
		(OnlineEndGameDAB.Player1WinText, OnlineEndGameDAB.Player2WinText) = ("ana", "bruno");
		DABCheckAcrossBridge.InstanciadoPorMim = DABCheckOutBridge.InstanciadoPorMim = true;
		Engine.LoadScene(DangerBridgeScenes.Names[0]);
		NetworkManagerInGame m = GameObject.Find("NetworkManagerInGame").GetComponent<NetworkManagerInGame>();
		m.enabled = false;
		GameObject p1 = (GameObject)Network.Instantiate(m.playerPrefab, m.transform.position, Quaternion.identity, 0);
		GameObject p2 = (GameObject)Network.Instantiate(m.player2Prefab, m.transform.position, Quaternion.identity, 0);
		GameObject c = (GameObject)Network.Instantiate(m.CanhaoPrefab, m.transform.position, Quaternion.identity, 0);
		Engine.Run(0.5f);
		// Offline every character is this peer's: the other player's stick is the other peer's.
		DABCanhaoAction canhao = c.GetComponent<DABCanhaoAction>();
		Joystick other = new GameObject("OtherPeersStick").AddComponent<Joystick>();
		bool meOnCanhao = me == 1 ? DangerBridgeP1.OnCanhao : DangerBridgeP2.OnCanhao;
		if (!meOnCanhao) canhao.moveJoystick = other;
		if (me != 1) p1.GetComponent<DangerBridgeP1>().moveJoystick = other;
		if (me != 2) p2.GetComponent<DangerBridgeP2>().moveJoystick = other;
		return (p1, p2, canhao);
	}

	static Joystick Stick { get { return GameObject.Find("LeftJoystick").GetComponent<Joystick>(); } }
	static void Fire() { GameObject.Find("TouchButton1").GetComponent<Button>().onClick.Invoke(); }
	static bool Playing(GameObject p, string state) { return p.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash("Base." + state); }

	[Fact]
	public void Places_EachRoundCountsItself_LoadingScreen2sPickForRounds1And2_SwappedFrom3_TheCharactersStandThere()
	{
		int[] picks = { 1, 2 };
		foreach (int place in picks)
			for (int round = 1; round <= 4; round++)
			{
				var (p1, p2, _) = Round(1, place, round);
				Assert.Equal(round, OnlineRoundStartDAB.RoundCount);
				bool p1OnCanhao = place == 1 == round < 3;
				Assert.Equal((p1OnCanhao, !p1OnCanhao, !p1OnCanhao, p1OnCanhao), (DangerBridgeP1.OnCanhao, DangerBridgeP1.OnBridge, DangerBridgeP2.OnCanhao, DangerBridgeP2.OnBridge));
				GameObject walker = p1OnCanhao ? p2 : p1, gunner = p1OnCanhao ? p1 : p2;
				Assert.True(Vector3.Distance(walker.transform.position, DangerBridgeScenes.BridgeStart) < 0.1f, walker.transform.position.ToString());
				Assert.True(Vector3.Distance(gunner.transform.position, DangerBridgeScenes.CanhaoSeat) < 0.1f, gunner.transform.position.ToString());
			}
		// The loading screen starts a new series.
		OnlineRoundStartDAB.RoundCount = 4;
		Game.Fresh();
		LobbyScenes.Register();
		Engine.LoadScene("LoadingScreen2");
		Engine.Run(0.1f);
		Assert.Equal(0, OnlineRoundStartDAB.RoundCount);
	}

	[Fact]
	public void Aim_TheStickTurnsTheCannonWithinItsLimits_OnlyForTheCannonsPlayer()
	{
		var (_, _, canhao) = Round(1);
		Transform t = canhao.transform;
		Assert.Equal(new Vector3(19.773f, 3.452f, 0), t.position);
		Assert.Equal(270f, t.eulerAngles.y, 1);
		Stick.position = new Vector2(1, 0);
		Engine.Run(0.5f);
		// 50 degrees a second.
		Assert.Equal(295f, t.eulerAngles.y, 0);
		Engine.Run(3);
		Assert.InRange(t.eulerAngles.y, 314f, 316.1f);
		Stick.position = new Vector2(-1, 0);
		Engine.Run(4);
		Assert.InRange(t.eulerAngles.y, 223.9f, 226f);
		Stick.position = new Vector2(0, 1);
		Engine.Run(1);
		float pitch = t.localEulerAngles.x > 180 ? t.localEulerAngles.x - 360 : t.localEulerAngles.x;
		Assert.InRange(pitch, 4f, 5.1f);
		Stick.position = new Vector2(0, -1);
		Engine.Run(1);
		pitch = t.localEulerAngles.x > 180 ? t.localEulerAngles.x - 360 : t.localEulerAngles.x;
		Assert.InRange(pitch, -5.1f, -3.9f);

		// The walker's stick is the walker's own: the cannon doesn't turn.
		(_, _, canhao) = Round(2);
		Stick.position = new Vector2(1, 0);
		Engine.Run(0.5f);
		Assert.Equal(270f, canhao.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void Fire_LaunchesABallAlongTheMuzzleAtThePower_ThenReloadsRedYellowGreen_AndTheButtonWaitsForIt()
	{
		Assert.True(typeof(DABCanhaoAction).GetMethod("OnlineCanhaoPower").IsDefined(typeof(RPC), false));
		var (_, _, canhao) = Round(1);
		Image reload = GameObject.Find("ReloadingBar").GetComponent<Image>();
		Assert.Equal(0.625f, GameObject.Find("PowerCanhaoBar").GetComponent<Image>().fillAmount);
		Assert.Equal(1f, reload.fillAmount);
		GameObject[] balls = { canhao.BolaPraiaGO, canhao.BolaPraia2GO, canhao.BolaPraia3GO, canhao.BolaPraia4GO, canhao.BolaPraia5GO, canhao.BolaPraia6GO, canhao.BolaPraia7GO, canhao.BolaPraia8GO };
		Assert.All(balls, b => Assert.EndsWith("(Clone)", b.name));
		Fire();
		Engine.Run(0.05f);
		// The ball is picked as the shot goes.
		GameObject ball = balls[canhao.RandomBall - 1];
		Vector3 muzzle = canhao.FireTrans.forward;
		Vector3 v = ball.GetComponent<Rigidbody>().velocity;
		Assert.Equal(25f, v.magnitude, 0);
		Assert.True(Vector3.Dot(v.normalized, muzzle) > 0.99f);
		Assert.True(canhao.CanhaoFireEffectGO.activeSelf);
		Assert.Equal(new Color(1, 0, 0, 0.62f), canhao.CanhaoCristal.color);
		// Pressed again while reloading: nothing.
		Fire();
		Assert.False(DABCanhaoAction.Fire);
		// At power 25 the reload runs at 40 / 25 = 1.6 a second, from 0 to 2.
		Engine.Run(0.75f);
		Assert.InRange(reload.fillAmount, 0.5f, 0.65f);
		Assert.Equal(new Color(1, 1, 0.44f, 0.62f), canhao.CanhaoCristal.color);
		Assert.True(ball.transform.position.x < 19, ball.transform.position.ToString());
		Engine.Run(0.8f);
		Assert.Equal(1f, reload.fillAmount);
		Assert.Equal(new Color(0.04f, 1, 0.44f, 0.62f), canhao.CanhaoCristal.color);
		Assert.False(canhao.CanhaoFireEffectGO.activeSelf);
		Fire();
		Assert.True(DABCanhaoAction.Fire);

		// The walker's button fires nothing.
		Round(2);
		Fire();
		Assert.False(DABCanhaoAction.Fire);
	}

	[Fact]
	public void Bridge_CrossingWinsForTheWalker_JumpingOutForTheCannon_ABallHitMarksTheWalker()
	{
		var (p1, p2, canhao) = Round(2);
		GameObject walker = p2;
		// A ball reaching the walker marks it (the hit plays) and the flag is cleared.
		canhao.BolaPraia3GO.transform.position = walker.transform.position + new Vector3(0, 1.2f, 0);
		Engine.Run(0.05f);
		Assert.True(Playing(walker, "DABBolaColidiu"));
		Assert.False(DangerBridgeP2.BolaColidiu);
		Assert.False(OnlineEndGameDAB.EndGame);
		// Straight on to the far side: a second after reaching it the round ends, the walker winning.
		Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => OnlineEndGameDAB.EndGame, 7));
		Assert.True(DangerBridgeP2.AcrossBridge);
		Assert.Equal("bruno Venceu!", Game.Text("Player2WinText"));
		Assert.Null(GameObject.Find("Player1WinText"));
		float z = walker.transform.position.z;
		Engine.Run(0.5f);
		Assert.Equal(z, walker.transform.position.z);
		// The cannon turns away at the end.
		Assert.Equal(270f, canhao.transform.eulerAngles.y, 1);

		// Off the side: the jump out plays, three seconds later the cannon's player wins.
		(p1, p2, canhao) = Round(2);
		Stick.position = new Vector2(1, 0.3f);
		Assert.True(Engine.RunUntil(() => DangerBridgeP2.PlayAnimationJumpOut, 5));
		Engine.Run(0.05f);
		Assert.True(Playing(p2, "DABJumpOut"));
		Assert.False(DangerBridgeP2.OutBridge);
		Engine.Run(2.8f);
		Assert.False(OnlineEndGameDAB.EndGame);
		Assert.True(Engine.RunUntil(() => OnlineEndGameDAB.EndGame, 0.5f));
		Assert.Equal("ana Venceu!", Game.Text("Player1WinText"));
		Assert.False(DangerBridgeP2.AcrossBridge);
	}

	[Fact]
	public void Zones_JudgeOnlyOnceThisPeersCharacterIsMade_AndOnlyAfterTheStart()
	{
		var (_, p2, _) = Round(2);
		DABCheckAcrossBridge.InstanciadoPorMim = false;
		p2.transform.position = new Vector3(0, 0, DangerBridgeScenes.BridgeEnd + 1.5f);
		Engine.Run(1.5f);
		Assert.False(DangerBridgeP2.AcrossBridge);
		Assert.False(OnlineEndGameDAB.EndGame);

		(_, p2, _) = Round(2);
		OnlineRoundStartDAB.RoundStartNow = false;
		GameObject.Find("RoundStart").GetComponent<OnlineRoundStartDAB>().enabled = false;
		p2.transform.position = new Vector3(0, 0, DangerBridgeScenes.BridgeEnd + 1.5f);
		Engine.Run(1.5f);
		Assert.False(DangerBridgeP2.AcrossBridge);
	}
}
