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
using static BattleBashScene;

public static class BattleBashOnlineScene
{
	public static readonly string[] Names = { "BattleBashMultiPlayer", "BattleBashMultiPlayer2", "BattleBashMultiPlayer3", "BattleBashMultiPlayer4", "BattleBashMultiPlayer5" };
	static readonly Dictionary<string, GameObject> templates = new Dictionary<string, GameObject>();
	static GameObject root;

	public static void Register()
	{
		foreach (string name in Names) Engine.RegisterScene(name, Build);
		for (int n = 1; n <= 4; n++) { int player = n; Prefab("PlayerP" + n, () => Character(player)); }
		Prefab("FABallGroup", () => Group(false));
		Prefab("FADadoGroup", () => Group(false));
		Prefab("FABoxGroup", () => Group(true));
	}

	/// <summary>Registers the prefab under its key, made from its template the first time it is asked for.</summary>
	public static void Prefab(string key, Func<GameObject> build) { Engine.RegisterPrefab(key, () => Template(key, build)); }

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

	/// <summary>An online round's lead-in on "RoundStart" (OnlineRoundStartOLY, BOC or DAB), with its 3, 2, 1 and
	/// Go under ui, hidden until their second.</summary>
	public static T RoundStart<T>(Transform ui, NetworkManagerInGame manager, GameObject cam) where T : OnlineRoundStart<T>
	{
		T start = Node("RoundStart", null, typeof(NetworkView)).AddComponent<T>();
		start.NetworkManagerInGame = manager;
		start.CameraAudioSource = cam.GetComponent<AudioSource>();
		start.ThreeSound = new AudioClip { name = "ThreeSound" };
		start.Three = Hidden(Text("Three", ui, "3").gameObject);
		start.Two = Hidden(Text("Two", ui, "2").gameObject);
		start.One = Hidden(Text("One", ui, "1").gameObject);
		start.Gooo = Hidden(Text("Gooo", ui, "GO!").gameObject);
		return start;
	}

	static readonly Type[][] Scripts =
	{
		new[] { typeof(PlayerMovement), typeof(StaminaP1), typeof(PlayerAnimations), typeof(TakeObject), typeof(LifeP1), typeof(HitObjectsP1) },
		new[] { typeof(Player2Movement), typeof(StaminaP2), typeof(Player2Animations), typeof(TakeObjectP2), typeof(LifeP2), typeof(HitObjectsP2) },
		new[] { typeof(Player3Movement), typeof(StaminaP3), typeof(Player3Animations), typeof(TakeObjectP3), typeof(LifeP3), typeof(HitObjectsP3) },
		new[] { typeof(Player4Movement), typeof(StaminaP4), typeof(Player4Animations), typeof(TakeObjectP4), typeof(LifeP4), typeof(HitObjectsP4) },
	};

	/// <summary>Player n's character as its prefab holds it: body collider, rigidbody and animator, its network
	/// view observing the transform (so every peer sees the owner move it), hand, throwing hand, ray point,
	/// shadow, life bar, name tag, jet pack, the body parts (hit colliders, each with its network view and the
	/// player's HitObjects script) and the mesh that wears the kit (MyKitOnline); the player's scripts wired.</summary>
	internal static GameObject Character(int n)
	{
		GameObject p = Node("PlayerP" + n, null, typeof(NetworkView), typeof(Rigidbody), typeof(AudioSource), typeof(Animator));
		p.GetComponent<NetworkView>().observed = p.transform;
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		BoxCollider body = p.AddComponent<BoxCollider>();
		body.center = new Vector3(0, 0.85f, 0); body.size = new Vector3(0.6f, 1.8f, 0.6f);
		p.transform.position = new Vector3(0, BattleBashScene.Floor, 0);
		Dictionary<string, object> v = new Dictionary<string, object>
		{
			["ThisCollider"] = body, ["ThisRigidbody"] = p.GetComponent<Rigidbody>(), ["PlayerAnimator"] = p.GetComponent<Animator>(),
			["FootStepAudioSource"] = Node("FootSteps", p.transform, Vector3.zero, typeof(AudioSource)).GetComponent<AudioSource>(),
			["RayTrans"] = Node("RayTrans", p.transform, new Vector3(0, 0.3f, 0.2f)),
			["FakeShadowGO"] = Node("FakeShadow", p.transform, Vector3.zero),
			["JetPackGO"] = Hidden(Node("JetPack", p.transform, Vector3.zero, typeof(MeshRenderer))),
			["MyOnlineNameGO"] = Node("MyOnlineName", p.transform, new Vector3(0, 2.5f, 0), typeof(TextMesh)),
			["DropObject"] = Node("DropObject", p.transform, new Vector3(0, 1, 0.5f)),
		};
		GameObject hand = Node("MaoDireita", p.transform, new Vector3(0.25f, 1f, 0.3f));
		v["MaoDireita"] = hand; v["MaoDireitaLanca"] = v["Lanca"] = Node("MaoDireitaLanca", hand.transform, Vector3.zero);
		GameObject bar = Node("LifeBar", p.transform, new Vector3(0, 2.2f, 0), typeof(MeshRenderer));
		v["LifeBar"] = bar; v["ThisMaterial"] = bar.GetComponent<MeshRenderer>();
		foreach (var (name, pos, size) in BattleBashScene.Parts)
		{
			GameObject part = Node(name, p.transform, pos, typeof(NetworkView));
			v[name] = part;
			part.AddComponent<BoxCollider>().size = Vector3.one * size;
			part.GetComponent<BoxCollider>().isTrigger = true;
			part.AddComponent(Scripts[n - 1][5]);
		}
		v["PeitoGO"] = v["chest"]; v["HeadGO"] = v["head"]; v["BracoDireitoGO"] = v["upper_arm.fk.R"]; v["BracoEsquerdoGO"] = v["upper_arm.fk.L"];
		for (int i = 0; i < 5; i++) p.AddComponent(Scripts[n - 1][i]);
		BattleBashScene.Inspector(p, v);
		GameObject mesh = Node("Ninja" + n, p.transform, Vector3.zero, typeof(SkinnedMeshRenderer), typeof(NetworkView), typeof(MyKitOnline));
		BattleBashScene.Inspector(mesh, new Dictionary<string, object> { ["JetPackMaterial"] = ((GameObject)v["JetPackGO"]).GetComponent<MeshRenderer>() });
		for (int k = 0; k <= 21; k++) typeof(MyKitOnline).GetField("Kit" + k + "OlympicRace").SetValue(mesh.GetComponent<MyKitOnline>(), new Texture { name = "Kit" + k + "OlympicRace" });
		return p;
	}

	/// <summary>A group of eight objects to throw, BolaPraia..BolaPraia8, on a ring of radius 3 on the floor
	/// (the group is made 2 above the floor's centre), each with its network view, and BallsCheckStatus on the
	/// group wired to them. Beach balls and dice roll (RollABall); boxes are crates (BoxNetWork): the first
	/// four break into twelve pieces (BoxTNT, BoxRadioActive, BoxGlass, BoxWood .001-.012), 5-8 are metal.</summary>
	internal static GameObject Group(bool crates)
	{
		GameObject g = Node("FABallGroup", null, typeof(NetworkView), typeof(BallsCheckStatus));
		string[] pieces = { "BoxTNT", "BoxRadioActive", "BoxGlass", "BoxWood" };
		for (int i = 0; i < 8; i++)
		{
			GameObject b = Node(i == 0 ? "BolaPraia" : "BolaPraia" + (i + 1), g.transform, new Vector3(3 * (float)Math.Cos(i * Math.PI / 4), BattleBashScene.Floor + 0.3f - 2, 3 * (float)Math.Sin(i * Math.PI / 4)),
				typeof(NetworkView), typeof(Rigidbody), typeof(SphereCollider), typeof(AudioSource), crates ? typeof(BoxNetWork) : typeof(RollABall), typeof(BallsRetireLife));
			b.GetComponent<SphereCollider>().radius = 0.3f;
			b.GetComponent<Rigidbody>().drag = 0.5f;
			Dictionary<string, object> v = new Dictionary<string, object> { ["FakeShadowGO"] = Node("FakeShadow", b.transform, Vector3.zero), ["thisRidigbody"] = b.GetComponent<Rigidbody>() };
			if (crates && i < 4)
			{
				v["BoxExplosionEffect"] = Hidden(Node("BoxExplosionEffect", b.transform, Vector3.zero));
				for (int k = 1; k <= 12; k++)
				{
					GameObject piece = Node(pieces[i] + "." + k.ToString("000"), b.transform, new Vector3((k % 3 - 1) * 0.15f, (k / 3 % 2) * 0.15f, (k / 6 - 1) * 0.15f), typeof(MeshCollider));
					piece.GetComponent<MeshCollider>().enabled = false;
					v["BoxTNT" + k.ToString("000")] = piece;
				}
			}
			BattleBashScene.Inspector(b, v);
			typeof(BallsCheckStatus).GetField(b.name + "GO").SetValue(g.GetComponent<BallsCheckStatus>(), b);
			typeof(BallsCheckStatus).GetField(b.name + "Rig").SetValue(g.GetComponent<BallsCheckStatus>(), b.GetComponent<Rigidbody>());
		}
		return g;
	}

	/// <summary>A point the ball return throws balls back in from: over the stands of an arena of half width
	/// half, above the return's trigger.</summary>
	static Transform ThrowIn(int i, float yaw, float half)
	{
		Transform t = Node("ReturnPoint" + i, null, Vector3.zero).transform;
		t.eulerAngles = new Vector3(0, yaw, 0);
		t.position = new Vector3(0, BattleBashScene.Floor + 7, 0) - t.forward * (half - 0.5f);
		return t;
	}

	/// <summary>The ball return of an arena of half width half: a trigger named name over it and three
	/// throw-in points.</summary>
	internal static ReturnBallsToArena BallReturn(string name, float half)
	{
		GameObject area = Node(name, null, new Vector3(0, BattleBashScene.Floor + 2.5f, 0), typeof(NetworkView));
		BoxCollider inside = area.AddComponent<BoxCollider>();
		inside.size = new Vector3(2 * half, 5, 2 * half); inside.isTrigger = true;
		ReturnBallsToArena r = area.AddComponent<ReturnBallsToArena>();
		r.ReturnPoint1 = ThrowIn(1, 90, half); r.ReturnPoint2 = ThrowIn(2, 210, half); r.ReturnPoint3 = ThrowIn(3, 330, half);
		return r;
	}

	/// <summary>The match's controls: the sticks' background (sliding to its side) with both sticks, the run
	/// button's place, touch buttons 1-4 (FATouchButtons) and the stamina bar.</summary>
	internal static (GameObject background, GameObject left, GameObject right, GameObject running) Controls(Transform canvas)
	{
		GameObject background = Node("LeftJoystickBackGround", canvas);
		Slides(background, new Vector3(-256.7f, -129.3f, 0), 2);
		GameObject left = Node("LeftJoystick", background.transform, typeof(Joystick));
		GameObject right = Node("LeftJoystickRight", background.transform, typeof(Joystick));
		GameObject running = Node("RunningButton", canvas);
		Slides(running, new Vector3(257.1901f, -129, 0), 1);
		for (int i = 1; i <= 4; i++) Node("TouchButton" + i, canvas, typeof(FATouchButtons));
		Node("Stamina", canvas);
		return (background, left, right, running);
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
		BallReturn("ReturnBallsToArena", BattleBashScene.Half);

		Transform waiting = (c.AguardandoJogadoresGO = Node("AguardandoJogadores", canvas)).transform;
		c.AguardandoJogadoresText = Text("AguardandoJogadoresText", waiting);
		ButtonNode("ExitButton", waiting, c.GoToExitGameBeforeStart);
		c.NumeroDeJogadoresGO = Hidden(Node("NumeroDeJogadores", canvas));
		c.NumeroDeJogadoresText = Text("NumeroDeJogadoresText", c.NumeroDeJogadoresGO.transform);
		c.StartGameManuallyGO = Hidden(ButtonNode("StartButton", canvas, c.ServerStartGameManually, "StartGameText"));

		(c.LeftJoystickBackGroundGO, c.LeftJoystickGO, c.LeftJoystickRightGO, c.RunningButtonGO) = Controls(canvas);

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
		c.BallGrougPrefab = Template("FABallGroup", () => Group(false));
		c.DadoGroupPrefab = Template("FADadoGroup", () => Group(false));
		c.BoxGrougPrefab = Template("FABoxGroup", () => Group(true));
		host.SetActive(true);
	}
}
