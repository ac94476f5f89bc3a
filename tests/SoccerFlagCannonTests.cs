// Soccer Funny, Capture the Flag and Cannon War reached from the lobby with real peers, each player a run of
// the start program; then the rules these rounds rest on, on the scenes built in host/, in this process; and
// the online minefield.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoccerFlagCannonTests : IDisposable
{
	public void Dispose() { Network.Disconnect(); Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", null); OnlineEndGameDAB.EndGame = false; }

	/// <summary>ana opens a room of the mini-game the arrows pick, bruno joins and gets ready, ana starts: both
	/// pass the loading screen and reach the round.</summary>
	static (Peer, Peer) Round(string loading, string round, params string[] arrows)
	{
		Peer ana = LobbyTests.Host("ana", "Sala", arrows);
		Peer bruno = LobbyTests.JoinReadyAndStart(ana);
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("scene " + loading + " loaded");
			p.Sees("scene " + round + " loaded", 30);
		}
		return (ana, bruno);
	}

	static string[] Right(int n) { return Enumerable.Repeat("press SetaDireitaMiniGames", n).ToArray(); }

	/// <summary>Where the peer last saw the object, from its printout.</summary>
	static Vector3 At(Peer p, string name)
	{
		Match m = Regex.Matches(p.Seen, Regex.Escape(name) + @" at \((-?[\d.]+), (-?[\d.]+), (-?[\d.]+)\)").Last();
		return new Vector3(float.Parse(m.Groups[1].Value), float.Parse(m.Groups[2].Value), float.Parse(m.Groups[3].Value));
	}

	[Fact]
	public void Soccer_EachStickMovesItsOwnPlayer_AndAKickWithTheBallJustAheadSendsItForBoth()
	{
		var (ana, bruno) = Round("LoadingScreen7", "SoccerFunnyRound0", Right(6));
		using (ana) using (bruno)
		{
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("SoccerBall(Clone) at (0.0, -0.5, 0.0)", 10);
				p.Sees("PlayerP1(Clone) at (3.0, -0.5, -3.0)", 10);
				p.Sees("PlayerP2(Clone) at (-3.0, -0.5, 3.0)");
				p.Sees("SOCUI/TouchButton1 shown");
			}
			// bruno walks ahead (his player faces -z); ana's player stays.
			bruno.Do("stick 0 1", "wait 1", "stick 0 0", "wait 0.5");
			foreach (Peer p in new[] { ana, bruno }) p.Sees("PlayerP2(Clone) at (-3.0, -0.5, 1.5)");
			Assert.Equal(new Vector3(3, -0.5f, -3), At(bruno, "PlayerP1(Clone)"));
			// ana turns towards the ball and walks up to it, then kicks: the ball goes off along her facing.
			ana.Do("stick 0.7 0.7", "wait 2.5", "stick 0 0", "wait 0.5");
			foreach (Peer p in new[] { ana, bruno }) p.Sees("PlayerP1(Clone) at (0.5, -0.5, -0.5)");
			Assert.Equal(new Vector3(0, -0.5f, 0), At(bruno, "SoccerBall(Clone)"));
			ana.Do("press TouchButton1", "wait 1");
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("SoccerBall(Clone) at (-2.0, -0.5, 2.0)");
				p.Sees("SoccerBall(Clone) at (-5.0, -0.5, 5.0)");
			}
			Assert.Equal(new Vector3(-3, -0.5f, 1.5f), At(ana, "PlayerP2(Clone)"));
		}
	}

	[Fact]
	public void CaptureTheFlag_SetsUpFromTheLobby_PlayersAtTheirSpots_TheHostTakesABallAndHitsTheOtherForBoth()
	{
		var (ana, bruno) = Round("LoadingScreen4", "CaptureTheFlagRound0", Right(3));
		using (ana) using (bruno)
		{
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("FABallGroup(Clone) at (0.0, 2.0, 0.0)", 10);
				p.Sees("FlagBase(Clone) at (0.0, -0.5, 0.0)", 10);
				p.Sees("PlayerP1(Clone) at (9.0, -0.5, 0.0)", 10);
				p.Sees("PlayerP2(Clone) at (-9.0, -0.5, 0.0)");
				p.Sees("player PlayerP2 life 100");
				p.Sees("AguardandoJogadores cleared", 10);
			}
			// ana walks ahead (she faces -x) into the ring's ball at (3, 0), takes it and throws it at bruno.
			ana.Do("stick 0 1", "wait 3", "stick 0 0", "wait 0.5", "touch 1");
			foreach (Peer p in new[] { ana, bruno }) p.Sees("player PlayerP2 life 90", 10);
		}
	}

	[Fact]
	public void CannonWar_SetsUpFromTheLobby_EachPlayersCannon_AndTheCameraEasesToItsView()
	{
		var (ana, bruno) = Round("LoadingScreen5", "CannonWarRound0", Right(4));
		using (ana) using (bruno)
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("CAWCanhaoGOP1(Clone) at (32.0, -0.5, 0.0)", 10);
				p.Sees("CAWCanhaoGOP2(Clone) at (32.0, -0.5, 0.0)", 10);
				p.Sees("PlayerP1(Clone) at (32.0, -0.5, 0.0)", 10);
				p.Sees("PlayerP2(Clone) at (32.0, -0.5, 0.0)");
				p.Sees("Main Camera at (14.0, 5.5, 0.0)", 15);
			}
	}

	// ---- the rules, on the scenes built in host/, in this process ----

	static void Scene(string name, int me)
	{
		Game.Fresh(("MyClientNumber", (me - 1).ToString()));
		SoccerFlagCannonScenes.Register();
		FAMPVMultiplayerManager.MyClientNumber = me;
		SoccerFunnyP1.IsRunning = SoccerFunnyP1.Jump = SoccerFunnyP1.IsDown = SoccerFunnyP1.KickSoccerBall = false;
		SoccerFunnyP2.IsRunning = SoccerFunnyP2.Jump = SoccerFunnyP2.IsDown = SoccerFunnyP2.KickSoccerBall = false;
		Engine.LoadScene(name);
	}

	static NetworkManagerInGame Manager { get { return GameObject.Find("NetworkManager").GetComponent<NetworkManagerInGame>(); } }

	/// <summary>The soccer field offline (every object this peer's), without the round's set-up: the ball at
	/// ball, soccer player n at (0, floor, 0) facing +x.</summary>
	static (GameObject player, GameObject ball) Field(int n, Vector3 ball)
	{
		Scene(SoccerFlagCannonScenes.Soccer, n);
		Manager.enabled = false;
		GameObject b = (GameObject)Network.Instantiate(Manager.SoccerBallPrefab, ball, Quaternion.identity, 0);
		GameObject p = (GameObject)Network.Instantiate(n == 1 ? Manager.playerPrefab : Manager.player2Prefab, new Vector3(0, SoccerFlagCannonScenes.Floor, 0), Quaternion.Euler(0, 90, 0), 0);
		Engine.Run(0.5f);
		return (p, b);
	}

	static void Tap(int button) { GameObject.Find("TouchButton" + button).GetComponent<Button>().onClick.Invoke(); }
	static SOCTouchButtons Pad(int button) { return GameObject.Find("TouchButton" + button).GetComponent<SOCTouchButtons>(); }
	static Joystick Stick { get { return GameObject.Find("LeftJoystick").GetComponent<Joystick>(); } }
	static float Speed(GameObject p) { return p.GetComponent<SoccerFunnyP1>()?.Atualspeed ?? p.GetComponent<SoccerFunnyP2>().Atualspeed; }
	static bool Kicking(int n) { return n == 1 ? SoccerFunnyP1.KickSoccerBall : SoccerFunnyP2.KickSoccerBall; }

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	public void Kick_StrikesTheBallJustAhead_0_4sIn_AlongTheFacingAtKickPower_AndAMissIsUsedUp(int n)
	{
		float floor = SoccerFlagCannonScenes.Floor;
		var (player, ball) = Field(n, new Vector3(0.8f, floor + 0.25f, 0));
		Rigidbody body = ball.GetComponent<Rigidbody>();
		float pressed = Time.time;
		Tap(1);
		Engine.Run(0.3f);
		Assert.Equal(Vector3.zero, body.velocity);
		Assert.True(Kicking(n));
		Assert.True(Engine.RunUntil(() => body.velocity != Vector3.zero, 0.3f));
		Assert.InRange(Time.time - pressed, 0.39f, 0.45f);
		Assert.False(Kicking(n));
		Vector3 along = player.transform.Find("SoccerBallDirection").forward;
		Assert.True(Vector3.Dot(body.velocity.normalized, along) > 0.99f, body.velocity.ToString());
		Assert.Equal(SoccerFlagCannonScenes.KickPower, body.velocity.magnitude, 0);
		Assert.True(along.x > 0.98f && along.y > 0);

		// The ball 2 m ahead is out of reach: the kick strikes nothing and is over.
		(player, ball) = Field(n, new Vector3(2, floor + 0.25f, 0));
		Tap(1);
		Engine.Run(0.6f);
		Assert.Equal(Vector3.zero, ball.GetComponent<Rigidbody>().velocity);
		Assert.False(Kicking(n));
	}

	[Fact]
	public void Moves_TheStickWalksAndTurns_Button2Runs_Button4Crouches_Button3Jumps_ForThisPeersPlayerOnly()
	{
		float floor = SoccerFlagCannonScenes.Floor;
		var (p, _) = Field(1, new Vector3(0, floor + 0.25f, 6));
		// Walking: up to 1.5 m/s, turning towards the stick's angle (0.7, 0.7: yaw -45).
		Stick.position = new Vector2(0.7f, 0.7f);
		Engine.Run(2);
		Assert.Equal(1.5f, Speed(p));
		Assert.Equal(315f, p.transform.eulerAngles.y, 0);
		Vector3 at = p.transform.position;
		Engine.Run(1);
		Assert.Equal(1.5f, Vector3.Distance(at, p.transform.position), 1);
		// Running while button 2 is held: up to 3.5 m/s; let go, back to 1.5.
		Pad(2).OnPointerDown();
		Assert.True(SoccerFunnyP1.IsRunning);
		Assert.False(SoccerFunnyP2.IsRunning);
		Engine.Run(1);
		Assert.Equal(3.5f, Speed(p));
		Pad(2).OnPointerUp();
		Engine.Run(0.1f);
		Assert.Equal(1.5f, Speed(p));
		// Crouching while button 4 is held brakes to a stop, even with the stick pushed.
		Pad(4).OnPointerDown();
		Engine.Run(0.5f);
		Assert.Equal(0f, Speed(p));
		Assert.Equal(9, PlayerAnimations.AnimationEstado);
		Pad(4).OnPointerUp();
		Stick.position = Vector2.zero;
		Engine.Run(0.5f);
		Assert.Equal(0f, Speed(p));
		// Jumping: 0.3 s after the tap the player leaves the ground, then lands.
		float ground = p.transform.position.y;
		Assert.Equal(floor, ground, 1);
		Tap(3);
		Assert.True(SoccerFunnyP1.Jump);
		Engine.Run(0.25f);
		Assert.Equal(ground, p.transform.position.y);
		Assert.True(Engine.RunUntil(() => p.transform.position.y > ground + 1.5f, 0.5f));
		Assert.False(SoccerFunnyP1.Jump);
		Assert.True(Engine.RunUntil(() => p.transform.position.y <= ground + 0.001f, 3));

		// On player 2's peer the buttons drive player 2.
		Scene(SoccerFlagCannonScenes.Soccer, 2);
		Engine.Run(0.1f);
		Pad(2).OnPointerDown(); Pad(4).OnPointerDown(); Tap(1); Tap(3);
		Assert.Equal((true, true, true, true), (SoccerFunnyP2.IsRunning, SoccerFunnyP2.IsDown, SoccerFunnyP2.KickSoccerBall, SoccerFunnyP2.Jump));
		Assert.Equal((false, false, false, false), (SoccerFunnyP1.IsRunning, SoccerFunnyP1.IsDown, SoccerFunnyP1.KickSoccerBall, SoccerFunnyP1.Jump));
		Pad(2).OnPointerUp(); Pad(4).OnPointerUp();
		Assert.Equal((false, false), (SoccerFunnyP2.IsRunning, SoccerFunnyP2.IsDown));
	}

	/// <summary>The round alone as its host, with no one else in the room (the wait for the others is over at once).</summary>
	static void Host(string round, int miniGame)
	{
		Environment.SetEnvironmentVariable("UNITY_NETWORK_PORT", "0");
		Scene(round, 1);
		FAMPVCreateRoomSetas.MiniGames = miniGame;
		Network.InitializeServer(4, 25000, false);
		Engine.LoadScene(round);
	}

	[Theory]
	[InlineData(0, 9, 0, 270)]
	[InlineData(1, 6.5f, -14, 315)]
	public void FlagSetUp_TheHostsBallsAndFlagBase_TheBaseMovedToTheCentre_TheBallReturnOn_Player1AtItsSpot(int map, float x, float z, float yaw)
	{
		Host(SoccerFlagCannonScenes.Flags[map], 4);
		Engine.Run(0.4f);
		GameObject flag = GameObject.Find("FlagBase(Clone)");
		Assert.Equal(new Vector3(0, 1, 0), flag.transform.position);
		Assert.NotNull(GameObject.Find("FABallGroup(Clone)"));
		Assert.False(GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled);
		Engine.Run(0.2f);
		Assert.Equal(new Vector3(0, -0.58f, 0), flag.transform.position);
		Assert.Equal(Quaternion.identity, flag.transform.rotation);
		Assert.Equal(0f, GameObject.Find("FABallGroup(Clone)").transform.eulerAngles.y);
		Engine.Run(0.5f);
		Assert.True(GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled);
		Assert.Null(GameObject.Find("PlayerP1(Clone)"));
		Engine.Run(0.55f);
		GameObject p1 = GameObject.Find("PlayerP1(Clone)");
		Assert.Equal((x, z, yaw), (p1.transform.position.x, p1.transform.position.z, p1.transform.eulerAngles.y));
		Assert.NotNull(GameObject.Find("AguardandoJogadores"));
	}

	[Fact]
	public void CannonSetUp_PlayerOnesPeerSpawnsTheFirstCannonASecondIn_OnItsSide()
	{
		Host(SoccerFlagCannonScenes.Cannons, 5);
		Engine.Run(0.9f);
		Assert.Null(GameObject.Find("CAWCanhaoGOP1(Clone)"));
		Engine.Run(0.2f);
		GameObject cannon = GameObject.Find("CAWCanhaoGOP1(Clone)");
		Assert.Equal(SoccerFlagCannonScenes.CannonField + new Vector3(0, 0, -10), cannon.transform.Find("Canhao").position);
		Assert.Null(GameObject.Find("CAWCanhaoGOP2(Clone)"));
	}

	[Fact]
	public void CannonCamera_EasesToItsView_AndTwoSecondsAfterTheEndToTheEndShot()
	{
		Scene(SoccerFlagCannonScenes.Cannons, 1);
		Transform cam = GameObject.Find("Main Camera").transform;
		Engine.Run(1);
		float x = cam.position.x;
		Assert.InRange(x, 5, 12);
		Engine.Run(6);
		Assert.True(Vector3.Distance(cam.position, new Vector3(13.8f, 5.5f, 0)) < 0.1f, cam.position.ToString());
		Assert.True(Vector3.Dot(cam.forward, Quaternion.Euler(19, 90, 0) * Vector3.forward) > 0.999f);
		OnlineEndGameDAB.EndGame = true;
		Vector3 at = cam.position;
		Engine.Run(1.9f);
		Assert.True(Vector3.Distance(at, cam.position) < 0.01f);
		Engine.Run(7);
		Assert.True(Vector3.Distance(cam.position, new Vector3(12.6f, 6.91f, 0)) < 0.05f, cam.position.ToString());
		Assert.True(Vector3.Dot(cam.forward, Quaternion.Euler(19, 90, 0) * Vector3.forward) > 0.999f);
	}

	// ---- the online minefield ----

	/// <summary>Where mine i may lie across the track (z): its lanes.</summary>
	static readonly float[][] Lanes =
	{
		new[] { 0f, 0f }, new[] { -3.2f, 3.2f }, new[] { -3.2f, -1.5f, -0.35f, 3.2f }, new[] { -3.2f, -1.2f, 0.75f, 3.2f }, new[] { -3.2f, 0f, 1.9f, 3.2f },
		new[] { -3.2f, 3.2f }, new[] { -3.2f, -0.3f, 1.7f, 3.2f }, new[] { -3.2f, 3.2f }, new[] { -3.2f, 3.2f }, new[] { -3.2f, -0.2f, 1.7f, 3.2f },
		new[] { -3.2f, 0.2f, 2.1f, 3.2f }, new[] { -3.2f, 0.4f, 2.4f, 3.2f }, new[] { -0.9f, 3.2f }, new[] { -0.9f, 0.2f, 2f, 3.2f }, new[] { -3.2f, -0.2f, 2.8f, 3.2f },
		new[] { -3.2f, -2.3f, 0f, 3.2f }, new[] { -3.2f, -2.65f, 0.6f, 3.2f }, new[] { -3.2f, -2.2f, -0.15f, 3.2f }, new[] { -3.2f, 3.2f }, new[] { -3.2f, -0.3f, 1.7f, 3.2f },
		new[] { -3.2f, -0.9f, 1.3f, 3.2f }, new[] { -3.2f, -0.3f, 1.2f, 3.2f }, new[] { -3.2f, -1.5f, 0.7f, 3.2f }, new[] { -3.2f, 3.2f }, new[] { -3.2f, -1.9f, 2.4f, 3.2f },
		new[] { -3.2f, 3.2f },
	};

	[Fact]
	public void Minefield_26MinesLaid2ApartInRandomLanes_AndHalfASecondInTheSecondSetTakesTheirPlaces()
	{
		bool[] lower = new bool[26], upper = new bool[26];
		for (int run = 0; run < 20; run++)
		{
			Game.Fresh();
			var (mines, mines2) = (new GameObject[0], new GameObject[0]);
			Game.Open("Minefield", () => (mines, mines2) = SoccerFlagCannonScenes.Minefield(10, 8));
			Engine.Run(0.3f);
			for (int i = 0; i < 26; i++)
			{
				Vector3 m = mines[i].transform.localPosition;
				Assert.Equal(("Mine" + i, "Mine" + i), (mines[i].name, mines2[i].name));
				Assert.Equal(10 - 2 * i, m.x, 3);
				float[] lanes = Lanes[i];
				Assert.True(m.z >= lanes[0] && m.z <= lanes[1] || lanes.Length > 2 && m.z >= lanes[2] && m.z <= lanes[3], "mine " + i + " at z " + m.z);
				lower[i] |= m.z <= lanes[1]; upper[i] |= lanes.Length > 2 && m.z >= lanes[2];
				Assert.Equal(new Vector3(10, 0, 0), mines2[i].transform.localPosition);
			}
			Engine.Run(0.3f);
			Assert.Equal(mines.Select(m => m.transform.localPosition), mines2.Select(m => m.transform.localPosition));
			Assert.Equal(mines[5].transform.position + new Vector3(0, 0, 8), mines2[5].transform.position);
		}
		// Over the runs, each mine with two lanes has been seen in both.
		for (int i = 0; i < 26; i++) if (Lanes[i].Length > 2) Assert.True(lower[i] && upper[i], "mine " + i);
	}
}

