// The menus' and small scripts' jobs, through the game's scripts as their scenes join them.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Creates an empty GameObject with the given name and adds each listed component type in
	/// order. With no types it returns a bare object, which is how the promo test builds its fire
	/// effect.
	/// </summary>
	static GameObject Node(string name, params Type[] components)
	{
		GameObject go = new GameObject(name);
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}

	/// <summary>
	/// Makes a texture known only by its name, so tests can check it by name or compare it by
	/// reference with Assert.Same.
	/// </summary>
	static Texture Tex(string name) { return new Texture { name = name }; }

	/// <summary>
	/// Looks the object up by name on every call. GameObject.Find only finds active objects, so a
	/// hidden or missing name gives null and the transform access then fails the test.
	/// </summary>
	static Vector3 At(string name) { return GameObject.Find(name).transform.localPosition; }

	/// <summary>
	/// Resets the game and saved preferences before the scene is built, so each scene script sees
	/// these values when it starts.
	/// </summary>
	static void OpenBattleBash(params (string, object)[] prefs)
	{
		Game.Fresh(prefs);
		Game.Open(BattleBashScene.Name, BattleBashScene.Build);
	}

	/// <summary>
	/// The starting map is 3 and the starting object is 0, so the object's left arrow is hidden
	/// from the first frame.
	/// </summary>
	[Fact]
	public void ArrowsStepThroughObjectsAndMapsHideAtTheEndsAndSaveTheChoice()
	{
		OpenBattleBash(("SelectedMap", 3));
		Engine.Run(0.1f);
		AudioSource camera = GameObject.FindWithTag("MainCamera").GetComponent<AudioSource>();
		int clicks = camera.playCount;
		Assert.Equal("BolaPraia", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Equal("Round4", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaEsquerdaObjetos"));

		// Two presses move the object choice from 0 to 2. That is the last object, so its right
		// arrow disappears.
		Game.Press("SetaDireitaObjetos");
		Game.Press("SetaDireitaObjetos");
		Assert.Equal("Box", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Null(GameObject.Find("SetaDireitaObjetos"));
		// One press moves the map from 3 to 4, the last map, and hides that arrow. Both choices
		// are saved right away, without waiting for a frame.
		Game.Press("SetaDireitaMapa");
		Assert.Equal("Round5", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaDireitaMapa"));
		Assert.Equal((2, 4), (PlayerPrefs.GetInt("SelectedObjects"), PlayerPrefs.GetInt("SelectedMap")));

		// Four presses move the map back from 4 to 0. The static Mapa and the saved preference
		// both follow.
		for (int i = 0; i < 4; i++) Game.Press("SetaEsquerdaMapa");
		Assert.Equal("Round0", Game.Find<RawImage>("MapaImage").texture.name);
		Assert.Null(GameObject.Find("SetaEsquerdaMapa"));
		Assert.Equal(0, ObjectsMenuSelect.Mapa);
		Assert.Equal(0, PlayerPrefs.GetInt("SelectedMap"));
		// Seven presses in all (two object presses, then one and four map presses), and each one
		// plays the main camera's click once.
		Assert.Equal(clicks + 7, camera.playCount);
	}

	[Fact]
	public void MenuButtonsSlideOutForAMatchAndTheControlsSwapForLeftHands()
	{
		OpenBattleBash(("GameMode", 1));
		Engine.Run(2.5f);
		Transform play = GameObject.Find("PlayButton").transform;
		// After 2.5 s the menu has settled: Play rests at y -100, and the left stick is parked out
		// of view at x -1000.
		Assert.Equal(-100, play.localPosition.y, 1);
		Assert.Equal(-1000, At("LeftJoystickBackGround").x, 1);

		Game.Press("PlayButton");
		// After only 0.05 s the Play button has already moved below -150, so the slide starts as
		// soon as Play is pressed.
		Engine.Run(0.05f);
		Assert.True(play.localPosition.y < -150);
		Engine.Run(2f);
		// With the toggle on, the stick sits on the left at -256.7 and the running button on the
		// right at 257.19.
		Assert.Equal(-256.7f, At("LeftJoystickBackGround").x, 1);
		Assert.Equal(257.19f, At("RunningButton").x, 1);

		// Turning the toggle off mirrors both x positions within 2 s and saves
		// ControllerModeConfig as 1.
		Game.Find<Toggle>("ControllerModeToggle").isOn = false;
		Engine.Run(2f);
		Assert.Equal(256.7f, At("LeftJoystickBackGround").x, 1);
		Assert.Equal(-257.19f, At("RunningButton").x, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("ControllerModeConfig"));
	}

	[Fact]
	public void SwipingToTheOptionsPageSlidesTheOptionsInAndToTheCharacterPageGrowsTheKitChooser()
	{
		OpenBattleBash();
		Engine.Run(2f);
		SwipeMenuControl swipe = Game.Find<SwipeMenuControl>("MyPrincipalMenuUI");
		// Before any swipe, the options panel waits above the screen (y over 1500) and its
		// background object is absent.
		Assert.True(At("OptionsPanel").y > 1500);
		Assert.False(GameObject.Find("OptionsBackGround"));
		swipe.SwipeLeft();
		Engine.Run(2f);
		Assert.Equal(0, At("OptionsPanel").y, 1);
		Assert.True(GameObject.Find("OptionsBackGround"));
		// A second left swipe sends the options back up, sets CustomizeCharacter and grows
		// CustomizePanel to full scale.
		swipe.SwipeLeft();
		Engine.Run(2f);
		Assert.True(At("OptionsPanel").y > 1500);
		Assert.True(ButtonsMenuPositionControl.CustomizeCharacter);
		Assert.True(GameObject.Find("CustomizePanel").transform.localScale.x >= 1);
		// A left swipe and a right swipe in the same frame cancel out and return to the options
		// page. The kit chooser shrinks to 0 and CustomizeCharacter clears.
		swipe.SwipeLeft();
		swipe.SwipeRight();
		Engine.Run(2f);
		Assert.False(ButtonsMenuPositionControl.CustomizeCharacter);
		Assert.True(GameObject.Find("CustomizePanel").transform.localScale.x <= 0);
		Assert.Equal(0, At("OptionsPanel").y, 1);

		swipe.enabled = false; // as Database leaves it for an account that is not activated
		// While the component is disabled, these calls move nothing: the panel stays at 0 and Page
		// still reads 2 on the options page.
		swipe.SwipeRight();
		swipe.SwipeLeft();
		Engine.Run(1f);
		Assert.Equal(0, At("OptionsPanel").y, 1);
		Assert.Equal(2, swipe.Page);
	}

	[Fact]
	public void PrincipalMenuBallIsFreeOrHeldAndItsDamageClearsBelowSpeed10()
	{
		Game.Fresh();
		// Only the balls are built here, without the full menu, so just the ball status script
		// runs.
		Game.Open(BattleBashScene.Name, () => BattleBashScene.Balls());
		BallsCheckStatusPrincipalMenu.BolaPraia2CauseDanos = true; // left by the last scene: cleared at start
		Engine.Run(0.1f);
		BallsCheckStatusPrincipalMenu balls = Game.Find<BallsCheckStatusPrincipalMenu>("BallsCheckStatus");
		// A ball that hangs under no other transform counts as available.
		Assert.True(balls.BolaPraiaEstaDisponivel);
		Assert.False(BallsCheckStatusPrincipalMenu.BolaPraia2CauseDanos);

		Transform hand = new GameObject("Mao").transform;
		// Putting the ball under any transform, here one named Mao, makes it unavailable on the
		// next frame.
		GameObject.Find("BolaPraia").transform.SetParent(hand);
		Engine.Run(0.1f);
		Assert.False(balls.BolaPraiaEstaDisponivel);

		GameObject.Find("BolaPraia").transform.SetParent(null);
		Rigidbody rig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		// At speed 15 the damage flag stays set. Dropping the speed to 6 clears it within 0.05 s.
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
		// Language 2 gives the Spanish labels after the first frame.
		OpenBattleBash(("UserSelectedLanguage", 2));
		string[] names = { "PracticeButtonGO", "ObjetosText", "MapText", "OpcoesButtonGO", "LabelTimeToggle", "ControlesGO" };
		Engine.Run(0.1f);
		Assert.Equal(new[] { "juego rapido", "Objetos", "Mapa", "Ajustes", "Tiempo", "Controles" }, names.Select(Game.Text));

		// Setting SelectedLanguage and calling UpdateLanguage rewrites each label at once, with no
		// frame run in between.
		foreach (TranslatedTexts t in names.Select(Game.Find<TranslatedTexts>)) { t.SelectedLanguage = 1; t.UpdateLanguage(); }
		Assert.Equal(new[] { "Fast game", "Objects", "Maps", "Settings", "Time", "Joystick" }, names.Select(Game.Text));
	}

	[Fact]
	public void LoadingCharactersWearTheSameKit()
	{
		Game.Fresh(("AutoLogin", 1));
		Game.Open(LoadingScreenScene.Name, LoadingScreenScene.Build);
		Engine.Run(0.1f);
		// Ninja1's first material sets the reference texture. Every material on all three ninjas
		// must carry a texture with the same name.
		Texture worn = Game.Find<Renderer>("Ninja1").material.mainTexture;
		Assert.NotNull(worn);
		foreach (string n in new[] { "Ninja1", "Ninja2", "Ninja3" })
			Assert.All(Game.Find<Renderer>(n).materials, m => Assert.Equal(worn.name, m.mainTexture.name));
	}

	[Fact]
	public void TimeTextPulsesATextTypesItselfOutAndAButtonClicks()
	{
		OpenBattleBash(("UserSelectedLanguage", 1));
		Engine.Run(0.15f);
		// After 0.15 s the typing effect has written only the first letter.
		Assert.Equal("T", Game.Text("DicasText"));
		Game.Find<TextScaleEffect>("TimeRound").enabled = true;
		// least starts at 9 so that Math.Min can lower it. It only tracks frames after the peak of
		// 1.2 is reached, which checks that the scale swings back to about 1.
		float most = 0, least = 9;
		for (int f = 0; f < 30; f++)
		{
			Engine.Frame();
			float x = GameObject.Find("TimeRound").transform.localScale.x;
			most = Math.Max(most, x);
			if (most >= 1.2f) least = Math.Min(least, x);
		}
		Assert.InRange(most, 1.2f, 1.25f);
		Assert.InRange(least, 0.95f, 1.05f);
		Engine.Run(1f);
		// After another second the whole text has been typed out.
		Assert.Equal("Tips :)", Game.Text("DicasText"));

		Game.Press("IAAmountButton");
		// The button's click goes through the main camera's AudioSource, which records the clip as
		// Click2.
		Assert.Equal("Click2", GameObject.FindWithTag("MainCamera").GetComponent<AudioSource>().lastPlayed.name);
	}

	[Fact]
	public void PromoAnimationsStartTogetherAndTheFireShows3sLater()
	{
		Game.Fresh();
		Game.Open("Promo", () =>
		{
			// The scene is built by hand: the controller gets two animators and a fire object that
			// starts inactive.
			PromoControl promo = Node("PromoControl", typeof(PromoControl)).GetComponent<PromoControl>();
			promo.Player1Animator = Node("Player1", typeof(Animator)).GetComponent<Animator>();
			promo.Player2Animator = Node("Player2", typeof(Animator)).GetComponent<Animator>();
			promo.FireEffectGO = Node("FireEffect");
			promo.FireEffectGO.SetActive(false);
		});
		Engine.Run(0.1f);
		Assert.Equal(Animator.StringToHash("Base.DABOnCanhao"), Game.Find<Animator>("Player1").GetCurrentAnimatorStateInfo(0).nameHash);
		Assert.True(Game.Find<Animator>("Player2").GetBool("Walking") && Game.Find<Animator>("Player2").GetBool("Running"));
		// At 2.9 s the fire is still hidden, and by 3.1 s it is active.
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
		// The same build runs for both scenes, so only the scene name differs between the two
		// checks.
		Action build = () =>
		{
			CubeMap cube = Node("CubeMap", typeof(CubeMap)).GetComponent<CubeMap>();
			cube.cubeMAP = shared; cube.cubeMapTexReflexive = reflexo;
			BallTexture ball = Node("BolaPraia", typeof(MeshRenderer), typeof(BallTexture)).GetComponent<BallTexture>();
			ball.NormalTexture = normal; ball.FireBallTexture = fogo;
		};
		Game.Open("BattleBashMultiPlayer4", build);
		Engine.Run(0.1f);
		// Every shared material gets the reflection texture in its _Cube slot.
		Assert.All(shared, m => Assert.Same(reflexo, m.GetTexture("_Cube")));
		// In a scene named with 4 the ball wears the fire texture. Under BattleBashMultiPlayer2 it
		// keeps the normal one.
		Assert.Same(fogo, Game.Find<Renderer>("BolaPraia").material.mainTexture);

		Game.Open("BattleBashMultiPlayer2", build);
		Engine.Run(0.1f);
		Assert.Same(normal, Game.Find<Renderer>("BolaPraia").material.mainTexture);
	}

	[Fact]
	public void OutOfRangeOrMissingSettingsFallBackToTheFirstChoice()
	{
		// Object 3 and map 5 both lie past the last valid index, which the arrows test shows to be
		// 2 and 4. Language 3 has no text for MapText.
		OpenBattleBash(("SelectedObjects", 3), ("SelectedMap", 5), ("UserSelectedLanguage", 3));
		Engine.Run(0.1f);
		Assert.Equal("BolaPraia", Game.Find<RawImage>("ObjetoImage").texture.name);
		Assert.Equal("Round0", Game.Find<RawImage>("MapaImage").texture.name);
		// Both fallbacks to 0 are also written back to the saved preferences.
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("SelectedObjects"), PlayerPrefs.GetInt("SelectedMap")));
		Assert.Equal("", Game.Text("MapText"));
	}
}
