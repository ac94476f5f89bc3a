// Does Unity's part for scene BattleBash: the principal menu (match choices, the player's status, rank and
// version from the game's server, the ranking, the online options, the swipe between the menu's pages), the
// options screen, the kit chooser, the match flow (GameOffLineControl on "GameControlOffline": countdown,
// clock, results, pause overlay, ad object), the camera, the music, the sand dolls, the river and a box;
// the arena, balls and players come from BattleBashArena.cs.
using System;
using UnityEngine;
using UnityEngine.UI;
using static LoadingScreenScene;

public static partial class BattleBashScene
{
	public const string Name = "BattleBash";
	/// <summary>Where the sand dolls stand: doll 2 on the line from player 1's corner through the ring's balls 8 and 4.</summary>
	public static readonly Vector3[] Dolls = { new Vector3(-6, Floor, -2), new Vector3(-3.5f, Floor, 3.5f), new Vector3(-6, Floor, 0), new Vector3(-6, Floor, 2), new Vector3(-6, Floor, 4) };

	/// <summary>
	/// Hands Build to Engine under Name, so asking Engine for the scene "BattleBash" runs Build.
	/// </summary>
	public static void Register() { Engine.RegisterScene(Name, Build); }

	/// <summary>
	/// Places nothing: the object keeps LoadingScreenScene.Node's default position. A call chooses
	/// this overload or the arena's Node(name, parent, at, ...) by whether a Vector3 follows the
	/// parent, so Node("Caixa", null, typeof(AudioSource)) lands here.
	/// </summary>
	static GameObject Node(string name, Transform parent, params Type[] components) { return LoadingScreenScene.Node(name, parent, components); }
	/// <summary>
	/// Adds a Text component on a new child of parent; with no text given it starts empty.
	/// </summary>
	public static Text Text(string name, Transform parent, string text = "")
	{
		Text t = Node(name, parent, typeof(Text)).GetComponent<Text>();
		t.text = text;
		return t;
	}
	/// <summary>
	/// The first action goes to ButtonNode and the rest are added as further listeners in order, so
	/// PlayButton runs CallStartGame before music.StartGame. onClick must hold at least one action,
	/// or onClick[0] throws.
	/// </summary>
	static GameObject Button(string name, Transform parent, params Action[] onClick)
	{
		GameObject go = ButtonNode(name, parent, onClick[0]);
		for (int i = 1; i < onClick.Length; i++) go.GetComponent<Button>().onClick.AddListener(onClick[i]);
		return go;
	}
	/// <summary>
	/// isOn is set before the listener is attached, so the starting value never calls change. The
	/// listener drops the toggle's bool and just calls change.
	/// </summary>
	static Toggle ToggleNode(string name, Transform parent, bool on, ToggleGroup group = null, Action change = null)
	{
		Toggle t = Node(name, parent, typeof(Toggle)).GetComponent<Toggle>();
		t.isOn = on;
		t.group = group;
		if (change != null) t.onValueChanged.AddListener(v => change());
		return t;
	}
	/// <summary>
	/// Returns the same object so it can be hidden inside an assignment or call.
	/// </summary>
	public static GameObject Hidden(GameObject go) { go.SetActive(false); return go; }
	/// <summary>
	/// Returns the added ButtonsMenuPositionControl so callers can set more of its fields, as the
	/// options panel does.
	/// </summary>
	static ButtonsMenuPositionControl Slides(GameObject go, Vector3 at, bool gameplay, int side)
	{
		go.transform.localPosition = at;
		ButtonsMenuPositionControl b = go.AddComponent<ButtonsMenuPositionControl>();
		b.ThisIsButtonsOfGameplay = gameplay;
		b.PositionSet = side;
		return b;
	}

	/// <summary>
	/// Everything hangs off the host, which stays inactive until its last line. In Unity a
	/// component added to an inactive object does not wake until the object is activated, so
	/// GameOffLineControl sees every field filled in here.
	/// </summary>
	public static void Build()
	{
		Transform canvas = Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		GameObject host = Hidden(Node("GameControlOffline", null, typeof(AudioSource)));
		// Also stored in the shared Control field, the same one Started() fills when a test builds
		// the arena alone.
		GameOffLineControl c = Control = host.AddComponent<GameOffLineControl>();
		c.HornSource = c.GetComponent<AudioSource>();
		c.HornSound = new AudioClip { name = "Horn" };
		c.HurryTimeSound = new AudioClip { name = "HurryTime" };
		GameObject cam = Node("Main Camera", null, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(20, 10, 0);

		Transform menu = (c.PrincipalMenu = Node("PrincipalMenu", canvas)).transform;
		// The toggle starts on; each change calls ChangeGameMode.
		c.gameModeToggle = ToggleNode("GameModeToggle", menu, true, null, c.ChangeGameMode);
		c.gameModeText = Text("GameModeText", c.gameModeToggle.transform);
		GameObject amount = Button("IAAmountButton", menu, c.ChangeEnemyAmount);
		c.IAAmountText = Text("IAAmountText", amount.transform);
		// The click sound is added after ButtonNode, so its OnClick runs after ChangeEnemyAmount.
		SoundClickEffect click = amount.AddComponent<SoundClickEffect>();
		click.Click2Sound = new AudioClip { name = "Click2" };
		amount.GetComponent<Button>().onClick.AddListener(click.OnClick);
		c.PlayerNameMenuText = Text("PlayerNameMenu", menu);
		FASounds music = Node("Musics", null).AddComponent<FASounds>();
		GameObject play = Button("PlayButton", menu, c.CallStartGame, music.StartGame);
		// A menu button (gameplay false) on position set 4, 100 units below the canvas centre.
		Slides(play, new Vector3(0, -100, 0), false, 4);
		Label("PracticeButtonGO", play.transform);
		foreach (string page in new[] { "RankingButtonGO", "PracticeSwipeText", "OpcoesButtonGO", "PersonagemButtonGO" }) Label(page, menu);
		Label("DicasText", menu).gameObject.AddComponent<TextShowEffect>().TimeDelay = 0.1f;
		ObjectsAndMaps(menu);
		Multiplayer online = Node("Multiplayer", null).AddComponent<Multiplayer>();
		// Multiplayer allows up to 3 players.
		online.MaxPlayers = 3;
		online.MultiplayerStatusText = Text("MultiplayerStatus", menu);
		online.MultiplayerTotalPlayersText = Text("MultiplayerTotalPlayers", menu);
		online.MultiplayerButtonText = Label("MultiplayerButtonGO", ButtonNode("MultiplayerButton", menu, online.RefreshListAgain).transform);
		online.chatComponentGO = Hidden(Node("Chat", canvas, typeof(ChatOnline)));

		Transform options = (c.OptionsGO = Node("OptionsPanel", canvas)).transform;
		Slides(c.OptionsGO, Vector3.zero, false, 3).ThisIsOptionsScreen = true;
		// The options screen rests 4000 units above its place until its control slides it down.
		c.OptionsGO.GetComponent<ButtonsMenuPositionControl>().UpPosition = new Vector3(0, 4000, 0);
		Label("AjustesGO", options);
		Label("ControlesGO", options);
		c.ToggleControllerMode = ToggleNode("ControllerModeToggle", options, true, null, c.UpdateControllerMode);
		c.ControllerModeText = Text("ControllerModeText", c.ToggleControllerMode.transform);
		c.OptionsBackGround = Node("OptionsBackGround", canvas);

		// These nodes get no Joystick here. They must exist and be active before Players(3) runs,
		// because player 1's Hud finds "LeftJoystickRight" and "LeftJoystick" with GameObject.Find
		// and adds the Joystick to them. Without these nodes Hud would make new root objects
		// instead.
		c.LeftJoystickBackGroundGO = Node("LeftJoystickBackGround", canvas);
		Slides(c.LeftJoystickBackGroundGO, new Vector3(-256.7f, -129.3f, 0), true, 2);
		c.LeftJoystickGO = Node("LeftJoystick", c.LeftJoystickBackGroundGO.transform);
		c.LeftJoystickRightGO = Node("LeftJoystickRight", c.LeftJoystickBackGroundGO.transform);
		// Gameplay buttons: the stick background takes side 2 and the run button side 1, mirrored
		// left and right of centre.
		Slides(c.RunningButtonGO = Node("RunningButton", canvas), new Vector3(257.1901f, -129, 0), true, 1);

		c.TimeForStartGO = Hidden(Node("TimeForStart", canvas));
		c.TimeForStartText = Text("TimeForStartText", c.TimeForStartGO.transform);
		c.TimeRoundText = Text("TimeRound", canvas);
		// The round clock's scale effect starts disabled. Its settings are ready for the flow to
		// enable it: pulse to 1.2 at speed 2.
		c.TextScaleEffectTimeRound = c.TimeRoundText.gameObject.AddComponent<TextScaleEffect>();
		c.TextScaleEffectTimeRound.enabled = false;
		c.TextScaleEffectTimeRound.TextStartEffect = true;
		c.TextScaleEffectTimeRound.MaxScale = 1.2f;
		c.TextScaleEffectTimeRound.Speed = 2;
		c.PlayerPointsText = Text("PlayerPoints", canvas);
		c.PlayerHitSandBagConsecutiveText = Text("Consecutive", canvas);
		c.Poins3DTextMesh = Node("Points3D", null, typeof(TextMesh)).GetComponent<TextMesh>();

		Transform results = (c.ResultadosGO = Hidden(Node("Resultados", canvas))).transform;
		// X and Y scale 0 keeps the results collapsed even once they are shown, until something
		// scales them up.
		results.localScale = new Vector3(0, 0, 1);
		Label("ResultadosTextGO", results);
		c.PlayerPointsResultadosText = Text("PointsResult", results);
		c.PlayerBallsThrowedFinishText = Text("ThrowsResult", results);
		c.PlayerBallsDoneFinishText = Text("HitsResult", results);
		c.PlayerAccuracyFinishText = Text("AccuracyResult", results);
		c.AdsGO = Hidden(Node("Ads", null, typeof(AdsControl)));
		// Both result buttons call their restart first and then show the ad object.
		Label("ReiniciarTextGO", Button("RestartButton", results, c.RestartGame, () => c.AdsGO.SetActive(true)).transform);
		Label("ContinuarTextGO", Button("PlayAgainButton", results, c.RestartGameAutomatic, () => c.AdsGO.SetActive(true)).transform);

		Transform pause = (c.resumeGameGO = Hidden(Node("ResumeGame", canvas, typeof(PauseGame)))).transform;
		Button("ResumeButton", pause, c.ResumeGame);
		// view copies i, so each camera button passes its own number, 0 to 3. Capturing i directly
		// would give every closure 4.
		for (int i = 0; i < 4; i++) { int view = i; Button("CameraButton" + (i + 1), pause, () => pause.GetComponent<PauseGame>().ChangeCamera(view)); }
		c.EventSystemGO = Hidden(Node("EventSystem", null));
		c.AutomaticRestartedGO = Hidden(Node("AutomaticRestarted", null));

		CameraLookTest look = cam.AddComponent<CameraLookTest>();
		look.CameraPositionTrans = Node("CameraPosition", cam.transform).transform;
		look.CameraLookPointEndGame = Node("CameraLookPointEndGame", cam.transform).transform;
		foreach (string track in new[] { "MusicsBeforeIntro", "MusicsIntro", "MusicsBattle", "MusicsFinish" }) Node(track, null, typeof(AudioSource));

		// The camera is already tagged MainCamera, so Arena's FindWithTag finds it and adds no
		// second camera.
		Arena();
		foreach (GameObject ball in Balls()) ball.AddComponent<BallSound>();
		// Makes player 1 and three AI players. Player 1's Hud sets Stick to the Joystick on
		// "LeftJoystick", because that name comes last in Hud's loop.
		GameObject[] players = Players(3);
		c.PlayerP1 = players[0]; c.PlayerP2 = players[1]; c.PlayerP3 = players[2]; c.PlayerP4 = players[3];
		c.Player1Anim = players[0].GetComponent<Animator>(); c.Player2Anim = players[1].GetComponent<Animator>();
		c.Player3Anim = players[2].GetComponent<Animator>(); c.Player4Anim = players[3].GetComponent<Animator>();
		// Only player 1 starts active; players 2 to 4 are left inactive.
		for (int i = 1; i <= 3; i++) players[i].SetActive(false);
		players[0].GetComponent<PlayerMovementPractice>().moveJoystick = Stick;
		c.objectsGameMode0 = new GameObject[5];
		// Makes five dolls, BonecoPancada and BonecoPancada2..5, at Dolls[0..4], each with a
		// 4-tall collider. They are kept as the objects of game mode 0.
		for (int i = 1; i <= 5; i++)
		{
			GameObject doll = c.objectsGameMode0[i - 1] = Node(i == 1 ? "BonecoPancada" : "BonecoPancada" + i, null, Dolls[i - 1], typeof(AudioSource), typeof(MetalSound));
			doll.AddComponent<BoxCollider>().size = new Vector3(0.6f, 4, 0.6f);
		}
		// The river lies past the far wall: its z is Half + 4 = 11.5, one unit below the floor. It
		// is a 40 by 6 trigger.
		GameObject river = Node("Rio", null, new Vector3(0, Floor - 1, Half + 4), typeof(FAWaterEffect));
		river.AddComponent<BoxCollider>().size = new Vector3(40, 1, 6);
		river.GetComponent<BoxCollider>().isTrigger = true;
		// Fills WaterEffectGO, then WaterEffect2GO through WaterEffect10GO, by name, each with a
		// hidden root object. GetField returns null for a missing name, so FAWaterEffect must
		// declare all ten public fields or this throws.
		for (int i = 1; i <= 10; i++)
			typeof(FAWaterEffect).GetField(i == 1 ? "WaterEffectGO" : "WaterEffect" + i + "GO").SetValue(river.GetComponent<FAWaterEffect>(), Hidden(Node("WaterEffect" + i, null)));
		Node("Caixa", null, typeof(AudioSource), typeof(BoxSound));

		c.MyPrincipalMenuUI = Node("MyPrincipalMenuUI", null, typeof(PrincipalMenu), typeof(SwipeMenuControl));
		// Account builds the database and ranking UI and returns the kit chooser that the swipe
		// control drives.
		c.MyPrincipalMenuUI.GetComponent<SwipeMenuControl>().KitPlayerMenuScript = Account(canvas, menu, cam);
		// Activating the host is the step that wakes GameOffLineControl, with the scene complete.
		host.SetActive(true);
	}

	/// <summary>The online options: the object and map pictures with an arrow on each side.</summary>
	public static void ObjectsAndMaps(Transform menu)
	{
		Label("ObjetosText", menu);
		Label("MapText", menu);
		RawImage objeto = Node("ObjetoImage", menu, typeof(RawImage)).GetComponent<RawImage>();
		RawImage mapa = Node("MapaImage", menu, typeof(RawImage)).GetComponent<RawImage>();
		// ConvertAll keeps the order of the names, so arrows[0..3] are left objects, right
		// objects, left map, right map.
		GameObject[] arrows = Array.ConvertAll(new[] { "SetaEsquerdaObjetos", "SetaDireitaObjetos", "SetaEsquerdaMapa", "SetaDireitaMapa" }, n => Node(n, menu, typeof(Button), typeof(ObjectsMenuSelect)));
		foreach (GameObject arrow in arrows)
		{
			// Every arrow's selector gets the same four arrows, both pictures and the same named
			// textures, so any arrow can update the whole panel.
			ObjectsMenuSelect s = arrow.GetComponent<ObjectsMenuSelect>();
			s.SetaEsquerdaObjetosGO = arrows[0]; s.SetaDireitaObjetosGO = arrows[1];
			s.SetaEsquerdaMapaGO = arrows[2]; s.SetaDireitaMapaGO = arrows[3];
			s.ObjetoTexture = objeto; s.MapaTexture = mapa;
			s.BolaPraiaTexture = new Texture { name = "BolaPraia" }; s.DadoTexture = new Texture { name = "Dado" }; s.BoxTexture = new Texture { name = "Box" };
			s.Round0Texture = new Texture { name = "Round0" }; s.Round1Texture = new Texture { name = "Round1" }; s.Round3Texture = new Texture { name = "Round3" };
			s.Round4Texture = new Texture { name = "Round4" }; s.Round5Texture = new Texture { name = "Round5" };
			s.ClickSound = new AudioClip { name = "Click" };
			arrow.GetComponent<Button>().onClick.AddListener(s.OnClick);
		}
	}

	/// <summary>The menu's account parts that Database and KitPlayerMenu read: the player's status, rank and
	/// version, the ranking and its order, the invitation to register, and the kit chooser (returned).</summary>
	public static KitPlayerMenu Account(Transform canvas, Transform menu, GameObject cam)
	{
		Database db = Node("Database", null, typeof(Database)).GetComponent<Database>();
		db.PlayerPointsMenuText = Text("PlayerPointsMenu", menu);
		db.PlayerAccuracyMenuText = Text("PlayerAccuracyMenu", menu);
		db.PlayerRoundsText = Text("PlayerRounds", menu);
		db.PlayerWinsText = Text("PlayerWins", menu);
		db.VersionText = Text("Version", menu);
		// The caution text starts hidden.
		db.CautionTextForUserGO = Hidden(Node("CautionTextForUser", menu, typeof(Text)));
		// The register invitation starts hidden; its button calls CreaterUserByMenu.
		db.cadastrarUsuarioGO = Hidden(ButtonNode("CadastrarUsuarioButton", menu, db.CreaterUserByMenu));
		db.cadastrarUsuarioText = Text("CadastrarUsuarioText", db.cadastrarUsuarioGO.transform);
		db.RankingTextSizeSlider = Node("RankingTextSizeSlider", menu, typeof(Slider)).GetComponent<Slider>();
		Node("ScrollMyMenus", menu, typeof(ScrollRect));
		// All three toggles are children and members of one ToggleGroup, which keeps a single one
		// on; time order starts on.
		ToggleGroup order = Node("RankingOrder", menu, typeof(ToggleGroup)).GetComponent<ToggleGroup>();
		db.ShortByTimeToggle = ToggleNode("ShortByTimeToggle", order.transform, true, order);
		db.ShortByPointsToggle = ToggleNode("ShortByPointsToggle", order.transform, false, order);
		db.ShortByWinsToggle = ToggleNode("ShortByWinsToggle", order.transform, false, order);
		Label("LabelTimeToggle", db.ShortByTimeToggle.transform);
		Label("LabelPointsToggle", db.ShortByPointsToggle.transform);
		Label("LabelWinsToggle", db.ShortByWinsToggle.transform);
		db.cameraGO = cam;
		db.myMovies = Node("MyMovies", null);
		// Empty arrays, not null, leave Database nothing to hide outside the ranking.
		db.UITextsNoRanking = new Text[0];
		db.RawImageNoRanking = new RawImage[0];
		Label("MostrarRankingText", ButtonNode("RankingButton", menu, db.ShowRanking).transform);

		// The ranking panel starts inactive and scaled to zero in every axis.
		Transform box = (db.ShowRankingGO = Hidden(Node("RankingPanel", canvas))).transform;
		box.localScale = Vector3.zero;
		Label("RankingText", box);
		db.RankingUIText = Text("RankingUIText", box);
		db.MaxResultsText = Text("MaxResults", box);
		ButtonNode("IncreaseMaxResultsButton", box, db.IncreaseMaxResults);
		ButtonNode("DecreaseMaxResultsButton", box, db.DecreaseMaxResults);
		db.VoltarRankingButtonGO = ButtonNode("VoltarRankingButton", box, db.HideRanking);
		// The same RectTransform goes into both fields.
		db.RankingGroup = (RectTransform)Node("RankingGroup", box, typeof(RectTransform)).transform;
		db.RankingGroupTrans = db.RankingGroup;
		// An inactive "Prefabs" root keeps the ranking row template out of view. The row carries
		// the tag "RankingPlayersDad" and six Text cells with outlines.
		GameObject prefabs = Hidden(Node("Prefabs", null));
		db.rankingPlayers = Node("RankingPlayers", prefabs.transform);
		db.rankingPlayers.tag = "RankingPlayersDad";
		foreach (string cell in new[] { "Pos", "Name", "Points", "BestTime", "Partidas", "Vitorias" })
			Node(cell, db.rankingPlayers.transform, typeof(Text), typeof(Outline));

		Transform customize = Node("CustomizePanel", canvas).transform;
		// The panel stays active but collapsed in X and Y.
		customize.localScale = new Vector3(0, 0, 1);
		KitPlayerMenu kits = customize.gameObject.AddComponent<KitPlayerMenu>();
		kits.CustomizeGO = customize.gameObject;
		kits.Ninja1GO = Node("Ninja1", customize, typeof(SkinnedMeshRenderer));
		kits.ThisMaterial = kits.Ninja1GO.GetComponent<Renderer>();
		kits.JetPackMaterial = Node("JetPack", customize, typeof(MeshRenderer)).GetComponent<Renderer>();
		// Fills the 22 fields Kit0OlympicRace through Kit21OlympicRace by name, each with a
		// texture of the same name. A missing field makes GetField return null and the call throw.
		for (int k = 0; k <= 21; k++)
			typeof(KitPlayerMenu).GetField("Kit" + k + "OlympicRace").SetValue(kits, new Texture { name = "Kit" + k + "OlympicRace" });
		kits.SetaNextKitGO = ButtonNode("SetaNextKit", customize, kits.NextKit);
		kits.SetaPreviousKitGO = ButtonNode("SetaPreviousKit", customize, kits.PreviousKit);
		kits.CircleNextKitGO = Node("CircleNextKit", customize);
		kits.CirclePreviousKitGO = Node("CirclePreviousKit", customize);
		kits.NameKitText = Text("NameKit", customize);
		kits.UseKitGO = ButtonNode("UseKit", customize, kits.UseKit);
		kits.UsingKitGO = Node("UsingKit", customize);
		kits.BuyKitGO = ButtonNode("BuyKit", customize, kits.BuyKit);
		return kits;
	}
}
