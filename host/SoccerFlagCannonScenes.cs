// Does Unity's part for three mini-games' rounds, each set up by NetworkManagerInGame (found by its "SOCUI",
// "CAFUI" or "CAWUI"), and for the online minefield:
// - Soccer Funny (SoccerFunnyRound0): the field (its floor and walls are the collider "FightArenaRound0" the
//   players' wall probe knows), the stick and the soccer buttons (TouchButton1 kick, 2 run, 3 jump, 4 crouch:
//   SOCTouchButtons), and the prefabs "SoccerFunny/PlayerP1".."P4" (1 and 2 carry SoccerFunnyP1/P2) and
//   "SoccerBall", which the host spawns at the centre.
// - Capture the Flag (CaptureTheFlagRound0/1): the arena (the collider "FightArenaRound0"), the match begun
//   ("GameControlOnline", as Fight Arena's), the online arena's controls (stick, touch buttons 1-4, stamina), the
//   ball return (ReturnObjects), and the prefabs "CaptureTheFlag/PlayerP1".."P4" (the online match's
//   characters), "CaptureTheFlag/FABallGroup" (the online arena's beach balls) and "CaptureTheFlag/FlagBase".
// - Cannon War (CannonWarRound0): the camera (CAWCamera) easing from its start pose to the view over the field,
//   and the prefabs "CannonWar/PlayerP1".."P4" and "CannonWar/CAWCanhaoGOP1"/"P2", each player's cannon on its
//   side of the field.
// - Minefield(): the two sets of 26 mines (tags "Mine" and "Mine2") that MinesPositionControlOnline lays out and
//   Mines2PositionControlOnline copies; no round here holds it.
// Each prefab is named as the scripts find it ("PlayerP1", "SoccerBall", "FABallGroup", "FlagBase", ...) and
// registered under a key of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static BattleBashScene;
using static BattleBashOnlineScene;

public static class SoccerFlagCannonScenes
{
	public const string Soccer = "SoccerFunnyRound0";
	public const string Cannons = "CannonWarRound0";
	public static readonly string[] Flags = { "CaptureTheFlagRound0", "CaptureTheFlagRound1" };
	/// <summary>The floor's top, as the Fight Arena's: the players' feet and the balls rest on it.</summary>
	public const float Floor = BattleBashScene.Floor;
	/// <summary>Half the soccer field's length (x) and width (z).</summary>
	public const float FieldX = 10, FieldZ = 7;
	public const int KickPower = 8;

	public static void Register()
	{
		Engine.RegisterScene(Soccer, SoccerRound);
		Engine.RegisterScene(Flags[0], () => FlagRound(11, 11));
		Engine.RegisterScene(Flags[1], () => FlagRound(9, 16));
		Engine.RegisterScene(Cannons, CannonRound);
		for (int n = 1; n <= 4; n++)
		{
			int player = n;
			Prefab("SoccerFunny/PlayerP" + n, () => SoccerPlayer(player));
			Prefab("CaptureTheFlag/PlayerP" + n, () => Character(player));
			Prefab("CannonWar/PlayerP" + n, () => Body(player));
		}
		Prefab("SoccerBall", SoccerBall);
		Prefab("CaptureTheFlag/FABallGroup", () => Group(false));
		Prefab("CaptureTheFlag/FlagBase", FlagBase);
		Prefab("CannonWar/CAWCanhaoGOP1", () => Cannon(1));
		Prefab("CannonWar/CAWCanhaoGOP2", () => Cannon(2));
	}



	/// <summary>A floor of half sizes x, z with walls around it, as one collider object.</summary>
	static GameObject Ground(string name, float x, float z)
	{
		GameObject g = Node(name, null, Vector3.zero);
		Box(g, new Vector3(0, Floor - 0.5f, 0), new Vector3(2 * x + 2, 1, 2 * z + 2));
		for (int side = -1; side <= 1; side += 2)
		{
			Box(g, new Vector3(side * (x + 0.5f), Floor + 1.5f, 0), new Vector3(1, 3, 2 * z + 2));
			Box(g, new Vector3(0, Floor + 1.5f, side * (z + 0.5f)), new Vector3(2 * x + 2, 3, 1));
		}
		return g;
	}

	static GameObject Camera(Vector3 at, Vector3 angles)
	{
		GameObject cam = Node("Main Camera", null, at, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.eulerAngles = angles;
		return cam;
	}

	/// <summary>The round's screen, named as NetworkManagerInGame knows the mini-game, and the round's set-up:
	/// the network manager with the round's prefabs, the wait for the players and the lost connection.</summary>
	static (Transform ui, NetworkManagerInGame manager) SetUp(string ui, string prefix, Func<int, GameObject> player, Vector3 at)
	{
		Transform canvas = LoadingScreenScene.Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		Transform screen = LoadingScreenScene.Node(ui, canvas).transform;
		GameObject waiting = Hidden(Text("AguardandoJogadores", screen, "Aguardando jogadores...").gameObject);
		GameObject lost = Hidden(Text("ConexaoPerdida", canvas, "Conexao perdida.").gameObject);
		NetworkManagerInGame m = Node("NetworkManager", null, at, typeof(NetworkView)).AddComponent<NetworkManagerInGame>();
		m.playerPrefab = Template(prefix + "PlayerP1", () => player(1));
		m.player2Prefab = Template(prefix + "PlayerP2", () => player(2));
		m.player3Prefab = Template(prefix + "PlayerP3", () => player(3));
		m.player4Prefab = Template(prefix + "PlayerP4", () => player(4));
		m.AguardandoJogadoresGO = waiting;
		m.ConexaoPerdida = lost;
		return (screen, m);
	}

	// ---- Soccer Funny ----

	/// <summary>Scene SoccerFunnyRound0: the camera over the field, the field, the stick and the four soccer
	/// buttons, and the set-up (the host spawns the ball; player 1 starts at (3, -3), player 2 at (-3, 3)).</summary>
	public static void SoccerRound()
	{
		Camera(new Vector3(0, 9, -13), new Vector3(35, 0, 0));
		Ground("FightArenaRound0", FieldX, FieldZ);
		var (ui, m) = SetUp("SOCUI", "SoccerFunny/", SoccerPlayer, Vector3.zero);
		m.SoccerBallPrefab = Template("SoccerBall", SoccerBall);
		LoadingScreenScene.Node("LeftJoystick", ui, typeof(Joystick));
		for (int i = 1; i <= 4; i++)
		{
			GameObject b = LoadingScreenScene.Node("TouchButton" + i, ui, typeof(Button), typeof(SOCTouchButtons));
			b.GetComponent<Button>().onClick.AddListener(b.GetComponent<SOCTouchButtons>().OnClick);
		}
	}

	static readonly Type[] SoccerScripts = { typeof(SoccerFunnyP1), typeof(SoccerFunnyP2) };

	/// <summary>A body as the players' prefabs have it: collider (its bottom just under the feet), rigidbody that
	/// doesn't tip over, animator, and the network view observing the transform, so every peer sees the owner
	/// move it.</summary>
	static GameObject Body(int n)
	{
		GameObject p = Node("PlayerP" + n, null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(Animator));
		p.GetComponent<NetworkView>().observed = p.transform;
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		Box(p, new Vector3(0, 0.85f, 0), new Vector3(0.6f, 1.8f, 0.6f));
		return p;
	}

	/// <summary>Soccer player n: the body, the ray point, the kick's direction (a little upwards), the camera's
	/// spot, and for players 1 and 2 their soccer script wired with the kick's power.</summary>
	static GameObject SoccerPlayer(int n)
	{
		GameObject p = Body(n);
		GameObject ray = Node("RayTrans", p.transform, new Vector3(0, 0.3f, 0.2f));
		GameObject direction = Node("SoccerBallDirection", p.transform, new Vector3(0, 0.3f, 0.2f));
		direction.transform.localEulerAngles = new Vector3(-10, 0, 0);
		GameObject cam = Node("CameraPosition", p.transform, new Vector3(0, 3, -5));
		if (n > 2) return p;
		p.AddComponent(SoccerScripts[n - 1]);
		BattleBashScene.Inspector(p, new Dictionary<string, object>
		{
			["NetView"] = p.GetComponent<NetworkView>(), ["ThisRigidbody"] = p.GetComponent<Rigidbody>(), ["PlayerAnimator"] = p.GetComponent<Animator>(),
			["ThisCollider"] = p.GetComponent<BoxCollider>(), ["RayTrans"] = ray, ["SoccerBallDirection"] = direction, ["CameraPosition"] = cam, ["KickPower"] = KickPower,
		});
		return p;
	}

	/// <summary>The ball: it rolls (a little drag), and its network view observes the transform, so the host's
	/// ball is the one every peer sees.</summary>
	static GameObject SoccerBall()
	{
		GameObject b = Node("SoccerBall", null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(SphereCollider));
		b.GetComponent<NetworkView>().observed = b.transform;
		b.GetComponent<SphereCollider>().radius = 0.25f;
		b.GetComponent<Rigidbody>().drag = 0.5f;
		return b;
	}

	// ---- Capture the Flag ----

	/// <summary>Scene CaptureTheFlagRound0 or 1 (an arena of half sizes x, z): the camera, the arena, the match
	/// begun, the controls, the ball return (a trigger over the arena and three throw-in points, enabled by the
	/// set-up), and the set-up (the host spawns the balls and the flag base, which it moves to the centre).</summary>
	static void FlagRound(float x, float z)
	{
		Camera(new Vector3(0, 14, -z - 4), new Vector3(50, 0, 0));
		Ground("FightArenaRound0", x, z);
		FightArenaScenes.MatchBegun();
		var (ui, m) = SetUp("CAFUI", "CaptureTheFlag/", Character, Vector3.zero);
		Controls(ui);
		m.BallGrougPrefab = Template("CaptureTheFlag/FABallGroup", () => Group(false));
		m.FlagPrefab = Template("CaptureTheFlag/FlagBase", FlagBase);
		GameObject area = Node("ReturnObjects", null, new Vector3(0, Floor + 2.5f, 0), typeof(NetworkView));
		Box(area, Vector3.zero, new Vector3(2 * x, 5, 2 * z), true);
		ReturnBallsToArena r = area.AddComponent<ReturnBallsToArena>();
		r.enabled = false;
		Transform[] points = new Transform[3];
		for (int i = 0; i < 3; i++)
		{
			Transform t = points[i] = Node("ReturnPoint" + (i + 1), null, Vector3.zero).transform;
			t.eulerAngles = new Vector3(0, 90 + 120 * i, 0);
			t.position = new Vector3(0, Floor + 4, 0) - t.forward * (Math.Min(x, z) + 1.5f);
		}
		r.ReturnPoint1 = points[0]; r.ReturnPoint2 = points[1]; r.ReturnPoint3 = points[2];
	}

	/// <summary>The flag's base with the flag on it; every peer sees it where the host puts it.</summary>
	static GameObject FlagBase()
	{
		GameObject f = Node("FlagBase", null, Vector3.zero, typeof(NetworkView), typeof(BoxCollider));
		f.GetComponent<NetworkView>().observed = f.transform;
		f.GetComponent<BoxCollider>().size = new Vector3(1.2f, 0.12f, 1.2f);
		Node("Flag", f.transform, new Vector3(0, 1, 0), typeof(MeshRenderer));
		return f;
	}

	// ---- Cannon War ----

	/// <summary>The field lies past the camera's view point, along +x.</summary>
	public static readonly Vector3 CannonField = new Vector3(32, Floor, 0);

	/// <summary>Scene CannonWarRound0: the camera (CAWCamera) at its start pose, with the view it eases to and the
	/// end-game anchor; the field; and the set-up, at the field's centre (each player spawns a body there and,
	/// a second in, player 1 the left cannon, player 2 the right one).</summary>
	static void CannonRound()
	{
		GameObject cam = Camera(new Vector3(0, 12, -16), new Vector3(30, 45, 0));
		GameObject view = Node("CameraPosition", cam.transform, Vector3.zero);
		view.transform.position = new Vector3(13.8f, 5.5f, 0);
		view.transform.eulerAngles = new Vector3(19, 90, 0);
		GameObject end = Node("CameraLookPointEndGame", cam.transform, Vector3.zero);
		CAWCamera c = cam.AddComponent<CAWCamera>();
		c.CameraPositionTrans = view.transform;
		c.CameraLookPointEndGame = end.transform;
		GameObject ground = Node("CannonWarField", null, CannonField);
		Box(ground, new Vector3(0, -0.5f, 0), new Vector3(24, 1, 30));
		var (ui, m) = SetUp("CAWUI", "CannonWar/", Body, CannonField);
		m.CAWCanhaoGOP1Prefab = Template("CannonWar/CAWCanhaoGOP1", () => Cannon(1));
		m.CAWCanhaoGOP2Prefab = Template("CannonWar/CAWCanhaoGOP2", () => Cannon(2));
	}

	/// <summary>Player n's cannon: made at the field's centre, its barrel on the player's side (player 1 at -z,
	/// player 2 at +z), facing the other.</summary>
	static GameObject Cannon(int n)
	{
		GameObject c = Node("CAWCanhaoGOP" + n, null, Vector3.zero, typeof(NetworkView));
		GameObject barrel = Node("Canhao", c.transform, new Vector3(0, 0, n == 1 ? -10 : 10), typeof(BoxCollider));
		barrel.transform.localEulerAngles = new Vector3(0, n == 1 ? 0 : 180, 0);
		return c;
	}

	// ---- the online minefield ----

	/// <summary>The two sets of 26 mines: "Mine" under Mines, "Mine2" under Mines2 (offset along z by apart),
	/// each set made at x0 in its parent; the objects that lay the first set out and copy it to the second.</summary>
	public static (GameObject[] mines, GameObject[] mines2) Minefield(float x0, float apart)
	{
		GameObject[][] sets = new GameObject[2][];
		for (int s = 0; s < 2; s++)
		{
			Transform parent = Node(s == 0 ? "Mines" : "Mines2", null, new Vector3(0, Floor, s * apart)).transform;
			sets[s] = new GameObject[26];
			for (int i = 0; i < 26; i++)
			{
				GameObject m = sets[s][i] = Node("Mina", parent, new Vector3(x0, 0, 0), typeof(MeshRenderer));
				m.tag = s == 0 ? "Mine" : "Mine2";
				Box(m, Vector3.zero, new Vector3(0.8f, 0.2f, 0.8f), true);
			}
		}
		Node("MinesPositionControl", null, Vector3.zero, typeof(MinesPositionControlOnline), typeof(Mines2PositionControlOnline));
		return (sets[0], sets[1]);
	}
}
