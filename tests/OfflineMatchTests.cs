// The offline match's flow in scene BattleBash, through GameOffLineControl and the scripts around it.
using UnityEngine;
using Xunit;

public class OfflineMatchTests
{
	/// <summary>
	/// Read through BattleBashScene.Control on every use, with no cached copy, so after a reload it
	/// follows whatever that property then holds.
	/// </summary>
	static GameOffLineControl C { get { return BattleBashScene.Control; } }

	static void Open(params (string, object)[] prefs)
	{
		Game.Fresh(prefs);
		// Set after Fresh so that a match never starts by itself unless a test asks for it.
		GameOffLineControl.AutomaticRestartGame = false;
		Game.Open(BattleBashScene.Name, BattleBashScene.Build);
		// Gives the menu 2.5 s to slide in before the test presses anything.
		Engine.Run(2.5f);
	}

	static void Play()
	{
		Game.Press("PlayButton");
		// Fails unless the match starts within 5 s of pressing Play, which covers the 3 s
		// countdown.
		Assert.True(Engine.RunUntil(() => C.GameOffLineStarted, 5));
	}

	[Fact]
	public void MenuButtonsSetTheMatchUpInThePlayersLanguageAndSaveIt()
	{
		Open(("UserSelectedLanguage", 1), ("IAsAmount", 3), ("GameMode", 1));
		Assert.Equal("Players: 3 (Touch Here)", Game.Text("IAAmountText"));
		Assert.Equal("Practice with sand dolls", Game.Text("GameModeText"));
		Game.Press("IAAmountButton");
		// Two presses take the saved count from 3 to 2, and the new count is saved at once.
		Game.Press("IAAmountButton");
		Assert.Equal("Players: 2 (Touch Here)", Game.Text("IAAmountText"));
		Assert.Equal(2, PlayerPrefs.GetInt("IAsAmount"));
		C.gameModeToggle.isOn = !C.gameModeToggle.isOn;
		Assert.Equal("Playing against Artificial Intelligence", Game.Text("GameModeText"));
		// The default of 9 makes a missing key fail, so this proves that 0 was really written.
		Assert.Equal(0, PlayerPrefs.GetInt("GameMode", 9));
		Assert.True(C.IAAmountText.enabled);
		C.ToggleControllerMode.isOn = !C.ToggleControllerMode.isOn;
		Assert.Equal("Controls: left-handed", Game.Text("ControllerModeText"));
		Assert.Equal(1, PlayerPrefs.GetInt("ControllerModeConfig"));
		// In left-handed mode the right-side stick object is shown and the left one is hidden.
		Assert.True(C.LeftJoystickRightGO.activeSelf && !C.LeftJoystickGO.activeSelf);
		Play();
		Assert.Equal(256.7f, C.LeftJoystickBackGroundGO.transform.localPosition.x, 1);
		Assert.Equal(-257.19f, C.RunningButtonGO.transform.localPosition.x, 1);
	}

	[Fact]
	public void PlayHidesTheMenuCountsDownWithOneHornAndStartsWithTheChosenOpponents()
	{
		Open(("IAsAmount", 2));
		Game.Press("PlayButton");
		// Pressing Play hides the menu and disables its PrincipalMenu component on the same frame.
		Assert.False(C.PrincipalMenu.activeSelf);
		Assert.False(C.MyPrincipalMenuUI.GetComponent<PrincipalMenu>().enabled);
		foreach (string count in new[] { "3", "2", "1" })
		{
			Engine.Run(1);
			Assert.Equal(count, Game.Text("TimeForStartText"));
		}
		// The horn stays silent during the countdown and plays once within 2 s after the start.
		Assert.Equal(0, C.HornSource.playCount);
		Assert.True(Engine.RunUntil(() => C.GameOffLineStarted, 1));
		Assert.False(GameObject.Find("TimeForStartText"));
		Engine.Run(2);
		Assert.Equal(1, C.HornSource.playCount);
		// The position is compared through ToString, whose rounding absorbs float noise.
		Assert.Equal(new Vector3(5.5f, -0.64f, -5.5f).ToString(), C.PlayerP1.transform.position.ToString());
		// IAsAmount 2 activates P2 and P3 only, with no P4 and no BonecoPancada in this match.
		Assert.True(C.PlayerP2.activeSelf && C.PlayerP3.activeSelf && C.PlayerP4 == null && !GameObject.Find("BonecoPancada"));
	}

	/// <summary>Player 1 walks on into the first free ball ahead, turns to the given heading and throws it.</summary>
	static void PickUpAndThrow(float yaw)
	{
		// Forward on the stick walks Player 1 until Pegou turns true. Pegou is cast to bool for
		// the predicate, and the 6 s limit fails the test if no ball is reached.
		BattleBashScene.Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => (bool)TakeObjectPractice.Pegou, 6));
		BattleBashScene.Stick.position = Vector2.zero;
		Engine.Run(0.5f);
		C.PlayerP1.transform.eulerAngles = new Vector3(0, yaw, 0);
		BattleBashScene.Button(1).OnClick();
		// Waits 2 s so the ball can land and the score can be shown.
		Engine.Run(2);
	}

	[Fact]
	public void PracticeScoresDistanceTimesStreakTillAGroundHitAndEndsAfterTwoMinutes()
	{
		Open(("GameMode", 1), ("UserSelectedLanguage", 1));
		Play();
		// The two-minute clock already reads 1:59 right after the start.
		Assert.Equal("1:59", Game.Text("TimeRound"));
		PickUpAndThrow(315);
		Assert.Equal("9Pts x 1", C.Poins3DTextMesh.text);
		PickUpAndThrow(315);
		// The second hit scores 3 points with a streak of 2, so 3 × 2 = 6, and the total becomes 9
		// + 6 = 15.
		Assert.Equal("3Pts x 2", C.Poins3DTextMesh.text);
		Assert.Equal("Points: 15", Game.Text("PlayerPoints"));
		Assert.Equal("Consecutive: 2x", Game.Text("Consecutive"));
		// Turning toward BolaPraia3 and then to yaw 90 throws away from any target, so the ground
		// hit resets the streak to 0.
		C.PlayerP1.transform.LookAt(GameObject.Find("BolaPraia3").transform.position);
		PickUpAndThrow(90);
		Assert.Equal("Consecutive: 0x", Game.Text("Consecutive"));
		Assert.Equal("1:46", Game.Text("TimeRound"));
		Assert.False(C.TextScaleEffectTimeRound.enabled);
		// The clock's pulse effect stays off until less than about 29 s remain.
		Engine.RunUntil(() => C.TimeRound < 28.9f, 80);
		Assert.True(C.TextScaleEffectTimeRound.enabled);
		// Results appear once the clock hits 0:00, with a single sound from the main camera.
		Assert.True(Engine.RunUntil(() => GameObject.Find("Resultados"), 35));
		Assert.Equal("0:00", Game.Text("TimeRound"));
		Assert.Equal(1, GameObject.Find("Main Camera").GetComponent<AudioSource>().playCount);
		Engine.Run(1);
		Assert.Equal("Points: 14.50Pts", Game.Text("PointsResult"));
		Assert.Equal("Throw balls: 3", Game.Text("ThrowsResult"));
		// Three throws and two hits.
		Assert.Equal("Hits: 2", Game.Text("HitsResult"));
		Assert.Equal("Accuray: 66.00", Game.Text("AccuracyResult"));
		// A scale of 1 means the results panel has grown to full size.
		Assert.Equal(1, C.ResultadosGO.transform.localScale.x, 1);
	}

	/// <summary>Player 1 takes a free ball: set a step from it on the arena's inner side, facing it, and walks
	/// into it; then it stands 3 away from the target, turns to its chest and throws.</summary>
	static void FetchAndThrowAt(GameObject target)
	{
		Transform p1 = C.PlayerP1.transform, ball = null;
		// Picks the unheld beach ball that rests on the floor (speed under 0.1, height under Floor
		// + 0.5) and lies nearest the arena centre. If none qualifies, ball stays null and the
		// next line throws.
		foreach (GameObject b in Engine.Objects)
			if (b.name.StartsWith("BolaPraia") && b.transform.parent == null && b.transform.position.y < BattleBashScene.Floor + 0.5f
				&& b.GetComponent<Rigidbody>().velocity.magnitude < 0.1f && (ball == null || b.transform.position.magnitude < ball.position.magnitude)) ball = b.transform;
		// A unit vector on the floor plane from the ball toward the centre. For a ball at (4, y,
		// 0) it is (-1, 0, 0), so the player stands at (3, Floor, 0) facing +x.
		Vector3 inward = new Vector3(-ball.position.x, 0, -ball.position.z).normalized;
		p1.position = new Vector3(ball.position.x, BattleBashScene.Floor, ball.position.z) + inward;
		p1.LookAt(new Vector3(ball.position.x, BattleBashScene.Floor, ball.position.z));
		BattleBashScene.Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => (bool)TakeObjectPractice.Pegou, 3));
		BattleBashScene.Stick.position = Vector2.zero;
		Engine.Run(0.5f);
		Vector3 chest = target.transform.Find("chest").position;
		// Moves Player 1 along the line from the target through its current spot to exactly 3
		// away. A player at (0, y, 6) with the target at the origin ends at (0, y, 3).
		p1.position = target.transform.position + (p1.position - target.transform.position).normalized * 3;
		// Uses the player's own height, so only the heading turns toward the chest.
		p1.LookAt(new Vector3(chest.x, p1.position.y, chest.z));
		BattleBashScene.Button(1).OnClick();
		// Half a second lets the throw land before the caller checks the points.
		Engine.Run(0.5f);
	}

	[Fact]
	public void AgainstTheAIPlayerOnesHitsScoreAndTheLastOneStandingWins()
	{
		Open(("UserSelectedLanguage", 1), ("PlayerName", "marina"));
		Play();
		FetchAndThrowAt(C.PlayerP2);
		// Each hit on the AI is worth 100 points.
		Assert.Equal(100, C.PlayerPoints);
		Engine.Run(2.5f);
		// Lowering P2's life to 10 makes the next hit finish it, which ends the match with Player
		// 1 as the winner.
		LifeP2IA.AtualLife = 10;
		FetchAndThrowAt(C.PlayerP2);
		Assert.Equal(200, C.PlayerPoints);
		Assert.True(Engine.RunUntil(() => C.GameOffLineEnded, 12));
		Assert.True(C.Player1Win);
		Assert.True(Engine.RunUntil(() => Music("MusicsFinish").isPlaying, 3));
		Assert.True(Engine.RunUntil(() => GameObject.Find("Resultados"), 4));
		Engine.Run(0.5f);
		Assert.Equal("Points: 200.00Pts", Game.Text("PointsResult"));
		Assert.Equal("Throw balls: 2", Game.Text("ThrowsResult"));
		Assert.Equal("Hits: 2", Game.Text("HitsResult"));
		// On a win, the accuracy line shows the saved PlayerName with "Won :)".
		Assert.Equal("marina Won :)", Game.Text("AccuracyResult"));
	}

	[Fact]
	public void ContactSoundsKeepTheirCoolDownsAndTheRiverSplashesWhereABallFallsIn()
	{
		Open(("GameMode", 1));
		Collider player = C.PlayerP1.GetComponent<Collider>(), ball = GameObject.Find("BolaPraia").GetComponent<Collider>();
		int before = ball.GetComponent<AudioSource>().playCount;
		for (int i = 0; i < 8; i++)
		{
			// Engine.Call runs each trigger handler directly. Every pair of passes is followed by
			// a 0.2 s step, giving four windows.
			Engine.Call(ball.GetComponent<BallSound>(), "OnTriggerEnter", player);
			Engine.Call(Game.Find<BoxSound>("Caixa"), "OnTriggerEnter", player);
			Engine.Call(Game.Find<MetalSound>("BonecoPancada"), "OnTriggerEnter", ball);
			if (i % 2 == 1) Engine.Run(0.2f);
		}
		// The ball and the box each play once per window. The metal plays only twice, so its
		// cool-down outlasts a single 0.2 s step.
		Assert.Equal(before + 4, ball.GetComponent<AudioSource>().playCount);
		Assert.Equal(4, Game.Find<AudioSource>("Caixa").playCount);
		Assert.Equal(2, Game.Find<AudioSource>("BonecoPancada").playCount);
		Engine.Run(2);
		// Drops BolaPraia3 from 2 above the floor at 4 past Half, beyond the arena edge.
		GameObject.Find("BolaPraia3").transform.position = new Vector3(1, BattleBashScene.Floor + 2, BattleBashScene.Half + 4);
		Assert.True(Engine.RunUntil(() => GameObject.Find("WaterEffect5"), 1));
		// Only WaterEffect5 appears, placed at the ball's x of 1.
		Assert.Equal(1, GameObject.Find("WaterEffect5").transform.position.x, 3);
		Assert.False(GameObject.Find("WaterEffect3"));
		Engine.Run(5.1f);
		// The splash is gone after 5.1 s.
		Assert.False(GameObject.Find("WaterEffect5"));
	}

	static AudioSource Music(string name) { return GameObject.Find(name).GetComponent<AudioSource>(); }
	static float FromCamera(Vector3 shot) { return Vector3.Distance(GameObject.Find("Main Camera").transform.position, shot); }

	[Fact]
	public void CameraAndMusicFollowTheMatchFromMenuToEnd()
	{
		Open(("GameMode", 1));
		// Each camera shot is checked within 0.2 of a fixed point: first the menu view, then the
		// match view and the view while holding a ball.
		Assert.True(FromCamera(new Vector3(8.24f, 1.29f, -0.38f)) < 0.2f);
		Assert.True(Music("MusicsBeforeIntro").isPlaying);
		Game.Press("PlayButton");
		Assert.True(Music("MusicsIntro").isPlaying && !Music("MusicsBeforeIntro").isPlaying);
		Engine.Run(4);
		Assert.True(Music("MusicsBattle").isPlaying && !Music("MusicsIntro").isPlaying);
		Assert.True(FromCamera(new Vector3(13.2f, 8.4f, 0)) < 0.2f);
		BattleBashScene.Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => (bool)TakeObjectPractice.Pegou, 6));
		BattleBashScene.Stick.position = Vector2.zero;
		Engine.Run(3);
		Assert.True(FromCamera(new Vector3(9.72f, 3.63f, 0)) < 0.2f);
		BattleBashScene.Button(1).OnClick();
		// Escape is held for 0.1 s to open the pause menu, where CameraButton4 picks the high view
		// before resuming.
		Input.SetKey(KeyCode.Escape, true);
		Engine.Run(0.1f);
		Input.SetKey(KeyCode.Escape, false);
		Game.Press("CameraButton4");
		Game.Press("ResumeButton");
		Engine.Run(3);
		Assert.True(FromCamera(new Vector3(6, 14, 0)) < 0.2f);
		// Battle music plays at pitch 1 until fewer than 9 s remain, then at 1.5.
		Assert.Equal(1, Music("MusicsBattle").pitch, 2);
		Engine.RunUntil(() => C.TimeRound < 9, 120);
		Assert.Equal(1.5f, Music("MusicsBattle").pitch, 1);
		Assert.True(Engine.RunUntil(() => C.GameOffLineEnded, 10));
		// After the end the pitch falls. The finish music starts only once the battle track is at
		// pitch 0 or below and has stopped.
		Assert.True(Music("MusicsBattle").pitch < 1.5f);
		Assert.True(Engine.RunUntil(() => Music("MusicsFinish").isPlaying, 3));
		Assert.True(Music("MusicsBattle").pitch <= 0 && !Music("MusicsBattle").isPlaying);
		Engine.Run(4);
		Assert.True(FromCamera(new Vector3(3.48f, 1, 0)) < 0.2f);
	}

	[Fact]
	public void EscapePausesTheMatchAndResumeGoesOn()
	{
		Open(("GameMode", 1));
		Input.SetKey(KeyCode.Escape, true);
		// Escape held in the menu opens no pause screen. Kept held into the match, it pauses it.
		Engine.Run(0.2f);
		Assert.False(C.resumeGameGO.activeSelf);
		Play();
		Engine.Run(0.2f);
		Input.SetKey(KeyCode.Escape, false);
		Assert.True(C.resumeGameGO.activeSelf && PauseGame.GamePaused);
		Assert.Equal(0, Time.timeScale);
		float clock = C.TimeRound;
		Engine.Run(2);
		// With timeScale at 0 the round clock does not move.
		Assert.Equal(clock, C.TimeRound);
		Game.Press("ResumeButton");
		Engine.Run(1);
		Assert.False(C.resumeGameGO.activeSelf || PauseGame.GamePaused);
		// After resuming, the clock runs again, with at least 0.9 s gone in 1 s.
		Assert.True(C.TimeRound < clock - 0.9f);
	}

	[Fact]
	public void RestartShowsAnAdThenReloadsAndPlayAgainStartsTheNextMatchByItself()
	{
		Open(("GameMode", 1));
		Play();
		// 124 s covers the 3 s countdown and the two-minute round, so the results are up.
		Engine.Run(124);
		Assert.Equal("Precisao: 0.00", Game.Text("AccuracyResult"));
		int ads = Ads.shown;
		Game.Press("RestartButton");
		// Restart reloads the scene, giving two load events, and shows one ad.
		Assert.Equal(2, Engine.events.FindAll(e => e == "scene BattleBash loaded").Count);
		Assert.Equal(ads + 1, Ads.shown);
		Engine.Run(3);
		// Because AutomaticRestartGame was cleared, the reloaded menu neither counts down nor
		// starts.
		Assert.False(C.StartCountTime || C.GameOffLineStarted);
		Play();
		Engine.Run(124);
		Game.Press("PlayAgainButton");
		Assert.Equal(ads + 2, Ads.shown);
		// PlayAgain shows a second ad and starts the next match by itself within 6 s, without the
		// menu.
		Assert.True(Engine.RunUntil(() => C.GameOffLineStarted, 6));
		Assert.False(C.PrincipalMenu.activeSelf);
		Assert.True(GameObject.Find("MusicsBattle").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void ALeftHandedPlayersSavedControlsAreSetAtStartAndItsStickWalks()
	{
		Open(("ControllerModeConfig", 1), ("UserSelectedLanguage", 2), ("GameMode", 1));
		Assert.Equal("Controles: zurdo", Game.Text("ControllerModeText"));
		// With a saved left-handed setting, the toggle starts off and the right-side stick starts
		// shown.
		Assert.False(C.ToggleControllerMode.isOn);
		Assert.True(C.LeftJoystickRightGO.activeSelf && !C.LeftJoystickGO.activeSelf);
		Play();
		Assert.Equal(256.7f, C.LeftJoystickBackGroundGO.transform.localPosition.x, 1);
		C.LeftJoystickRightGO.GetComponent<Joystick>().position = new Vector2(0, 1);
		Engine.Run(1);
		// After 1 s of pushing forward on that stick, the player's speed is 2.1.
		Assert.Equal(2.1f, C.PlayerP1.GetComponent<PlayerMovementPractice>().Atualspeed);
	}

	[Fact]
	public void AsPlayerOnesLifeRunsLowTheMusicHurriesAndWhenHeFallsTheAIWins()
	{
		Open(("UserSelectedLanguage", 1));
		Play();
		Assert.False(C.TimeRoundText.enabled);
		// Player 1's life at 25 raises the battle music's pitch to 1.2, and at 10 to 1.5.
		LifeP1IA.AtualLife = 25;
		Engine.Run(1);
		Assert.Equal(1.2f, Music("MusicsBattle").pitch, 1);
		LifeP1IA.AtualLife = 10;
		Engine.Run(1);
		Assert.Equal(1.5f, Music("MusicsBattle").pitch, 1);
		Assert.Equal(1, GameObject.Find("Main Camera").GetComponent<AudioSource>().playCount);
		// When Player 1 falls, the AI wins, the result line names Player2, and Player 1 has no
		// points.
		Assert.True(Engine.RunUntil(() => C.GameOffLineEnded, 30));
		Assert.True(C.Player2Win && !C.Player1Win);
		Assert.Equal("Player2 Won :)", C.PlayerAccuracyFinishText.text);
		Assert.True(Engine.RunUntil(() => GameObject.Find("Resultados"), 4));
		Assert.Equal("Points: 0.00Pts", Game.Text("PointsResult"));
	}

	[Fact]
	public void TheStartPlaysAMatchAgainstOneAIFromPlayWithoutAnAccountToTheResults()
	{
		Game.Fresh(("UserSelectedLanguage", 1));
		// Runs the start program with a script of waits, presses, stick moves and one touch, then
		// checks lines from its log.
		string seen = Game.RunStart("wait 1\npress EntrarWithoutUserButton\nwait 6\npress PlayButton\nwait 4\nstick 0 1\nwait 2.5\nstick 0 0\nwait 0.5\ntouch 1\nwait 100\nend\n");
		Assert.Contains("scene BattleBash loaded", seen);
		Assert.Contains("text PrincipalMenu/IAAmountButton/IAAmountText \"Players: 1 (Touch Here)\"", seen);
		Assert.Contains("text TimeForStart/TimeForStartText \"1\"", seen);
		Assert.Contains("player PlayerP2 life 100", seen);
		Assert.Contains("player PlayerP1 life 90", seen);
		// A single throw, then Player 1 dies and leaves the arena.
		Assert.Contains("player PlayerP1 life 0, dead", seen);
		Assert.Contains("player PlayerP1 left the arena", seen);
		Assert.Contains("text Resultados/ThrowsResult \"Throw balls: 1\"", seen);
		Assert.Contains("text Resultados/AccuracyResult \"Player2 Won :)\"", seen);
		Assert.Contains("button Resultados/RestartButton shown", seen);
	}
}
