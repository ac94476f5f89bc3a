// Does Unity's part for the online Battle Bash arenas, one a map as ObjectsMenuSelect names them
// (BattleBashMultiPlayer, BattleBashMultiPlayer2..5): GameOnlineControl on "GameControlOnline" with its network
// view and what it is wired to (the waiting room with its Start and Exit buttons, the countdown, the connection
// failure panel, the exit box, the results, the ad object), the camera, the music and the arena; and the prefabs
// the code hands to Network.Instantiate: each player's character "PlayerP1".."PlayerP4" and the groups of
// beach balls, dice and boxes (all three named "FABallGroup", as the scripts that wait for them find them).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static LoadingScreenScene;

public static class BattleBashOnlineScene
{
	public static readonly string[] Names = { "BattleBashMultiPlayer", "BattleBashMultiPlayer2", "BattleBashMultiPlayer3", "BattleBashMultiPlayer4", "BattleBashMultiPlayer5" };
	static readonly Dictionary<string, GameObject> templates = new Dictionary<string, GameObject>();
	static GameObject root;

	public static void Register()
	{
		foreach (string name in Names) Engine.RegisterScene(name, Build);
		for (int n = 1; n <= 4; n++) { int player = n; Prefab("PlayerP" + n, () => Character(player)); }
		foreach (string group in new[] { "FABallGroup", "FADadoGroup", "FABoxGroup" }) Prefab(group, Group);
	}

	static void Prefab(string key, Func<GameObject> build) { Engine.RegisterPrefab(key, () => Template(key, build)); }

	/// <summary>A prefab as its asset holds it: made once, kept out of every scene (under an inactive root that
	/// outlives scene loads), and copied by Network.Instantiate.</summary>
	public static GameObject Template(string key, Func<GameObject> build)
	{
		if (templates.TryGetValue(key, out GameObject t) && Engine.Objects.Contains(t)) return t;
		if (root == null || !Engine.Objects.Contains(root))
		{
			root = new GameObject("Prefabs");
			root.SetActive(false);
			UnityEngine.Object.DontDestroyOnLoad(root);
		}
		t = templates[key] = build();
		t.transform.SetParent(root.transform, false);
		return t;
	}

	static GameObject Node(string name, Transform parent, params Type[] components) { return LoadingScreenScene.Node(name, parent, components); }
	static Text Text(string name, Transform parent) { return Node(name, parent, typeof(Text)).GetComponent<Text>(); }
	static GameObject Hidden(GameObject go) { go.SetActive(false); return go; }

	/// <summary>Player n's character: body collider, rigidbody and animator, seen by every peer through its network view.</summary>
	static GameObject Character(int n)
	{
		GameObject p = Node("PlayerP" + n, null, typeof(NetworkView), typeof(Rigidbody), typeof(AudioSource), typeof(Animator));
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		BoxCollider body = p.AddComponent<BoxCollider>();
		body.center = new Vector3(0, 0.85f, 0); body.size = new Vector3(0.6f, 1.8f, 0.6f);
		p.transform.position = new Vector3(0, BattleBashScene.Floor, 0);
		return p;
	}

	/// <summary>A group of eight objects to throw, BolaPraia..BolaPraia8, on a ring of radius 3 above the floor.</summary>
	static GameObject Group()
	{
		GameObject g = Node("FABallGroup", null, typeof(NetworkView));
		for (int i = 0; i < 8; i++)
		{
			GameObject b = Node(i == 0 ? "BolaPraia" : "BolaPraia" + (i + 1), g.transform, typeof(Rigidbody), typeof(SphereCollider), typeof(AudioSource));
			b.transform.localPosition = new Vector3(3 * (float)Math.Cos(i * Math.PI / 4), 0, 3 * (float)Math.Sin(i * Math.PI / 4));
			b.GetComponent<SphereCollider>().radius = 0.3f;
			b.GetComponent<Rigidbody>().useGravity = false;
		}
		return g;
	}

	static ButtonsMenuPositionControl Slides(GameObject go, Vector3 at, int side)
	{
		go.transform.localPosition = at;
		ButtonsMenuPositionControl b = go.AddComponent<ButtonsMenuPositionControl>();
		b.ThisIsButtonsOfGameplay = true;
		b.PositionSet = side;
		return b;
	}

	public static void Build()
	{
		Transform canvas = Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		GameObject host = Hidden(Node("GameControlOnline", null, typeof(NetworkView), typeof(AudioSource)));
		GameOnlineControl c = host.AddComponent<GameOnlineControl>();
		c.HornSource = host.GetComponent<AudioSource>();
		c.HornSound = new AudioClip { name = "Horn" };
		c.HurryTimeSound = new AudioClip { name = "HurryTime" };
		GameObject cam = Node("Main Camera", null, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		CameraLookTestOnline look = cam.AddComponent<CameraLookTestOnline>();
		look.CameraPositionTrans = Node("CameraPosition", cam.transform).transform;
		look.CameraLookPointEndGame = Node("CameraLookPointEndGame", cam.transform).transform;
		c.FASoundsGO = Node("Musics", null, typeof(FASounds));
		foreach (string track in new[] { "MusicsBeforeIntro", "MusicsIntro", "MusicsBattle", "MusicsFinish" }) Node(track, null, typeof(AudioSource));
		c.VoiceSoundsGO = Hidden(Node("VoiceSounds", null));
		c.EventSystemGO = Hidden(Node("EventSystem", null));
		c.PrincipalMenu = Node("PrincipalMenu", canvas);
		BattleBashScene.Arena();

		Transform waiting = (c.AguardandoJogadoresGO = Node("AguardandoJogadores", canvas)).transform;
		c.AguardandoJogadoresText = Text("AguardandoJogadoresText", waiting);
		ButtonNode("ExitButton", waiting, c.GoToExitGameBeforeStart);
		c.NumeroDeJogadoresGO = Hidden(Node("NumeroDeJogadores", canvas));
		c.NumeroDeJogadoresText = Text("NumeroDeJogadoresText", c.NumeroDeJogadoresGO.transform);
		c.StartGameManuallyGO = Hidden(ButtonNode("StartButton", canvas, c.ServerStartGameManually, "StartGameText"));

		c.LeftJoystickBackGroundGO = Node("LeftJoystickBackGround", canvas);
		Slides(c.LeftJoystickBackGroundGO, new Vector3(-256.7f, -129.3f, 0), 2);
		c.LeftJoystickGO = Node("LeftJoystick", c.LeftJoystickBackGroundGO.transform, typeof(Joystick));
		c.LeftJoystickRightGO = Node("LeftJoystickRight", c.LeftJoystickBackGroundGO.transform, typeof(Joystick));
		Slides(c.RunningButtonGO = Node("RunningButton", canvas), new Vector3(257.1901f, -129, 0), 1);

		c.TimeForStartGO = Hidden(Node("TimeForStart", canvas));
		c.TimeForStartText = Text("TimeForStartText", c.TimeForStartGO.transform);
		c.TimeRoundText = Text("TimeRound", canvas);
		c.TextScaleEffectTimeRound = c.TimeRoundText.gameObject.AddComponent<TextScaleEffect>();
		c.TextScaleEffectTimeRound.enabled = false;

		Transform failure = (c.FalhaDeConexaoGO = Hidden(Node("FalhaDeConexao", canvas))).transform;
		c.FalhaDeConexaoText = Text("FalhaDeConexaoText", failure);
		ButtonNode("VoltarButton", failure, c.GoToExitGameBeforeStart);
		Transform exit = (c.ExitGameGO = Hidden(Node("ExitGamePanel", canvas))).transform;
		exit.localScale = new Vector3(0, 0, 1);
		Label("DesejaSairJogoTextGO", exit);
		ButtonNode("YesButton", exit, c.GoToExitGameBeforeStart, "SimTextGO");
		ButtonNode("NoButton", exit, c.CancelExitGame, "NaoTextGO");
		c.FraudRoundGO = Hidden(Node("FraudRound", canvas));
		Label("FraudRoundGO", c.FraudRoundGO.transform);

		Transform results = (c.ResultadosGO = Hidden(Node("Resultados", canvas))).transform;
		results.localScale = new Vector3(0, 0, 1);
		c.WinDrawText = Text("WinDrawText", results);
		c.MyPointsText = Text("MyPointsText", results);
		c.AdsGO = Hidden(Node("Ads", null, typeof(AdsControl)));
		ButtonNode("RestartButton", results, c.RestartGame).GetComponent<Button>().onClick.AddListener(() => c.AdsGO.SetActive(true));

		c.playerPrefab = Template("PlayerP1", () => Character(1));
		c.player2Prefab = Template("PlayerP2", () => Character(2));
		c.player3Prefab = Template("PlayerP3", () => Character(3));
		c.player4Prefab = Template("PlayerP4", () => Character(4));
		c.BallGrougPrefab = Template("FABallGroup", Group);
		c.DadoGroupPrefab = Template("FADadoGroup", Group);
		c.BoxGrougPrefab = Template("FABoxGroup", Group);
		host.SetActive(true);
	}
}
