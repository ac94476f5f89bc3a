// The menus' and small scripts' jobs, through the game's scripts as their scenes join them.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	static GameObject Node(string name, params Type[] components)
	{
		GameObject go = new GameObject(name);
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}

	static Texture Tex(string name) { return new Texture { name = name }; }

	/// <summary>The camera every menu script plays its clicks on.</summary>
	static AudioSource MainCamera()
	{
		GameObject cam = Node("Main Camera", typeof(AudioSource));
		cam.tag = "MainCamera";
		return cam.GetComponent<AudioSource>();
	}

	static Vector3 At(string name) { return GameObject.Find(name).transform.localPosition; }

	/// <summary>BattleBash's online options: the object and map pictures with an arrow on each side.</summary>
	static void ObjectsAndMaps()
	{
		MainCamera();
		RawImage objeto = Node("ObjetoImage", typeof(RawImage)).GetComponent<RawImage>();
		RawImage mapa = Node("MapaImage", typeof(RawImage)).GetComponent<RawImage>();
		GameObject[] arrows = new[] { "SetaEsquerdaObjetos", "SetaDireitaObjetos", "SetaEsquerdaMapa", "SetaDireitaMapa" }
			.Select(n => Node(n, typeof(Button), typeof(ObjectsMenuSelect))).ToArray();
		foreach (GameObject arrow in arrows)
		{
			ObjectsMenuSelect s = arrow.GetComponent<ObjectsMenuSelect>();
			s.SetaEsquerdaObjetosGO = arrows[0]; s.SetaDireitaObjetosGO = arrows[1];
			s.SetaEsquerdaMapaGO = arrows[2]; s.SetaDireitaMapaGO = arrows[3];
			s.ObjetoTexture = objeto; s.MapaTexture = mapa;
			s.BolaPraiaTexture = Tex("BolaPraia"); s.DadoTexture = Tex("Dado"); s.BoxTexture = Tex("Box");
			s.Round0Texture = Tex("Round0"); s.Round1Texture = Tex("Round1"); s.Round3Texture = Tex("Round3");
			s.Round4Texture = Tex("Round4"); s.Round5Texture = Tex("Round5");
			s.ClickSound = new AudioClip();
			arrow.GetComponent<Button>().onClick.AddListener(s.OnClick);
		}
	}

	[Fact]
	public void ArrowsStepThroughObjectsAndMapsHideAtTheEndsAndSaveTheChoice()
	{
		Game.Fresh(("SelectedMap", 3));
		Game.Open("BattleBash", ObjectsAndMaps);
		Engine.Run(0.1f);
		Assert.Equal("BolaPraia", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Equal("Round4", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaEsquerdaObjetos"));

		Game.Press("SetaDireitaObjetos");
		Game.Press("SetaDireitaObjetos");
		Assert.Equal("Box", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Null(GameObject.Find("SetaDireitaObjetos"));
		Game.Press("SetaDireitaMapa");
		Assert.Equal("Round5", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaDireitaMapa"));
		Assert.Equal((2, 4), (PlayerPrefs.GetInt("SelectedObjects"), PlayerPrefs.GetInt("SelectedMap")));

		for (int i = 0; i < 4; i++) Game.Press("SetaEsquerdaMapa");
		Assert.Equal("Round0", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaEsquerdaMapa"));
		Assert.Equal(0, ObjectsMenuSelect.Mapa);
		Assert.Equal(0, PlayerPrefs.GetInt("SelectedMap"));
		Assert.Equal(7, GameObject.FindWithTag("MainCamera").GetComponent<AudioSource>().playCount);
	}

	static ButtonsMenuPositionControl Slider(string name, Vector3 rest, int positionSet, bool gameplay = false, bool options = false)
	{
		ButtonsMenuPositionControl b = Node(name, typeof(ButtonsMenuPositionControl)).GetComponent<ButtonsMenuPositionControl>();
		b.transform.localPosition = rest;
		b.PositionSet = positionSet;
		b.ThisIsButtonsOfGameplay = gameplay;
		b.ThisIsOptionsScreen = options;
		return b;
	}

	[Fact]
	public void MenuButtonsSlideOutForAMatchToOptionsAndBackAndSwapForLeftHands()
	{
		Game.Fresh();
		GameOffLineControl control = null;
		Game.Open("BattleBash", () =>
		{
			Slider("MultiplayerButtonGO", new Vector3(100, 50, 0), 1);
			Slider("OptionsGO", Vector3.zero, 3, options: true);
			Slider("LeftJoystickBackGround", new Vector3(-256.7f, -129.3f, 0), 2, gameplay: true);
			Slider("RunningButton", new Vector3(257.1901f, -129, 0), 1, gameplay: true);
			// Only the controls toggle's handler of the match controller takes part here.
			control = Node("GameOffLineControl", typeof(GameOffLineControl)).GetComponent<GameOffLineControl>();
			control.enabled = false;
			control.ControllerModeText = Node("ControllerModeText", typeof(Text)).GetComponent<Text>();
			control.LeftJoystickGO = Node("LeftJoystick");
			control.LeftJoystickRightGO = Node("LeftJoystickRight");
			control.LeftJoystickBackGroundGO = GameObject.Find("LeftJoystickBackGround");
			control.RunningButtonGO = GameObject.Find("RunningButton");
		});
		Engine.Run(2f);
		Assert.Equal(100, At("MultiplayerButtonGO").x, 1);
		Assert.Equal(-1000, At("LeftJoystickBackGround").x, 1);

		ButtonsMenuPositionControl.ShowOptiosScreen = true;
		Engine.Run(2f);
		Assert.Equal(0, At("OptionsGO").y, 1);
		ButtonsMenuPositionControl.ShowOptiosScreen = false;
		Engine.Run(2f);
		// The options screen also follows the menu buttons' rule (home while no match), so it rests partway up.
		Assert.True(At("OptionsGO").y > 400);

		ButtonsMenuPositionControl.ThrowButtons = true;
		Engine.Run(2f);
		Assert.Equal(1000, At("MultiplayerButtonGO").x, 1);
		Assert.Equal(-256.7f, At("LeftJoystickBackGround").x, 1);
		Assert.Equal(257.19f, At("RunningButton").x, 1);

		control.UpdateControllerMode();
		Engine.Run(2f);
		Assert.Equal(256.7f, At("LeftJoystickBackGround").x, 1);
		Assert.Equal(-257.19f, At("RunningButton").x, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("ControllerModeConfig"));
	}

	[Fact]
	public void PrincipalMenuBallIsFreeOrHeldAndItsDamageClearsBelowSpeed10()
	{
		Game.Fresh();
		BallsCheckStatusPrincipalMenu balls = null;
		Game.Open("BattleBash", () =>
		{
			balls = Node("BallsCheckStatus", typeof(BallsCheckStatusPrincipalMenu)).GetComponent<BallsCheckStatusPrincipalMenu>();
			foreach (string n in new[] { "", "2", "3", "4", "5", "6", "7", "8" })
			{
				GameObject ball = Node("BolaPraia" + n, typeof(SphereCollider), typeof(Rigidbody));
				typeof(BallsCheckStatusPrincipalMenu).GetField("BolaPraia" + n + "GO").SetValue(balls, ball);
				typeof(BallsCheckStatusPrincipalMenu).GetField("BolaPraia" + n + "Rig").SetValue(balls, ball.GetComponent<Rigidbody>());
			}
		});
		BallsCheckStatusPrincipalMenu.BolaPraia2CauseDanos = true; // left by the last scene: cleared at start
		Engine.Run(0.1f);
		Assert.True(balls.BolaPraiaEstaDisponivel);
		Assert.False(BallsCheckStatusPrincipalMenu.BolaPraia2CauseDanos);

		Transform hand = Node("Mao").transform;
		GameObject.Find("BolaPraia").transform.SetParent(hand);
		Engine.Run(0.1f);
		Assert.False(balls.BolaPraiaEstaDisponivel);

		GameObject.Find("BolaPraia").transform.SetParent(null);
		Rigidbody rig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		rig.velocity = new Vector3(0, 0, 15);
		BallsCheckStatusPrincipalMenu.BolaPraiaCauseDanos = true;
		Engine.Run(0.1f);
		Assert.True(balls.BolaPraiaEstaDisponivel);
		Assert.True(BallsCheckStatusPrincipalMenu.BolaPraiaCauseDanos);
		rig.velocity = new Vector3(0, 0, 6);
		Engine.Run(0.05f);
		Assert.False(BallsCheckStatusPrincipalMenu.BolaPraiaCauseDanos);
	}

	[Fact]
	public void BattleBashLabelsReadInTheChosenLanguageAndSwitch()
	{
		Game.Fresh(("UserSelectedLanguage", 2));
		string[] names = { "MultiplayerButtonGO", "ObjetosText", "MapText", "ResultadosTextGO", "LabeAccuracyToggle", "NaoTextGO" };
		Game.Open("BattleBash", () => { foreach (string n in names) Node(n, typeof(Text), typeof(TranslatedTexts)); });
		Engine.Run(0.1f);
		Assert.Equal(new[] { "Multijugador", "Objetos", "Mapa", "Resultados", "precision", "No" }, names.Select(Game.Text));

		foreach (TranslatedTexts t in names.Select(Game.Find<TranslatedTexts>)) { t.SelectedLanguage = 1; t.UpdateLanguage(); }
		Assert.Equal(new[] { "Multiplayer", "Objects", "Maps", "Results", "Accuracy", "No" }, names.Select(Game.Text));
	}

	[Fact]
	public void LoadingCharactersWearTheSameKit()
	{
		Game.Fresh(("AutoLogin", 1));
		Texture[] kits = Enumerable.Range(0, 22).Select(i => Tex("Kit" + i)).ToArray();
		Game.Open("LoadingScreenMP", () =>
		{
			foreach (string n in new[] { "Ninja1", "Ninja2", "Ninja3" })
			{
				KitRandomLoadingScreen kit = Node(n, typeof(SkinnedMeshRenderer), typeof(KitRandomLoadingScreen)).GetComponent<KitRandomLoadingScreen>();
				for (int i = 0; i <= 21; i++) typeof(KitRandomLoadingScreen).GetField("Kit" + i + "OlympicRace").SetValue(kit, kits[i]);
			}
		});
		Engine.Run(0.1f);
		Texture worn = Game.Find<Renderer>("Ninja1").material.mainTexture;
		Assert.NotNull(worn);
		foreach (string n in new[] { "Ninja1", "Ninja2", "Ninja3" })
			Assert.All(Game.Find<Renderer>(n).materials, m => Assert.Same(worn, m.mainTexture));
	}

	[Fact]
	public void TimeTextPulsesATextTypesItselfOutAndAButtonClicks()
	{
		Game.Fresh();
		Game.Open("BattleBash", () =>
		{
			MainCamera();
			TextScaleEffect pulse = Node("TimeRoundText", typeof(Text), typeof(TextScaleEffect)).GetComponent<TextScaleEffect>();
			pulse.TextStartEffect = true; pulse.MaxScale = 1.2f; pulse.Speed = 2;
			pulse.enabled = false;
			Node("DicaText", typeof(Text), typeof(TextShowEffect)).GetComponent<TextShowEffect>().TimeDelay = 0.1f;
			Game.Find<Text>("DicaText").text = "Ola!";
			SoundClickEffect click = Node("OkButton", typeof(Button), typeof(SoundClickEffect)).GetComponent<SoundClickEffect>();
			click.Click2Sound = new AudioClip { name = "Click2" };
			click.GetComponent<Button>().onClick.AddListener(click.OnClick);
		});
		Engine.Run(0.15f);
		Assert.Equal("O", Game.Text("DicaText"));
		Game.Find<TextScaleEffect>("TimeRoundText").enabled = true;
		float most = 0, least = 9;
		for (int f = 0; f < 30; f++)
		{
			Engine.Frame();
			float x = GameObject.Find("TimeRoundText").transform.localScale.x;
			most = Math.Max(most, x);
			if (most >= 1.2f) least = Math.Min(least, x);
		}
		Assert.InRange(most, 1.2f, 1.25f);
		Assert.InRange(least, 0.95f, 1.05f);
		Assert.Equal("Ola!", Game.Text("DicaText"));

		Game.Press("OkButton");
		Assert.Equal("Click2", GameObject.FindWithTag("MainCamera").GetComponent<AudioSource>().lastPlayed.name);
	}

	[Fact]
	public void PromoAnimationsStartTogetherAndTheFireShows3sLater()
	{
		Game.Fresh();
		Game.Open("Promo", () =>
		{
			PromoControl promo = Node("PromoControl", typeof(PromoControl)).GetComponent<PromoControl>();
			promo.Player1Animator = Node("Player1", typeof(Animator)).GetComponent<Animator>();
			promo.Player2Animator = Node("Player2", typeof(Animator)).GetComponent<Animator>();
			promo.FireEffectGO = Node("FireEffect");
			promo.FireEffectGO.SetActive(false);
		});
		Engine.Run(0.1f);
		Assert.Equal(Animator.StringToHash("Base.DABOnCanhao"), Game.Find<Animator>("Player1").GetCurrentAnimatorStateInfo(0).nameHash);
		Assert.True(Game.Find<Animator>("Player2").GetBool("Walking") && Game.Find<Animator>("Player2").GetBool("Running"));
		Engine.Run(2.8f);
		Assert.Null(GameObject.Find("FireEffect"));
		Engine.Run(0.2f);
		Assert.NotNull(GameObject.Find("FireEffect"));
	}

	[Fact]
	public void CubeMapGivesTheMaterialsTheReflectionAndTheBallBurnsOnlyOnMap4()
	{
		Game.Fresh();
		Texture reflexo = Tex("Reflexo"), normal = Tex("Normal"), fogo = Tex("Fogo");
		Material[] shared = { new Material(), new Material() };
		Action build = () =>
		{
			CubeMap cube = Node("CubeMap", typeof(CubeMap)).GetComponent<CubeMap>();
			cube.cubeMAP = shared; cube.cubeMapTexReflexive = reflexo;
			BallTexture ball = Node("BolaPraia", typeof(MeshRenderer), typeof(BallTexture)).GetComponent<BallTexture>();
			ball.NormalTexture = normal; ball.FireBallTexture = fogo;
		};
		Game.Open("BattleBashMultiPlayer4", build);
		Engine.Run(0.1f);
		Assert.All(shared, m => Assert.Same(reflexo, m.GetTexture("_Cube")));
		Assert.Same(fogo, Game.Find<Renderer>("BolaPraia").material.mainTexture);

		Game.Open("BattleBashMultiPlayer2", build);
		Engine.Run(0.1f);
		Assert.Same(normal, Game.Find<Renderer>("BolaPraia").material.mainTexture);
	}

	[Fact]
	public void OutOfRangeOrMissingSettingsFallBackToTheFirstChoice()
	{
		Game.Fresh(("SelectedObjects", 3), ("SelectedMap", 5), ("UserSelectedLanguage", 3));
		Texture kit0 = Tex("Kit0");
		Game.Open("BattleBash", () =>
		{
			ObjectsAndMaps();
			Node("MapText", typeof(Text), typeof(TranslatedTexts)).GetComponent<Text>().text = "Mapa?";
			Node("Ninja2", typeof(SkinnedMeshRenderer), typeof(KitRandomLoadingScreen)).GetComponent<KitRandomLoadingScreen>().Kit0OlympicRace = kit0;
		});
		Engine.Run(0.1f);
		Assert.Equal("BolaPraia", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Equal("Round0", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("SelectedObjects"), PlayerPrefs.GetInt("SelectedMap")));
		Assert.Equal("Mapa?", Game.Text("MapText"));
		Assert.Same(kit0, Game.Find<Renderer>("Ninja2").materials[1].mainTexture);
	}
}
