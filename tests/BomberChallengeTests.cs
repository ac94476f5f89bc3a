// Bomber Challenge (scene BomberChallengeRound0) reached from the lobby with real peers, each player a run of the
// start program; then the rules the round rests on, on the scene built in host/, in this process (offline, every
// object this peer's).
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class BomberChallengeTests : IDisposable
{
	public void Dispose() { Network.Disconnect(); OnlineEndGameBOC.EndGame = false; OnlineRoundStartBOC.RoundStartNow = false; }

	/// <summary>ana opens a Bomber Challenge room, bruno joins and gets ready, ana starts: both pass LoadingScreen6,
	/// reach the round and see its lead-in end.</summary>
	static (Peer, Peer) Round()
	{
		Peer ana = LobbyTests.Host("ana", "Bombas", Enumerable.Repeat("press SetaDireitaMiniGames", 5).ToArray());
		ana.Sees("NameOfMiniGameText \"Bomber Challenge\"");
		Peer bruno = LobbyTests.JoinReadyAndStart(ana);
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("scene LoadingScreen6 loaded");
			p.Sees("scene BomberChallengeRound0 loaded", 30);
		}
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("player PlayerP1 life 100", 10);
			p.Sees("player PlayerP2 life 100", 10);
			p.Sees("BOCUI/Gooo \"GO!\"", 20);
		}
		return (ana, bruno);
	}

	[Fact]
	public void DropAndBlast_EachBombGoesOffOnEveryPeer_TwoBlastsTakeBrunoOut_AndAnaWins()
	{
		var (ana, bruno) = Round();
		using (ana) using (bruno)
		{
			// bruno runs along his side (+x) to ana's line x = 7; ana drops a bomb at her corner. Its +z arm reaches
			// bruno on his own peer; a second bomb, once the first has gone off, takes him out.
			bruno.Do("hold 2", "stick 0 -1", "wait 4.6", "stick 0 0", "release 2");
			ana.Do("wait 4", "touch 3", "touch 3", "wait 5", "touch 3");
			foreach (Peer p in new[] { ana, bruno })
			{
				p.Sees("player PlayerP2 left the arena", 20);
				p.Sees("Player1WinText \"ana Venceu!\"", 5);
			}
			Assert.DoesNotContain("PlayerP1 left", ana.Seen + bruno.Seen);
		}
	}

	// ---- the rules, on the scene built in host/, in this process ----

	static readonly string[] Names = { "ana", "bruno", "carla", "davi" };

	/// <summary>The round's scene with player me's view; ana, bruno, carla, davi in slots 1-4. Offline the round
	/// would count as started at once: the test starts it. Its end is off unless the test wants it.</summary>
	static void Scene(int me)
	{
		Game.Fresh();
		BomberChallengeScene.Register();
		FAMPVMultiplayerManager.MyClientNumber = me;
		BomberChallengeP1.Life = BomberChallengeP2.Life = BomberChallengeP3.Life = BomberChallengeP4.Life = 0;
		(OnlineEndGameBOC.Player1WinText, OnlineEndGameBOC.Player2WinText, OnlineEndGameBOC.Player3WinText, OnlineEndGameBOC.Player4WinText) = ("ana", "bruno", "carla", "davi");
		Engine.LoadScene(BomberChallengeScene.Name);
		GameObject.Find("RoundStart").GetComponent<OnlineRoundStartBOC>().enabled = false;
		OnlineRoundStartBOC.RoundStartNow = false;
		End.enabled = false;
		Engine.Run(0.05f);
	}

	static OnlineEndGameBOC End { get { return GameObject.Find("EndGame").GetComponent<OnlineEndGameBOC>(); } }

	static NetworkManagerInGame Manager { get { return GameObject.Find("NetworkManager").GetComponent<NetworkManagerInGame>(); } }
	static readonly Vector3[] Corners = { new Vector3(7, 0.64f, -7), new Vector3(-7, 0.64f, 7), new Vector3(-7, 0.64f, -7), new Vector3(7, 0.64f, 7) };

	/// <summary>Bomber n at its corner (or at), as NetworkManagerInGame spawns it.</summary>
	static GameObject Spawn(int n, Vector3? at = null)
	{
		GameObject prefab = new[] { Manager.playerPrefab, Manager.player2Prefab, Manager.player3Prefab, Manager.player4Prefab }[n - 1];
		return (GameObject)Network.Instantiate(prefab, at ?? Corners[n - 1], Quaternion.identity, 0);
	}

	/// <summary>The players are looked up 9 s in (BOCCamera); then the round starts.</summary>
	static void Start()
	{
		Engine.Run(9.1f);
		OnlineRoundStartBOC.RoundStartNow = true;
		Engine.Run(0.05f);
	}

	/// <summary>A bomb of this peer's, free at (x, z) on the floor, set to go off in fuse seconds.</summary>
	static Bomb Drop(float x, float z, float fuse)
	{
		GameObject bomb = (GameObject)Network.Instantiate(Manager.playerPrefab.GetComponent<BomberChallengeP1>().BombPrefab, new Vector3(x, -0.34f, z), Quaternion.identity, 0);
		Engine.Run(0.05f);
		bomb.GetComponent<Bomb>().TimeExplosion = fuse;
		return bomb.GetComponent<Bomb>();
	}

	static void Touch(int n, string what = "OnClick") { Engine.Call(GameObject.Find("TouchButton" + n).GetComponent<BOCTouchButtons>(), what); Engine.Run(0.05f); }
	static Bomb[] Bombs() { return Engine.Objects.Where(g => g.name == "Bomb(Clone)").Select(g => g.GetComponent<Bomb>()).ToArray(); }
	static float Arm(Bomb b, int i) { return ((GameObject)typeof(Bomb).GetField("ExplosionRange" + i + "GO").GetValue(b)).transform.localScale.z; }

	[Fact]
	public void BombButton_DropsAFreedBombAtThePlayer_UpToMaxBombs_OnlyWhileTheRoundRuns_AndItsExplosionGivesTheSlotBack()
	{
		Scene(1);
		GameObject ana = Spawn(1);
		Engine.Run(1);
		Touch(3);
		Assert.Empty(Bombs());
		Start();
		Assert.Equal((100, 0, 1), (BomberChallengeP1.Life, BomberChallengeP1.AtualBombs, BomberChallengeP1.MaxBombs));
		Touch(3);
		Touch(3);
		Bomb bomb = Assert.Single(Bombs());
		Assert.Null(bomb.transform.parent);
		Assert.True(bomb.Player1CreateBomb);
		Assert.Equal(1, BomberChallengeP1.AtualBombs);
		Assert.Equal(new Vector2(7, -7), new Vector2(bomb.transform.position.x, bomb.transform.position.z));
		Assert.True(bomb.transform.position.y <= 0);
		float fuse = bomb.TimeExplosion;
		Assert.InRange(fuse, 3f, 3.9f);
		Engine.Run(fuse - 0.2f);
		Assert.False(bomb.ExplodeNow);
		Assert.True(Engine.RunUntil(() => bomb.ExplodeNow, 0.4f));
		Engine.Run(0.05f);
		Assert.Equal(0, BomberChallengeP1.AtualBombs);
		Engine.Run(1.5f);
		Assert.False(bomb);
		Touch(3);
		Bomb another = Assert.Single(Bombs());
		Assert.Equal(1, BomberChallengeP1.AtualBombs);
		Assert.False(another.ExplodeNow);
		// Standing on her own bomb, ana is hurt only where its arms had not touched her before they grew: her
		// upper arms and shins (the blast's x arms start beside them), 40.
		Assert.Equal(60, BomberChallengeP1.Life);
		OnlineEndGameBOC.EndGame = true;
		Engine.Run(6);
		Touch(3);
		Assert.Empty(Bombs());
	}

	[Fact]
	public void Arms_GrowFourWaysUpTo17_AndWallsAndPillarsStopThem()
	{
		Scene(1);
		Spawn(1);
		Start();
		Touch(3);
		Bomb bomb = Bombs()[0];
		bomb.TimeExplosion = 0;
		Engine.Run(1);
		// At (7, -7): +z runs to the far wall at z 8 (15 away), +x meets the wall 1 away, -z the wall 1 away,
		// -x the far wall at x -8 (15 away).
		Assert.InRange(Arm(bomb, 1), 15, 16.5f);
		Assert.InRange(Arm(bomb, 2), 0.5f, 2.5f);
		Assert.InRange(Arm(bomb, 3), 0.5f, 2.5f);
		Assert.InRange(Arm(bomb, 4), 15, 16.5f);

		// A bomb between two pillars: its x arms meet them; with the walls gone its z arms reach 17.
		Scene(1);
		foreach (GameObject wall in Engine.Objects.Where(g => g.name == "CollidersArena").ToArray()) UnityEngine.Object.Destroy(wall);
		Spawn(1, new Vector3(1.75f, 0.64f, 0));
		Start();
		Touch(3);
		bomb = Bombs()[0];
		bomb.TimeExplosion = 0;
		Engine.Run(1);
		Assert.Equal(new[] { 17f, 17f }, new[] { 1, 3 }.Select(i => (float)Math.Round(Arm(bomb, i))));
		Assert.InRange(Arm(bomb, 2), 0.5f, 2.5f);
		Assert.InRange(Arm(bomb, 4), 0.5f, 2.5f);
	}

	[Fact]
	public void Chain_ABombInAnothersBlastGoesOffAtOnce_ButNotOneStillUnderItsPlayer()
	{
		Scene(1);
		GameObject ana = Spawn(1);
		Start();
		BomberChallengeP1.MaxBombs = 2;
		Touch(3);
		Bomb first = Bombs()[0];
		ana.transform.position = new Vector3(1, ana.transform.position.y, -7);
		Engine.Run(0.1f);
		Touch(3);
		Bomb second = Bombs().Single(b => b != first);
		second.TimeExplosion = 10;
		first.TimeExplosion = 0;
		Assert.True(Engine.RunUntil(() => second.ExplodeNow, 0.5f));
		Assert.True(second.TimeExplosion > 9);
		Engine.Run(0.2f);
		Assert.True(Arm(second, 4) > 5);

		// A bomb still held under its player is not set off.
		Scene(1);
		ana = Spawn(1);
		Start();
		Touch(3);
		first = Bombs()[0];
		GameObject held = (GameObject)Network.Instantiate(Manager.playerPrefab.GetComponent<BomberChallengeP1>().BombPrefab, new Vector3(1, -0.34f, -7), Quaternion.identity, 0);
		held.transform.parent = Spawn(3, new Vector3(1, 0.64f, -7)).transform;
		held.GetComponent<Bomb>().TimeExplosion = 10;
		first.TimeExplosion = 0;
		Engine.Run(1);
		Assert.False(held.GetComponent<Bomb>().ExplodeNow);
	}

	[Fact]
	public void Blast_TakesTenABodyPartFromThePlayersLife_AtZeroThePlayerIsOut_AndTheLastOneLeftWins()
	{
		Scene(2);
		Spawn(1); GameObject bruno = Spawn(2, Corners[3]); Spawn(3, new Vector3(-5, 0.64f, 5));
		End.enabled = true;
		Start();
		// A bomb at ana's corner: its +z arm reaches bruno 14 away, all eight parts.
		Drop(7, -7, 0.5f);
		Engine.Run(1.5f);
		Assert.Equal(20, BomberChallengeP2.Life);
		Assert.True(bruno);
		Assert.False(OnlineEndGameBOC.EndGame);
		Drop(7, -7, 0.5f);
		Engine.Run(1.5f);
		Assert.True(BomberChallengeP2.Life <= 0);
		Assert.False(bruno);
		Assert.True(BOCCamera.PlayerDead);
		// Two left: the round goes on; when carla is out too, ana has won.
		Assert.False(OnlineEndGameBOC.EndGame);
		Assert.Null(GameObject.Find("Player1WinText"));
		UnityEngine.Object.Destroy(GameObject.Find("PlayerP3(Clone)"));
		Engine.Run(0.1f);
		Assert.True(OnlineEndGameBOC.EndGame);
		Assert.Equal("ana Venceu!", Game.Text("Player1WinText"));
		Assert.Null(GameObject.Find("Empate"));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	public void Blast_EachPlayersOwnPartsCountForItsOwnLife_OnItsOwnersPeer(int n)
	{
		Scene(n);
		GameObject player = Spawn(n, new Vector3(7, 0.64f, 7));
		Start();
		Drop(7, -7, 0.5f);
		Engine.Run(1.5f);
		int[] lives = { BomberChallengeP1.Life, BomberChallengeP2.Life, BomberChallengeP3.Life, BomberChallengeP4.Life };
		Assert.Equal(Enumerable.Range(1, 4).Select(k => k == n ? 20 : 0), lives);
		Assert.True(player);
	}

	[Fact]
	public void End_NotBeforeTheRoundRuns_AndADrawWhenTheLastOnesGoTogether()
	{
		Scene(1);
		End.enabled = true;
		GameObject ana = Spawn(1);
		Engine.Run(1);
		Assert.False(OnlineEndGameBOC.EndGame);
		GameObject bruno = Spawn(2);
		Start();
		Assert.False(OnlineEndGameBOC.EndGame);
		UnityEngine.Object.Destroy(ana);
		UnityEngine.Object.Destroy(bruno);
		Engine.Run(0.1f);
		Assert.True(OnlineEndGameBOC.EndGame);
		Assert.Equal("Empate", Game.Text("Empate"));
		Assert.All(new[] { 1, 2, 3, 4 }, n => Assert.Null(GameObject.Find("Player" + n + "WinText")));
	}

	[Fact]
	public void RunAndCrouch_HeldButtonsOnlyWhileTheRoundRuns_TheStickWalks15_Runs3_CrouchedStill()
	{
		Scene(2);
		GameObject bruno = Spawn(2);
		Engine.Run(1);
		Joystick stick = Game.Find<Joystick>("LeftJoystick");
		Touch(2, "OnPointerDown");
		Touch(4, "OnPointerDown");
		Assert.False(BomberChallengeP2.IsRunning || BomberChallengeP2.IsDown);
		stick.position = new Vector2(0, -1);
		Engine.Run(1);
		Assert.Equal(-7f, bruno.transform.position.x, 3);
		Start();
		// Up the stick's y is away from the camera (-x): bruno's stick down walks him along +x.
		float x = bruno.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x + 1.5f, bruno.transform.position.x, 1);
		Assert.Equal(7f, bruno.transform.position.z, 2);
		Touch(2, "OnPointerDown");
		Assert.True(BomberChallengeP2.IsRunning);
		Assert.False(BomberChallengeP1.IsRunning);
		x = bruno.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x + 3f, bruno.transform.position.x, 1);
		Touch(2, "OnPointerUp");
		Touch(4, "OnPointerDown");
		Assert.False(BomberChallengeP2.IsRunning);
		Assert.True(BomberChallengeP2.IsDown);
		x = bruno.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x, bruno.transform.position.x, 3);
		Touch(4, "OnPointerUp");
		Assert.False(BomberChallengeP2.IsDown);
		OnlineEndGameBOC.EndGame = true;
		Touch(2, "OnPointerDown");
		Assert.False(BomberChallengeP2.IsRunning);
		x = bruno.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x, bruno.transform.position.x, 3);
	}

	[Fact]
	public void Camera_EasesToItsPose_FollowsTheLocalPlayer_ShakesAtAnExplosion_AndMovesToTheEndShot()
	{
		Scene(2);
		Spawn(1); GameObject bruno = Spawn(2);
		Start();
		Transform cam = GameObject.Find("Main Camera").transform;
		Assert.True(Vector3.Distance(cam.position, new Vector3(14, 11, 0)) < 0.05f, cam.position.ToString());
		Engine.Run(5);
		Vector3 look = GameObject.Find("CameraLookPointP2").transform.position;
		Assert.True(Vector3.Dot(cam.forward, (look - cam.position).normalized) > 0.99f);
		Assert.True(Vector3.Distance(cam.position, new Vector3(14, 11, 0)) < 0.05f);

		float yaw = cam.eulerAngles.y;
		Drop(0, 7, 0);
		Assert.True(Engine.RunUntil(() => BOCCamera.ExplosionEffect, 1));
		Engine.Run(0.05f);
		Assert.NotEqual(yaw, cam.eulerAngles.y, 1);
		Assert.True(Engine.RunUntil(() => !BOCCamera.ExplosionEffect, 1));

		OnlineEndGameBOC.EndGame = true;
		Engine.Run(5);
		Assert.True(Vector3.Distance(cam.position, new Vector3(3.48f, 1, 0)) < 0.05f, cam.position.ToString());
		Assert.True(Vector3.Dot(cam.forward, (new Vector3(0, 0.54f, 0) - cam.position).normalized) > 0.99f);
	}
}
