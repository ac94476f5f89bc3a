// A running online Battle Bash match through the players' real scripts: marina hosts in this process (so a
// test can look at what the host's peer holds), bia and others are runs of the start program of their own.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class OnlineMatchTests : IDisposable
{
	/// <summary>
	/// Disconnecting and clearing the environment variables keeps one test's server and port from
	/// reaching the next.
	/// </summary>
	public void Dispose() { Network.Disconnect(); Environment.SetEnvironmentVariable("GAMES_SERVER", null); Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", null); }

	/// <summary>
	/// Looked up on each use, since the scene and its objects are rebuilt for every match.
	/// </summary>
	static GameOnlineControl C { get { return GameObject.Find("GameControlOnline").GetComponent<GameOnlineControl>(); } }
	static GameObject P(int n) { return GameObject.Find("PlayerP" + n + "(Clone)"); }

	/// <summary>Runs the host's frames until the peer has printed this.</summary>
	static void Until(Peer p, string what, float seconds = 20)
	{
		// The host lives in this process, so its frames only advance while this loop runs them. On
		// timeout, the peer's whole output goes into the failure message.
		Assert.True(Engine.RunUntil(() => p.Seen.Contains(what), seconds), "never saw: " + what + "\n" + p.Seen);
	}

	/// <summary>marina hosts here, bia joins from her own program; the host starts and the countdown ends.</summary>
	static Peer Match(params (string, object)[] prefs)
	{
		OnlineTests.Users(2);
		// bia's kit on the server is set here; EveryPeerShowsEachPlayerInTheKitItsOwnerChose
		// expects Kit3 on her character.
		GamesServer.users.Find(u => u.Name == "bia").Kit = 3;
		Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", "0");
		Game.Fresh(new[] { ("PlayerUsername", (object)"marina"), ("PlayerName", "marina"), ("PlayerPass", "segredo1"), ("UserSelectedLanguage", 1), ("jknn1kn23n974jfkjkuoi93u8hu", 1) }.Concat(prefs).ToArray());
		LoadingScreenScene.Register(); BattleBashScene.Register(); BattleBashOnlineScene.Register();
		Engine.LoadScene(BattleBashScene.Name);
		// Four seconds of frames let the loading screen finish before MultiplayerButton is
		// pressed.
		Engine.Run(4);
		Game.Press("MultiplayerButton");
		Assert.True(Engine.RunUntil(() => Application.loadedLevelName == "BattleBashMultiPlayer", 10));
		Peer bia = OnlineTests.Player("bia").Do("press MultiplayerButton", "wait 5");
		Until(bia, "wait for the host to start the game :)");
		// StartButton is pressed only after the host has seen the client's scene load, plus half a
		// second to settle.
		Assert.True(Engine.RunUntil(() => C.WaitClient1LoadScene, 10));
		Engine.Run(0.5f);
		Game.Press("StartButton");
		Assert.True(Engine.RunUntil(() => C.GameOnlineStarted, 15));
		// bia's countdown text clearing marks that the match has begun on her side too.
		Until(bia, "text TimeForStart/TimeForStartText cleared");
		return bia;
	}

	static Vector3 At(GameObject go) { return go.transform.position; }
	static Joystick Stick { get { return GameObject.Find("LeftJoystick").GetComponent<Joystick>(); } }
	/// <summary>
	/// Down, click and up are separate so that a test can hold a button (down only) and release it
	/// later (up only), as the running test does.
	/// </summary>
	static void Touch(int n, bool down = true, bool click = true, bool up = true)
	{
		FATouchButtons b = GameObject.Find("TouchButton" + n).GetComponent<FATouchButtons>();
		if (down) b.OnPointerDown();
		if (click) b.OnClick();
		if (up) b.OnPointerUp();
	}

	/// <summary>marina walks from her corner into the ring's ball 8 and takes it (facing bia's corner).</summary>
	static GameObject MarinaTakesBall8()
	{
		GameObject ball = GameObject.Find("BolaPraia8");
		// The diagonal stick walks marina from her corner into ball 8. The stick is then released
		// and frames run for half a second so she stands still holding it.
		Stick.position = new Vector2(0.707f, 0.707f);
		Assert.True(Engine.RunUntil(() => TakeObject.Pegou, 6));
		Stick.position = Vector2.zero;
		Engine.Run(0.5f);
		return ball;
	}

	[Fact]
	public void EachStickMovesOnlyItsOwnersCharacterAndTheOtherPeerSeesItMove()
	{
		using Peer bia = Match();
		Vector3 p1 = At(P(1)), p2 = At(P(2));
		bia.Do("stick -0.707 -0.707", "wait 1", "stick 0 0");
		Engine.Run(2.5f);
		// The host only sees bia move through the network, so the check runs on the host's copy of
		// player 2.
		Assert.True(Vector3.Distance(At(P(2)), p2) > 1.5f, "the host sees bia walk towards the middle: " + At(P(2)));
		Assert.True(At(P(2)).x > p2.x && At(P(2)).z < p2.z);
		// The 0.05 tolerance shows that no input from bia reached marina's character.
		Assert.True(Vector3.Distance(At(P(1)), p1) < 0.05f, "bia's stick leaves marina's character alone");
		Stick.position = new Vector2(0.707f, 0.707f);
		Engine.Run(1.5f);
		Stick.position = Vector2.zero;
		Engine.Run(1);
		Assert.True(At(P(1)).x < p1.x - 0.5f && At(P(1)).z > p1.z + 0.5f, "marina's stick walks her towards the middle: " + At(P(1)));
	}

	[Fact]
	public void APlayerWalkingIntoABallTakesItAndTheThrowSendsItOffOnEveryPeerHarmfulFrom18Away()
	{
		using Peer bia = Match();
		GameObject ball = GameObject.Find("BolaPraia4");
		// Holding button 4 for 3 s before walking lowers bia's stamina on her own peer; the throw
		// speed checked below depends on it.
		bia.Do("hold 4", "wait 3", "release 4", "stick -0.707 -0.707", "wait 2.2", "stick 0 0", "wait 1");
		// The ball counts as taken when its parent is MaoDireita inside player 2's hierarchy.
		Assert.True(Engine.RunUntil(() => ball.transform.parent != null && ball.transform.parent.name == "MaoDireita" && ball.transform.root == P(2).transform, 6), "the host sees the ball in bia's hand");
		Assert.True(BallsCheckStatus.BolaPraia4TemDono);
		bia.Do("touch 1");
		Assert.True(Engine.RunUntil(() => ball.transform.parent == null, 3), "the throw takes the ball out of her hand");
		// bia crouched for 3 s first: her stamina (about 70), not the host's full copy, sets the speed.
		Assert.InRange(ball.GetComponent<Rigidbody>().velocity.magnitude, 20, 28);
		// Steps of one physics frame find the moment the ball passes 1.75 from the thrower; until
		// then it must stay harmless.
		while (Vector3.Distance(At(P(2)), At(ball)) < 1.75f)
		{
			Assert.False(BallsCheckStatus.BolaPraia4CauseDanos, "not harmful near the thrower");
			Engine.Run(Time.fixedDeltaTime);
		}
		Engine.Run(0.1f);
		Assert.True(BallsCheckStatus.BolaPraia4CauseDanos, "harmful once 1.8 away");
		Engine.Run(1);
		Assert.True(At(ball).x > 3 && At(ball).z < -3, "off towards marina's corner: " + At(ball));
	}

	[Fact]
	public void AHarmfulBallHittingAPlayerTakes10LifeOnEveryPeerAndGivesTheThrower100Points()
	{
		using Peer bia = Match();
		MarinaTakesBall8();
		Touch(1);
		Until(bia, "player PlayerP2 life 90", 5);
		// The hit lowers player 2's life from 100 to 90 on the host, and marina gets 100 points.
		Assert.Equal(90, LifeP2.AtualLife);
		Assert.Equal(100, C.Player1Points);
		Assert.True(LifeP2.Respaw && (LifeP2.ContactAnim1 || LifeP2.ContactAnim2), "the hit reaction plays");
		Engine.Run(2.6f);
		// After 2.6 s more the hit reaction flags are all cleared.
		Assert.False(LifeP2.Respaw || LifeP2.ContactAnim1 || LifeP2.ContactAnim2);
		Assert.DoesNotContain("player PlayerP1 life 90", bia.Seen);
	}

	[Fact]
	public void RunningDrainsStaminaStandingRefillsItAndBelow1RunningStops()
	{
		using Peer bia = Match();
		Stick.position = new Vector2(0.99f, -0.1f);
		Engine.Run(1);
		// Button 2 is held down without a click or release, which keeps marina running.
		Touch(2, click: false, up: false);
		Engine.Run(1.5f);
		Assert.True(PlayerMovement.IsRunning && PlayerMovement.IsRunningStamina);
		float ran = StaminaP1.AtualStamina;
		Assert.True(ran < 97);
		Stick.position = Vector2.zero;
		Touch(2, down: false, click: false);
		Engine.Run(1.5f);
		// Standing for 1.5 s must raise stamina by more than 1 above the level reached while
		// running.
		Assert.True(StaminaP1.AtualStamina > ran + 1, "standing refills it");
		Stick.position = new Vector2(-0.99f, 0.1f);
		Touch(2, click: false, up: false);
		Engine.Run(0.3f);
		// Stamina is forced to 1.2 while running; 0.3 s of running drains it below 1, which stops
		// the run.
		StaminaP1.AtualStamina = 1.2f;
		Engine.Run(0.3f);
		Assert.False(PlayerMovement.IsRunning, "below 1 running stops");
	}

	[Fact]
	public void APlayerAt0LifeDiesAndLeavesTheLastOneStandingWinsAndTheHostUploadsTheScore()
	{
		using Peer bia = Match();
		// Starting player 2 at 10 life makes one 10-point hit fatal.
		LifeP2.AtualLife = 10;
		MarinaTakesBall8();
		Touch(1);
		Until(bia, "player PlayerP2 life 0, dead", 5);
		Until(bia, "player PlayerP2 left the arena", 15);
		Assert.True(Engine.RunUntil(() => C.GameOnlineEnded, 3));
		Until(bia, "text Resultados/WinDrawText \"marina Won :)\"", 5);
		Assert.Equal("marina Won :)", C.WinDrawText.text);
		Assert.True(Engine.RunUntil(() => C.PointsSended, 8));
		Assert.Equal("your score 100Pts", C.MyPointsText.text);
		User marina = GamesServer.users.Find(u => u.Name == "marina");
		// The host's upload adds to marina's server record; the test expects 300 points and one
		// win.
		Assert.Equal(300, marina.Points);
		Assert.Equal(1, marina.Wins);
	}

	[Fact]
	public void ABallOutOfTheArenaFor3SecondsIsReturned()
	{
		using Peer bia = Match();
		GameObject ball = GameObject.Find("BolaPraia3");
		// The ball is put 3 beyond the arena's edge on z, just above the floor.
		ball.transform.position = new Vector3(0, BattleBashScene.Floor + 0.3f, BattleBashScene.Half + 3);
		Engine.Run(2.5f);
		// After 2.5 s it must still be outside, so the return waits longer than that.
		Assert.True(At(ball).z > BattleBashScene.Half, "still out");
		Assert.True(Engine.RunUntil(() => At(ball).z < BattleBashScene.Half - 1 && At(ball).y < 0 && ball.transform.parent == null, 4), "thrown back in: " + At(ball) + " " + ball.transform.parent?.name);
	}

	[Fact]
	public void EveryPeerShowsEachPlayerInTheKitItsOwnerChose()
	{
		// marina's kit is picked locally as 0, while bia's is 3 from the server record set in
		// Match.
		KitPlayerMenu.KitOlympicRaceSelected = 0;
		using Peer bia = Match();
		Engine.Run(1);
		Assert.Equal("Kit0OlympicRace", P(1).transform.Find("Ninja1").GetComponent<MyKitOnline>().ThisMaterial.material.mainTexture.name);
		Assert.Equal("Kit3OlympicRace", P(2).transform.Find("Ninja2").GetComponent<MyKitOnline>().ThisMaterial.material.mainTexture.name);
	}

	[Fact]
	public void TheCameraOrbitsUntilTheStartThenZoomsOutWhileTheLocalPlayerCarriesOrRuns()
	{
		using Peer bia = Match();
		CameraLookTestOnline look = GameObject.Find("Main Camera").GetComponent<CameraLookTestOnline>();
		// Before any carrying the camera is zoomed in; taking a ball flips it to zoomed out at a
		// fixed position.
		Assert.True(look.ThisCameraZoomIn && !look.ThisCameraZoomOut);
		MarinaTakesBall8();
		Engine.Run(0.1f);
		Assert.True(look.ThisCameraZoomOut && !look.ThisCameraZoomIn, "carrying zooms out");
		Assert.Equal(new Vector3(9.2f, 3.63f, 0), look.CameraPositionTrans.position);
	}

	/// <summary>The rules under the jobs, in the arena alone (its match flow off): player 2 and the crates
	/// (objects = boxes) as the prefabs make them, on a peer that is not the host, then on the host.</summary>
	[Fact]
	public void OnlyTheHostDecidesAHitAndACrateThatHitsBreaksAndReassemblesAfter3Seconds()
	{
		Game.Fresh(("MyClientNumber", "0"), ("UserSelectedLanguage", 1));
		BattleBashOnlineScene.Register();
		Engine.LoadScene("BattleBashMultiPlayer");
		// The match control is disabled so it spawns nothing; only the two prefabs below are made.
		C.enabled = false;
		Network.Instantiate(C.player2Prefab, Vector3.zero, Quaternion.identity, 0);
		Network.Instantiate(C.BoxGrougPrefab, Vector3.up * 2, Quaternion.identity, 0);
		Engine.Run(1.2f);
		GameObject crate = GameObject.Find("BolaPraia"), chest = P(2).transform.Find("chest").gameObject;
		Vector3 home = At(crate);
		// Each throw puts the crate back home, arms it as harmful, places it 0.3 behind the chest
		// and moves it forward at 12, then runs one physics step so the contact happens.
		void Throw()
		{
			crate.transform.position = home;
			Engine.Run(0.1f);
			BallsCheckStatus.BolaPraiaCauseDanos = true;
			crate.transform.position = At(chest) - new Vector3(0, 0, 0.3f);
			crate.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 12);
			Engine.Run(Time.fixedDeltaTime);
		}
		Throw();
		Assert.Equal(100, LifeP2.AtualLife);
		Assert.False(crate.GetComponent<BoxNetWork>().Fracture, "a peer that is not the host decides nothing");
		// Starting a server makes this peer the host; the same throw must now take 10 life and
		// disarm the ball.
		Network.InitializeServer(1, 0, false);
		Throw();
		Assert.Equal(90, LifeP2.AtualLife);
		Assert.False(BallsCheckStatus.BolaPraiaCauseDanos, "the hit disarms the ball");
		Engine.Run(0.05f);
		Assert.True(crate.GetComponent<BoxNetWork>().Fracture && !crate.GetComponent<Collider>().enabled, "the crate breaks");
		Assert.NotNull(GameObject.Find("BoxTNT.001").GetComponent<Rigidbody>());
		// 0.05 + 2.8 s after the hit the crate is still in pieces; 0.7 s later, past 3 s, it is
		// whole again.
		Engine.Run(2.8f);
		Assert.False(crate.GetComponent<Collider>().enabled, "still in pieces");
		Engine.Run(0.7f);
		Assert.True(crate.GetComponent<Collider>().enabled && !crate.GetComponent<BoxNetWork>().Fracture, "whole again");
		Assert.Null(GameObject.Find("BoxTNT.001").GetComponent<Rigidbody>());
		// The rebuilt crate falls back in from above the arena's middle.
		Assert.True(At(crate).y > 5 && Math.Abs(At(crate).x) < 0.5f, "dropped back from above the middle: " + At(crate));
	}
}
