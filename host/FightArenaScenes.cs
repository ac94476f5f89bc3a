// Does Unity's part for the Fight Arena rounds (FightArenaRound0..5), each set up by NetworkManagerInGame (found
// as Fight Arena by its "FAUI"): the arena (one collider object "FightArenaRound0", as the players' wall probe
// knows it; rounds 0-3 of half width 7.5, round 4 of 10, round 5 of 5, around the spots NetworkManagerInGame
// puts the players on), the camera "Camera" (OnlineTimeRoundFA finds it by that name), the match's controls
// and the control object "GameControlOnline" the players' scripts read (its GameOnlineControl switched off, with
// the match begun), the ball return "ReturnObjects" (enabled by the set-up), the start (OnlineRoundStartFA), the
// round clock with its lead-in (OnlineTimeRoundFA on "TimeRound"), the round's end (OnlineEndGameFA: the winner's
// or the draw's text in the results panel, each player's row with OnlineTrofeusFA's trophy icons), the finish
// buttons (ButtonsFinish: "ProximaPartidaText", "ResultadosText"), the logs panel (FightArenaLogs) and
// RestartSceneTest's button "RestartButton"; and the prefabs NetworkManagerInGame hands to Network.Instantiate,
// under keys of their own: "FightArena/PlayerP1".."P4" (the online match's characters), "FightArena/FABallGroup",
// "FightArena/FADadoGroup" and "FightArena/FABoxGroup" (named as the scripts find them).
using System;
using UnityEngine;
using UnityEngine.UI;
using static BattleBashScene;
using static BattleBashOnlineScene;

public static class FightArenaScenes
{
	public static readonly string[] Names = { "FightArenaRound0", "FightArenaRound1", "FightArenaRound2", "FightArenaRound3", "FightArenaRound4", "FightArenaRound5" };
	/// <summary>Half the inner width of each round's square arena.</summary>
	public static readonly float[] Halves = { 7.5f, 7.5f, 7.5f, 7.5f, 10, 5 };
	public const float Floor = BattleBashScene.Floor;

	public static void Register()
	{
		for (int i = 0; i < Names.Length; i++) { float half = Halves[i]; Engine.RegisterScene(Names[i], () => Build(half)); }
		for (int n = 1; n <= 4; n++) { int player = n; Prefab("FightArena/PlayerP" + n, () => BattleBashOnlineScene.Character(player)); }
		Prefab("FightArena/FABallGroup", () => BattleBashOnlineScene.Group(false));
		Prefab("FightArena/FADadoGroup", () => BattleBashOnlineScene.Group(false));
		Prefab("FightArena/FABoxGroup", () => BattleBashOnlineScene.Group(true));
	}

	static GameObject Node(string name, Transform parent, params Type[] components) { return LoadingScreenScene.Node(name, parent, components); }

	/// <summary>The floor and the walls of a square arena of half width half, as one collider object.</summary>
	static void Arena(float half)
	{
		GameObject arena = Node("FightArenaRound0", null);
		Box(arena, new Vector3(0, Floor - 0.5f, 0), new Vector3(2 * half + 2, 1, 2 * half + 2));
		for (int side = -1; side <= 1; side += 2)
		{
			Box(arena, new Vector3(side * (half + 0.5f), Floor + 1.5f, 0), new Vector3(1, 3, 2 * half + 2));
			Box(arena, new Vector3(0, Floor + 1.5f, side * (half + 0.5f)), new Vector3(2 * half + 2, 3, 1));
		}
	}

	/// <summary>What the players' scripts read, "GameControlOnline": the match begun and not ended; the match's own
	/// flow is not the round's.</summary>
	internal static void MatchBegun()
	{
		GameObject controlGO = Node("GameControlOnline", null, typeof(NetworkView));
		GameOnlineControl control = controlGO.AddComponent<GameOnlineControl>();
		control.enabled = false;
		control.GameOnlineStarted = true;
	}

	/// <summary>A Fight Arena round's scene, its arena of half width half, as the scene file holds it.</summary>
	public static void Build(float half)
	{
		GameObject cam = Node("Camera", null, typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 12, -half - 7);
		cam.transform.eulerAngles = new Vector3(50, 0, 0);
		Arena(half);
		Transform canvas = Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;

		MatchBegun();

		// The round's screen: the controls, the clock with its lead-in, the wait for the players.
		Transform ui = Node("FAUI", canvas).transform;
		BattleBashOnlineScene.Controls(ui);
		Text clock = Text("TimeRound", ui);
		clock.gameObject.AddComponent<NetworkView>();
		clock.gameObject.AddComponent<TextScaleEffect>().enabled = false;
		GameObject three = Hidden(Text("Three", ui, "3").gameObject);
		GameObject two = Hidden(Text("Two", ui, "2").gameObject);
		GameObject one = Hidden(Text("One", ui, "1").gameObject);
		GameObject go = Hidden(Text("Gooo", ui, "Go!").gameObject);
		GameObject waiting = Hidden(Text("AguardandoJogadores", ui, "Aguardando jogadores...").gameObject);
		GameObject lost = Hidden(Text("ConexaoPerdida", canvas, "Conexao perdida.").gameObject);

		// The ball return, enabled by the set-up once the balls are in.
		BattleBashOnlineScene.BallReturn("ReturnObjects", half).enabled = false;

		// The round's set-up: the host spawns the chosen objects; each player spawns their character at its spot.
		NetworkManagerInGame manager = Node("NetworkManager", null, typeof(NetworkView)).AddComponent<NetworkManagerInGame>();
		manager.playerPrefab = Template("FightArena/PlayerP1", () => BattleBashOnlineScene.Character(1));
		manager.player2Prefab = Template("FightArena/PlayerP2", () => BattleBashOnlineScene.Character(2));
		manager.player3Prefab = Template("FightArena/PlayerP3", () => BattleBashOnlineScene.Character(3));
		manager.player4Prefab = Template("FightArena/PlayerP4", () => BattleBashOnlineScene.Character(4));
		manager.BallGrougPrefab = Template("FightArena/FABallGroup", () => BattleBashOnlineScene.Group(false));
		manager.DadoGrougPrefab = Template("FightArena/FADadoGroup", () => BattleBashOnlineScene.Group(false));
		manager.BoxGrougPrefab = Template("FightArena/FABoxGroup", () => BattleBashOnlineScene.Group(true));
		manager.AguardandoJogadoresGO = waiting;
		manager.ConexaoPerdida = lost;

		// The start and the round clock.
		Node("RoundStart", null, typeof(NetworkView)).AddComponent<OnlineRoundStartFA>();
		OnlineTimeRoundFA time = clock.gameObject.AddComponent<OnlineTimeRoundFA>();
		time.NetworkManagerInGame = manager;
		time.gText = clock;
		time.ThreeSound = new AudioClip { name = "ThreeSound" };
		time.GoooSound = new AudioClip { name = "GoooSound" };
		time.Three = three; time.Two = two; time.One = one; time.Gooo = go;

		// The results panel: the winner's or the draw's text.
		GameObject results = Node("Resultados", canvas);
		GameObject draw = Hidden(Text("Empate", results.transform, "Empate").gameObject);
		GameObject[] winTexts = new GameObject[4];
		for (int n = 1; n <= 4; n++) winTexts[n - 1] = Hidden(Text("Player" + n + "WinText", results.transform).gameObject);

		// The round's finish: each player's row with its trophies, the wait for the host and the finish buttons.
		GameObject finish = Hidden(Node("UIRoundFinish", canvas));
		Text[] rows = new Text[4];
		GameObject[,] trophies = new GameObject[4, 3];
		for (int n = 1; n <= 4; n++)
		{
			rows[n - 1] = Text("ResultadosP" + n + "Text", finish.transform);
			rows[n - 1].enabled = false;
			for (int k = 1; k <= 3; k++) trophies[n - 1, k - 1] = Hidden(Text("Trofeu" + k, rows[n - 1].transform, "Trofeu").gameObject);
		}
		GameObject aguarde = Hidden(Text("AguardeOServer", finish.transform, "Aguarde o servidor...").gameObject);
		GameObject buttons = Hidden(Node("ButtonsFinish", finish.transform));
		foreach (var (name, label) in new[] { ("ProximaPartidaText", ""), ("ResultadosText", "Resultados") })
		{
			GameObject b = Node(name, buttons.transform, typeof(Text), typeof(Button), typeof(NetworkView), typeof(ButtonsFinish));
			b.GetComponent<Text>().text = label;
			ButtonsFinish f = b.GetComponent<ButtonsFinish>();
			f.ResultadosGO = results;
			f.AguardeOServerGO = aguarde;
			b.GetComponent<Button>().onClick.AddListener(f.OnClick);
		}

		// The round's end and the trophies (turned on by the end).
		GameObject endGO = Node("EndGame", null, typeof(NetworkView));
		OnlineEndGameFA end = endGO.AddComponent<OnlineEndGameFA>();
		OnlineTrofeusFA trophyCount = endGO.AddComponent<OnlineTrofeusFA>();
		trophyCount.enabled = false;
		trophyCount.ButtonsFinishGO = buttons;
		for (int n = 1; n <= 4; n++)
			for (int k = 1; k <= 3; k++) typeof(OnlineTrofeusFA).GetField("Player" + n + "Trofeu" + k + "GO").SetValue(trophyCount, trophies[n - 1, k - 1]);
		end.EmpateGO = draw;
		end.UIScreenGO = ui.gameObject;
		end.UIRoundFinish = finish;
		end.Player1WinTextGO = winTexts[0]; end.Player2WinTextGO = winTexts[1]; end.Player3WinTextGO = winTexts[2]; end.Player4WinTextGO = winTexts[3];
		end.ResultadosP1Text = rows[0]; end.ResultadosP2Text = rows[1]; end.ResultadosP3Text = rows[2]; end.ResultadosP4Text = rows[3];

		// The logs panel: each ball's damage flag; and the test button that reloads the first round.
		FightArenaLogs logs = Node("FightArenaLogs", canvas).AddComponent<FightArenaLogs>();
		for (int i = 1; i <= 8; i++)
		{
			string ball = i == 1 ? "BolaPraia" : "BolaPraia" + i;
			typeof(FightArenaLogs).GetField(ball + "CauseDanosText").SetValue(logs, Text(ball + "CauseDanosText", logs.transform));
		}
		GameObject restart = Node("RestartButton", canvas, typeof(Button));
		restart.GetComponent<Button>().onClick.AddListener(restart.AddComponent<RestartSceneTest>().OnClick);
	}
}
