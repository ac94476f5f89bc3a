// Does Unity's part for the Bomber Challenge round (scene BomberChallengeRound0): the round's set-up
// (NetworkManagerInGame, found as Bomber Challenge by its "BOCUI"), the start's lead-in (OnlineRoundStartBOC with
// 3, 2, 1 and Go), the round's end (OnlineEndGameBOC with each player's win text and the draw), the stick and
// the bomber buttons (TouchButton1 kick, 2 run, 3 bomb, 4 crouch: BOCTouchButtons), the camera (BOCCamera) and
// the field: a floor, the border walls ("CollidersArena") and a 3 × 3 grid of pillars ("Collider"), which stop
// a blast's arms. And the prefabs the code hands to Network.Instantiate, under keys of their own:
// "BomberChallenge/PlayerP1".."P4" (named "PlayerP1".."PlayerP4": body, the body parts with HitObjectsPn, the
// camera's look point, BomberChallengePn) and "BomberChallenge/Bomb" (Bomb with its fire, its explosion and the
// four arms ExplosionRange1..4, each a BombRange growing along its own z).
// NetworkManagerInGame starts the players in the corners (±7, ±7); the lines x = ±7 and z = ±7 are clear of
// pillars, so a blast along them reaches the next corner (14 away, the arms grow up to 17).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static BattleBashScene;
using static BattleBashOnlineScene;

public static class BomberChallengeScene
{
	public const string Name = "BomberChallengeRound0";
	/// <summary>The floor's top, as the Fight Arena's.</summary>
	public const float Floor = BattleBashScene.Floor;
	/// <summary>Half the field's inner width; the border walls stand just past it.</summary>
	public const float Half = 8;
	/// <summary>Where the pillars stand on x and on z.</summary>
	public static readonly float[] Pillars = { -3.5f, 0, 3.5f };

	public static void Register()
	{
		Engine.RegisterScene(Name, Build);
		for (int n = 1; n <= 4; n++) { int player = n; Prefab(Key(player), () => Player(player)); }
		Prefab(BombKey, Bomb);
	}

	const string BombKey = "BomberChallenge/Bomb";
	static string Key(int n) { return "BomberChallenge/PlayerP" + n; }


	static readonly Type[] Scripts = { typeof(BomberChallengeP1), typeof(BomberChallengeP2), typeof(BomberChallengeP3), typeof(BomberChallengeP4) };
	static readonly Type[] Hits = { typeof(HitObjectsP1), typeof(HitObjectsP2), typeof(HitObjectsP3), typeof(HitObjectsP4) };

	/// <summary>Player n as its prefab holds it: body collider, rigidbody and animator, its network view observing
	/// the transform (so every peer sees the owner move it), the point the camera looks at (CameraLookPointPn,
	/// found by name), the body parts (hit triggers, each with its network view and HitObjectsPn) and
	/// BomberChallengePn with the bomb it drops.</summary>
	static GameObject Player(int n)
	{
		GameObject p = Node("PlayerP" + n, null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(Animator));
		p.GetComponent<NetworkView>().observed = p.transform;
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		Box(p, new Vector3(0, 0.85f, 0), new Vector3(0.6f, 1.8f, 0.6f));
		Node("CameraLookPointP" + n, p.transform, new Vector3(0, 1.2f, 0));
		foreach (var (name, at, size) in BattleBashScene.Parts)
		{
			GameObject part = Node(name, p.transform, at, typeof(NetworkView));
			Box(part, Vector3.zero, Vector3.one * size, true);
			part.AddComponent(Hits[n - 1]);
		}
		p.AddComponent(Scripts[n - 1]);
		BattleBashScene.Inspector(p, new Dictionary<string, object> { ["NetView"] = p.GetComponent<NetworkView>(), ["BombPrefab"] = Template(BombKey, Bomb) });
		return p;
	}

	/// <summary>The bomb as its prefab holds it: a ball that rests on the floor, its fuse's fire, its explosion
	/// (off until it goes), and the blast's four arms under ExplosionRange (a kinematic body, so the arms meet the
	/// walls): ExplosionRange1..4 turned to +z, +x, -z, -x, each a trigger box one wide and as high as a player
	/// that runs from the bomb along the arm's z as far as its z scale (0.01 until it grows), with its line and
	/// trail effects.</summary>
	static GameObject Bomb()
	{
		GameObject b = Node("Bomb", null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(SphereCollider), typeof(MeshRenderer), typeof(AudioSource), typeof(Bomb));
		b.GetComponent<SphereCollider>().radius = 0.3f;
		b.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		Dictionary<string, object> v = new Dictionary<string, object>
		{
			["NetView"] = b.GetComponent<NetworkView>(), ["ThisRigidbody"] = b.GetComponent<Rigidbody>(), ["ThisCollider"] = b.GetComponent<SphereCollider>(),
			["ThisMeshRender"] = b.GetComponent<MeshRenderer>(), ["BombAudioSource"] = b.GetComponent<AudioSource>(),
			["FireEffectGO"] = Node("FireEffect", b.transform, new Vector3(0, 0.4f, 0)),
			["ExplosionEffectGO"] = Hidden(Node("ExplosionEffect", b.transform, Vector3.zero, typeof(ParticleSystem))),
		};
		v["ExplosionEffect"] = v["ExplosionEffectGO"];
		GameObject range = Node("ExplosionRange", b.transform, Vector3.zero, typeof(Rigidbody));
		v["ExplosionRange"] = range;
		range.GetComponent<Rigidbody>().isKinematic = true;
		for (int i = 1; i <= 4; i++)
		{
			GameObject arm = Node("ExplosionRange" + i, range.transform, Vector3.zero, typeof(BombRange));
			arm.transform.localEulerAngles = new Vector3(0, 90 * (i - 1), 0);
			arm.transform.localScale = new Vector3(1, 1, 0.01f);
			BoxCollider box = Box(arm, new Vector3(0, 0.6f, 0.5f), new Vector3(0.9f, 1.8f, 1), true);
			GameObject effect = Hidden(Node("ExplosionRange" + i + "Effect", arm.transform, Vector3.zero, typeof(ParticleSystem)));
			GameObject trail = Node("Trail", effect.transform, Vector3.zero, typeof(ParticleSystem));
			BattleBashScene.Inspector(arm, new Dictionary<string, object>
			{
				["BombGO"] = b, ["ThisCollider"] = box, ["ExplosionLineDirection" + i + "PS"] = effect, ["TrailDirection" + i] = trail,
			});
			v["ExplosionRange" + i + "GO"] = arm;
			v["ExplosionRange" + i + "Effect"] = effect;
		}
		BattleBashScene.Inspector(b, v);
		return b;
	}

	/// <summary>Scene BomberChallengeRound0 as its scene file holds it.</summary>
	public static void Build()
	{
		// The camera, with its base pose over the field (seen from +x) and its end-shot point (BOCCamera
		// detaches both).
		GameObject cam = Node("Main Camera", null, new Vector3(20, 14, 0), typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.eulerAngles = new Vector3(38, -90, 0);
		GameObject camPosition = Node("CameraPosition", cam.transform, Vector3.zero);
		camPosition.transform.position = new Vector3(14, 11, 0);
		camPosition.transform.eulerAngles = new Vector3(38, -90, 0);
		GameObject camEnd = Node("CameraLookPointEndGame", cam.transform, Vector3.zero);
		BOCCamera camera = cam.AddComponent<BOCCamera>();
		camera.CameraPositionTrans = camPosition.transform;
		camera.CameraLookPointEndGame = camEnd.transform;

		// The field: the floor, the border walls and the pillars.
		Box(Node("Chao", null, Vector3.zero), new Vector3(0, Floor - 0.5f, 0), new Vector3(2 * Half + 2, 1, 2 * Half + 2));
		for (int side = -1; side <= 1; side += 2)
		{
			Box(Node("CollidersArena", null, new Vector3(side * (Half + 0.5f), Floor, 0)), new Vector3(0, 1, 0), new Vector3(1, 2, 2 * Half + 2));
			Box(Node("CollidersArena", null, new Vector3(0, Floor, side * (Half + 0.5f))), new Vector3(0, 1, 0), new Vector3(2 * Half + 2, 2, 1));
		}
		foreach (float x in Pillars)
			foreach (float z in Pillars) Box(Node("Collider", null, new Vector3(x, Floor, z)), new Vector3(0, 1, 0), new Vector3(1.2f, 2, 1.2f));

		Transform canvas = LoadingScreenScene.Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;

		// The round's screen: the stick, the four buttons, the lead-in and the wait for the players.
		Transform ui = LoadingScreenScene.Node("BOCUI", canvas).transform;
		LoadingScreenScene.Node("LeftJoystick", ui, typeof(Joystick));
		for (int i = 1; i <= 4; i++)
		{
			GameObject button = LoadingScreenScene.Node("TouchButton" + i, ui, typeof(Button), typeof(BOCTouchButtons));
			button.GetComponent<Button>().onClick.AddListener(button.GetComponent<BOCTouchButtons>().OnClick);
		}
		GameObject waiting = Hidden(Text("AguardandoJogadores", ui, "Aguardando jogadores...").gameObject);
		GameObject lost = Hidden(Text("ConexaoPerdida", canvas, "Conexao perdida.").gameObject);

		// The round's end: the winner's text or the draw.
		Transform end = LoadingScreenScene.Node("FimDeJogo", canvas).transform;
		GameObject draw = Hidden(Text("Empate", end, "Empate").gameObject);
		GameObject[] winTexts = new GameObject[4];
		for (int n = 1; n <= 4; n++) winTexts[n - 1] = Hidden(Text("Player" + n + "WinText", end).gameObject);

		// The round's set-up: each player spawns their bomber once every peer has loaded.
		NetworkManagerInGame manager = LoadingScreenScene.Node("NetworkManager", null, typeof(NetworkView)).AddComponent<NetworkManagerInGame>();
		manager.playerPrefab = Template(Key(1), () => Player(1)); manager.player2Prefab = Template(Key(2), () => Player(2));
		manager.player3Prefab = Template(Key(3), () => Player(3)); manager.player4Prefab = Template(Key(4), () => Player(4));
		manager.AguardandoJogadoresGO = waiting;
		manager.ConexaoPerdida = lost;

		// The start's lead-in.
		RoundStart<OnlineRoundStartBOC>(ui, manager, cam);

		// The round's end.
		OnlineEndGameBOC endGame = LoadingScreenScene.Node("EndGame", null).AddComponent<OnlineEndGameBOC>();
		endGame.EmpateGO = draw;
		endGame.Player1WinTextGO = winTexts[0]; endGame.Player2WinTextGO = winTexts[1];
		endGame.Player3WinTextGO = winTexts[2]; endGame.Player4WinTextGO = winTexts[3];
	}
}
