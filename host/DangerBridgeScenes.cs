// Does Unity's part for the Danger Bridge rounds (DangerBridgeRound0/1), each set up by NetworkManagerInGame
// (found by its "DABUI"; the object is named "NetworkManagerInGame", as DABCanhaoAction finds it): the camera
// behind the bridge's start, the bridge (along +z, from z = -5 to 5 at x = 0, its top at y = 0) between the start
// and the far side, the water below, the cannon's base, the places the players stand at ("PlayerPositionPonte",
// "PlayerPositionCanhao"), the bridge zones (DABCheckAcrossBridge past the far end, DABCheckOutBridge over the
// water), the stick, the fire button (TouchButton1, DABButtons), the power and reload bars, the lead-in
// (OnlineRoundStartDAB), the round's end (OnlineEndGameDAB with the winner's text); and the prefabs under keys of
// their own: "DangerBridge/PlayerP1"/"P2" (a body with its body parts carrying HitObjectsP1/P2 and
// DangerBridgeP1/P2), "DangerBridge/Canhao" (DABCanhaoAction with its muzzle, lights, fire effect and crystal)
// and "DangerBridge/BolaPraia".."BolaPraia8", the cannon's balls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static BattleBashScene;
using static BattleBashOnlineScene;

public static class DangerBridgeScenes
{
	public static readonly string[] Names = { "DangerBridgeRound0", "DangerBridgeRound1" };
	/// <summary>Where the walker starts (on the start's platform) and where the bridge ends.</summary>
	public static readonly Vector3 BridgeStart = new Vector3(0, 0, -6);
	public const float BridgeEnd = 5;
	/// <summary>Where the cannon's player stands, beside the cannon (which DABCanhaoAction puts at (19.8, 3.5, 0)).</summary>
	public static readonly Vector3 CanhaoSeat = new Vector3(21.5f, 2.5f, 0);
	static readonly string[] Balls = { "BolaPraia", "BolaPraia2", "BolaPraia3", "BolaPraia4", "BolaPraia5", "BolaPraia6", "BolaPraia7", "BolaPraia8" };

	public static void Register()
	{
		foreach (string name in Names) Engine.RegisterScene(name, Build);
		for (int n = 1; n <= 2; n++) { int player = n; Prefab("DangerBridge/PlayerP" + n, () => Player(player)); }
		Prefab("DangerBridge/Canhao", Canhao);
		foreach (string ball in Balls) { string b = ball; Prefab("DangerBridge/" + b, () => Ball(b)); }
	}



	/// <summary>Scene DangerBridgeRound0 or 1 as its scene file holds it.</summary>
	public static void Build()
	{
		GameObject cam = Node("Main Camera", null, new Vector3(0, 4, -14), typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.eulerAngles = new Vector3(15, 0, 0);

		// The ground: the start's platform, the bridge, the far side, the water under them, the cannon's base.
		Box(Node("DABInicio", null, new Vector3(0, 0, -8)), new Vector3(0, -0.5f, 0), new Vector3(4, 1, 6));
		Box(Node("DABPonte", null, Vector3.zero), new Vector3(0, -0.5f, 0), new Vector3(2, 1, 2 * BridgeEnd));
		Box(Node("DABOutroLado", null, new Vector3(0, 0, BridgeEnd + 3)), new Vector3(0, -0.5f, 0), new Vector3(4, 1, 6));
		Box(Node("DABAgua", null, new Vector3(0, -5, 0)), new Vector3(0, -0.5f, 0), new Vector3(60, 1, 60));
		Box(Node("DABCanhaoBase", null, new Vector3(21, 0, 0)), new Vector3(0, 1.25f, 0), new Vector3(4, 2.5f, 4));

		// Where the players stand, and the zones: past the far end, and over the water (under the bridge's top).
		Node("PlayerPositionPonte", null, BridgeStart);
		Node("PlayerPositionCanhao", null, CanhaoSeat).transform.eulerAngles = new Vector3(0, 270, 0);
		Box(Node("DABCheckAcrossBridge", null, new Vector3(0, 1, BridgeEnd + 1.5f), typeof(DABCheckAcrossBridge)), Vector3.zero, new Vector3(4, 2, 1), true);
		Box(Node("DABCheckOutBridge", null, new Vector3(0, -3, 0), typeof(DABCheckOutBridge)), Vector3.zero, new Vector3(60, 2, 60), true);

		// The round's screen: the stick, the fire button, the cannon's bars, the lead-in, the winner.
		Transform canvas = LoadingScreenScene.Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		Transform ui = LoadingScreenScene.Node("DABUI", canvas).transform;
		LoadingScreenScene.Node("LeftJoystick", ui, typeof(Joystick));
		GameObject fire = LoadingScreenScene.Node("TouchButton1", ui, typeof(Button), typeof(DABButtons));
		fire.GetComponent<Button>().onClick.AddListener(fire.GetComponent<DABButtons>().OnClick);
		LoadingScreenScene.Node("PowerCanhaoBar", ui, typeof(Image));
		LoadingScreenScene.Node("ReloadingBar", ui, typeof(Image));
		GameObject waiting = Hidden(Text("AguardandoJogadores", ui, "Aguardando jogadores...").gameObject);
		GameObject lost = Hidden(Text("ConexaoPerdida", canvas, "Conexao perdida.").gameObject);
		Text win1 = Text("Player1WinText", canvas), win2 = Text("Player2WinText", canvas);
		Hidden(win1.gameObject); Hidden(win2.gameObject);

		// The set-up: the players are made here, on the cannon's base, and go to their places; the cannon's
		// player makes the cannon, which makes its balls here too.
		NetworkManagerInGame m = Node("NetworkManagerInGame", null, new Vector3(21, 2.5f, 1.5f), typeof(NetworkView)).AddComponent<NetworkManagerInGame>();
		m.playerPrefab = Template("DangerBridge/PlayerP1", () => Player(1));
		m.player2Prefab = Template("DangerBridge/PlayerP2", () => Player(2));
		m.CanhaoPrefab = Template("DangerBridge/Canhao", Canhao);
		m.AguardandoJogadoresGO = waiting;
		m.ConexaoPerdida = lost;

		RoundStart<OnlineRoundStartDAB>(ui, m, cam);

		OnlineEndGameDAB end = LoadingScreenScene.Node("EndGame", null, typeof(NetworkView)).AddComponent<OnlineEndGameDAB>();
		end.Player1WinTextGO = win1;
		end.Player2WinTextGO = win2;
	}

	static readonly Type[] Hits = { typeof(HitObjectsP1), typeof(HitObjectsP2) };
	static readonly Type[] Scripts = { typeof(DangerBridgeP1), typeof(DangerBridgeP2) };

	/// <summary>Player n: a body (collider, rigidbody that doesn't tip over, animator, network view observing the
	/// transform, so every peer sees the owner move it), its body parts (trigger colliders with their network
	/// views and HitObjectsP1/P2, which mark a ball's hit on the walker) and its DangerBridgeP1/P2.</summary>
	internal static GameObject Player(int n)
	{
		GameObject p = Node("PlayerP" + n, null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(Animator));
		p.GetComponent<NetworkView>().observed = p.transform;
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		Box(p, new Vector3(0, 0.9f, 0), new Vector3(0.6f, 1.8f, 0.6f));
		foreach (var (name, pos, size) in BattleBashScene.Parts)
		{
			GameObject part = Node(name, p.transform, pos, typeof(NetworkView));
			Box(part, Vector3.zero, Vector3.one * size, true);
			part.AddComponent(Hits[n - 1]);
		}
		p.AddComponent(Scripts[n - 1]);
		BattleBashScene.Inspector(p, new Dictionary<string, object> { ["NetView"] = p.GetComponent<NetworkView>(), ["PlayerAnimator"] = p.GetComponent<Animator>() });
		return p;
	}

	/// <summary>The cannon: its network view observing DABCanhaoAction (which sends its aim), the muzzle
	/// (FireTrans, ahead and a little up), the two status lights, the fire effect (hidden), the crystal, and
	/// the eight ball prefabs.</summary>
	internal static GameObject Canhao()
	{
		GameObject c = Node("Canhao", null, Vector3.zero, typeof(NetworkView));
		DABCanhaoAction a = c.AddComponent<DABCanhaoAction>();
		c.GetComponent<NetworkView>().observed = a;
		a.NetView = c.GetComponent<NetworkView>();
		a.FireTrans = Node("FireTrans", c.transform, new Vector3(0, 0.3f, 1.5f)).transform;
		a.CanhaoStatusLed1GO = Node("CanhaoStatusLed1", c.transform, new Vector3(0.3f, 0.5f, -0.5f), typeof(ParticleSystem));
		a.CanhaoStatusLed2GO = Node("CanhaoStatusLed2", c.transform, new Vector3(-0.3f, 0.5f, -0.5f), typeof(ParticleSystem));
		a.CanhaoStatusLed1 = a.CanhaoStatusLed1GO.GetComponent<ParticleSystem>();
		a.CanhaoStatusLed2 = a.CanhaoStatusLed2GO.GetComponent<ParticleSystem>();
		a.CanhaoFireEffectGO = Hidden(Node("CanhaoFireEffect", c.transform, new Vector3(0, 0.3f, 1.6f), typeof(ParticleSystem)));
		a.CanhaoCristal = new Material { name = "CanhaoCristal" };
		GameObject[] prefabs = new GameObject[8];
		for (int i = 0; i < 8; i++) { string b = Balls[i]; prefabs[i] = Template("DangerBridge/" + b, () => Ball(b)); }
		(a.BolaPraiaPrefab, a.BolaPraia2Prefab, a.BolaPraia3Prefab, a.BolaPraia4Prefab) = (prefabs[0], prefabs[1], prefabs[2], prefabs[3]);
		(a.BolaPraia5Prefab, a.BolaPraia6Prefab, a.BolaPraia7Prefab, a.BolaPraia8Prefab) = (prefabs[4], prefabs[5], prefabs[6], prefabs[7]);
		return c;
	}

	/// <summary>A ball the cannon fires: it rolls, and every peer sees it where the cannon's player has it.</summary>
	internal static GameObject Ball(string name)
	{
		GameObject b = Node(name, null, Vector3.zero, typeof(NetworkView), typeof(Rigidbody), typeof(SphereCollider));
		b.GetComponent<NetworkView>().observed = b.transform;
		b.GetComponent<SphereCollider>().radius = 0.3f;
		b.GetComponent<Rigidbody>().drag = 0.1f;
		return b;
	}
}
