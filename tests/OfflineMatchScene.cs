// Does Unity's part for the match flow of scene BattleBash: GameOffLineControl on "GameControlOffline"
// and what it is wired to (menu, labels, buttons, countdown, results, pause overlay, ad object), the
// camera, the music, the sand dolls, the river and a box; the arena, balls and players come from BattleBashScene.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class OfflineMatchScene
{
	public const string Name = "BattleBash";
	public static GameOffLineControl Control;
	/// <summary>Where the sand dolls stand: doll 2 on the line from player 1's corner through the ring's balls 8 and 4.</summary>
	public static readonly Vector3[] Dolls = { new Vector3(-6, BattleBashScene.Floor, -2), new Vector3(-3.5f, BattleBashScene.Floor, 3.5f), new Vector3(-6, BattleBashScene.Floor, 0), new Vector3(-6, BattleBashScene.Floor, 2), new Vector3(-6, BattleBashScene.Floor, 4) };

	static GameObject Node(string name, Transform parent, params Type[] components) { return LoadingScreenScene.Node(name, parent, components); }
	static Text Text(string name, Transform parent) { return Node(name, parent, typeof(Text)).GetComponent<Text>(); }
	static GameObject Button(string name, Transform parent, params Action[] onClick)
	{
		GameObject go = LoadingScreenScene.ButtonNode(name, parent, onClick[0]);
		for (int i = 1; i < onClick.Length; i++) go.GetComponent<Button>().onClick.AddListener(onClick[i]);
		return go;
	}
	static GameObject Hidden(GameObject go) { go.SetActive(false); return go; }
	static ButtonsMenuPositionControl Slides(GameObject go, Vector3 at, bool gameplay, int side)
	{
		go.transform.localPosition = at;
		ButtonsMenuPositionControl b = go.AddComponent<ButtonsMenuPositionControl>();
		b.ThisIsButtonsOfGameplay = gameplay;
		b.PositionSet = side;
		return b;
	}

	public static void Build()
	{
		Transform canvas = Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		GameObject host = Hidden(Node("GameControlOffline", null, typeof(AudioSource)));
		GameOffLineControl c = Control = host.AddComponent<GameOffLineControl>();
		c.HornSource = c.GetComponent<AudioSource>();
		c.HornSound = new AudioClip { name = "Horn" };
		c.HurryTimeSound = new AudioClip { name = "HurryTime" };

		Transform menu = (c.PrincipalMenu = Node("PrincipalMenu", canvas)).transform;
		c.MyPrincipalMenuUI = Node("MyPrincipalMenuUI", null, typeof(PrincipalMenu));
		c.gameModeToggle = Node("GameModeToggle", menu, typeof(Toggle)).GetComponent<Toggle>();
		c.ToggleControllerMode = Node("ControllerModeToggle", menu, typeof(Toggle)).GetComponent<Toggle>();
		c.gameModeText = Text("GameModeText", Button("GameModeButton", menu, c.ChangeGameMode).transform);
		c.IAAmountText = Text("IAAmountText", Button("IAAmountButton", menu, c.ChangeEnemyAmount).transform);
		c.ControllerModeText = Text("ControllerModeText", Button("ControllerModeButton", menu, c.UpdateControllerMode).transform);
		c.PlayerNameMenuText = Text("PlayerNameMenu", menu);
		FASounds music = Node("Musics", null).AddComponent<FASounds>();
		Slides(Button("PlayButton", menu, c.CallStartGame, music.StartGame), new Vector3(0, -100, 0), false, 4);
		c.OptionsGO = Node("Options", canvas);
		c.OptionsGO.transform.localPosition = new Vector3(0, 2000, 0);
		c.OptionsBackGround = Node("OptionsBackGround", canvas);

		c.LeftJoystickBackGroundGO = Node("LeftJoystickBackGround", canvas);
		Slides(c.LeftJoystickBackGroundGO, new Vector3(-256.7f, -129.3f, 0), true, 2);
		c.LeftJoystickGO = Node("LeftJoystick", c.LeftJoystickBackGroundGO.transform);
		c.LeftJoystickRightGO = Node("LeftJoystickRight", c.LeftJoystickBackGroundGO.transform);
		Slides(c.RunningButtonGO = Node("RunningButton", canvas), new Vector3(257.1901f, -129, 0), true, 1);

		c.TimeForStartGO = Hidden(Node("TimeForStart", canvas));
		c.TimeForStartText = Text("TimeForStartText", c.TimeForStartGO.transform);
		c.TimeRoundText = Text("TimeRound", canvas);
		c.TextScaleEffectTimeRound = c.TimeRoundText.gameObject.AddComponent<TextScaleEffect>();
		c.TextScaleEffectTimeRound.enabled = false;
		c.PlayerPointsText = Text("PlayerPoints", canvas);
		c.PlayerHitSandBagConsecutiveText = Text("Consecutive", canvas);
		c.Poins3DTextMesh = Node("Points3D", null, typeof(TextMesh)).GetComponent<TextMesh>();

		Transform results = (c.ResultadosGO = Hidden(Node("Resultados", canvas))).transform;
		results.localScale = new Vector3(0, 0, 1);
		c.PlayerPointsResultadosText = Text("PointsResult", results);
		c.PlayerBallsThrowedFinishText = Text("ThrowsResult", results);
		c.PlayerBallsDoneFinishText = Text("HitsResult", results);
		c.PlayerAccuracyFinishText = Text("AccuracyResult", results);
		c.AdsGO = Hidden(Node("Ads", null, typeof(AdsControl)));
		Button("RestartButton", results, c.RestartGame, () => c.AdsGO.SetActive(true));
		Button("PlayAgainButton", results, c.RestartGameAutomatic, () => c.AdsGO.SetActive(true));

		Transform pause = (c.resumeGameGO = Hidden(Node("ResumeGame", canvas, typeof(PauseGame)))).transform;
		Button("ResumeButton", pause, c.ResumeGame);
		for (int i = 0; i < 4; i++) { int view = i; Button("CameraButton" + (i + 1), pause, () => pause.GetComponent<PauseGame>().ChangeCamera(view)); }
		c.EventSystemGO = Hidden(Node("EventSystem", null));
		c.AutomaticRestartedGO = Hidden(Node("AutomaticRestarted", null));

		GameObject cam = Node("Main Camera", null, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(20, 10, 0);
		CameraLookTest look = cam.AddComponent<CameraLookTest>();
		look.CameraPositionTrans = Node("CameraPosition", cam.transform).transform;
		look.CameraLookPointEndGame = Node("CameraLookPointEndGame", cam.transform).transform;
		foreach (string track in new[] { "MusicsBeforeIntro", "MusicsIntro", "MusicsBattle", "MusicsFinish" }) Node(track, null, typeof(AudioSource));

		BattleBashScene.Arena();
		foreach (GameObject ball in BattleBashScene.Balls()) ball.AddComponent<BallSound>();
		GameObject[] players = BattleBashScene.Players(3);
		c.PlayerP1 = players[0]; c.PlayerP2 = players[1]; c.PlayerP3 = players[2]; c.PlayerP4 = players[3];
		c.Player1Anim = players[0].GetComponent<Animator>(); c.Player2Anim = players[1].GetComponent<Animator>();
		c.Player3Anim = players[2].GetComponent<Animator>(); c.Player4Anim = players[3].GetComponent<Animator>();
		for (int i = 1; i <= 3; i++) players[i].SetActive(false);
		players[0].GetComponent<PlayerMovementPractice>().moveJoystick = BattleBashScene.Stick;
		c.objectsGameMode0 = new GameObject[5];
		for (int i = 1; i <= 5; i++)
		{
			GameObject doll = c.objectsGameMode0[i - 1] = BattleBashScene.Node(i == 1 ? "BonecoPancada" : "BonecoPancada" + i, null, Dolls[i - 1], typeof(AudioSource), typeof(MetalSound));
			doll.AddComponent<BoxCollider>().size = new Vector3(0.6f, 4, 0.6f);
		}
		GameObject river = BattleBashScene.Node("Rio", null, new Vector3(0, BattleBashScene.Floor - 1, BattleBashScene.Half + 4), typeof(FAWaterEffect));
		river.AddComponent<BoxCollider>().size = new Vector3(40, 1, 6);
		river.GetComponent<BoxCollider>().isTrigger = true;
		for (int i = 1; i <= 10; i++)
			typeof(FAWaterEffect).GetField(i == 1 ? "WaterEffectGO" : "WaterEffect" + i + "GO").SetValue(river.GetComponent<FAWaterEffect>(), Hidden(Node("WaterEffect" + i, null)));
		Node("Caixa", null, typeof(AudioSource), typeof(BoxSound));
		host.SetActive(true);
	}
}
