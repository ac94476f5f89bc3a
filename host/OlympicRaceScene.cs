// Does Unity's part for the Olympic Race round (scene OlympicRaceRound0): the round's set-up
// (NetworkManagerInGame, found as a race by its "OLYUI"), the start's lead-in (OnlineRoundStartOLY with 3, 2, 1 and
// Go), the race's end (OnlineEndGameOLY with the live times, the podium, the results rows and OnlineTrofeusOLY's
// trophy icons), the finish buttons (OLYButtonsFinish), the run button (TouchButton1, OLYButtons), the four lanes'
// finish lines (CheckP1Time..CheckP4Time, OLYCheckPlayersFinish) on the track, and the camera (OLYCamera); and
// the runners' prefabs that NetworkManagerInGame hands to Network.Instantiate, under keys of their own
// ("OlympicRace/PlayerP1".."OlympicRace/PlayerP4"), each named "PlayerP1".."PlayerP4" as the scripts find them.
// The track runs along +z from the start line at z = -34.5 (where NetworkManagerInGame puts the runners) to
// the finish line at z = 30; the podium past it at z = 44 (where OnlineEndGameOLY puts them).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static LoadingScreenScene;
using static BattleBashScene;
using static BattleBashOnlineScene;

public static class OlympicRaceScene
{
	public const string Name = "OlympicRaceRound0";
	/// <summary>The floor's top; the runners stand on it.</summary>
	public const float Floor = -0.9f;
	public const float FinishLine = 30f;
	/// <summary>Each runner's lane: the x NetworkManagerInGame starts them at.</summary>
	public static readonly float[] Lanes = { -4.5f, -1.7f, 1.36f, 4.35f };

	public static void Register()
	{
		Engine.RegisterScene(Name, Build);
		for (int n = 1; n <= 4; n++) { int player = n; Engine.RegisterPrefab(Key(player), () => Runner(player)); }
	}

	static string Key(int n) { return "OlympicRace/PlayerP" + n; }

	static GameObject Runner(int n) { return BattleBashOnlineScene.Template(Key(n), () => BuildRunner(n)); }


	static readonly Type[] Scripts = { typeof(OlympicRaceP1), typeof(OlympicRaceP2), typeof(OlympicRaceP3), typeof(OlympicRaceP4) };

	/// <summary>Runner n as its prefab holds it: body collider, rigidbody and animator, its network view observing
	/// the transform (so every peer sees the owner's runner where the owner has it), the footsteps' audio, the
	/// point the camera looks at (CameraLookPointPn, found by name), and the player's race script wired.</summary>
	static GameObject BuildRunner(int n)
	{
		GameObject p = LoadingScreenScene.Node("PlayerP" + n, null, typeof(NetworkView), typeof(Rigidbody), typeof(Animator));
		p.GetComponent<NetworkView>().observed = p.transform;
		BoxCollider body = p.AddComponent<BoxCollider>();
		body.center = new Vector3(0, 0.9f, 0); body.size = new Vector3(0.6f, 1.8f, 0.6f);
		Node("CameraLookPointP" + n, p.transform, new Vector3(0, 1.2f, 0));
		AudioSource steps = Node("FootSteps", p.transform, Vector3.zero, typeof(AudioSource)).GetComponent<AudioSource>();
		p.AddComponent(Scripts[n - 1]);
		Animator animator = p.GetComponent<Animator>();
		BattleBashScene.Inspector(p, new Dictionary<string, object>
		{
			["ThisRigidbody"] = p.GetComponent<Rigidbody>(), ["FootStepAudioSource"] = steps, ["NetView"] = p.GetComponent<NetworkView>(),
			["PlayerAnimator"] = animator, ["Player3Animator"] = animator, ["Player4Animator"] = animator,
		});
		return p;
	}

	/// <summary>Scene OlympicRaceRound0 as its scene file holds it.</summary>
	public static void Build()
	{
		// The camera, with its start pose and end-shot anchors (OLYCamera detaches them).
		GameObject cam = Node("Main Camera", null, new Vector3(0, 6, -45), typeof(Camera), typeof(AudioSource));
		cam.tag = "MainCamera";
		GameObject camPosition = Node("CameraPosition", cam.transform, Vector3.zero);
		camPosition.transform.position = new Vector3(0, 2.2f, -34.5f + 8.5f);
		camPosition.transform.eulerAngles = new Vector3(10, 180, 0);
		GameObject camEnd = Node("CameraLookPointEndGame", cam.transform, Vector3.zero);
		OLYCamera camera = cam.AddComponent<OLYCamera>();
		camera.CameraPositionTrans = camPosition.transform;
		camera.CameraLookPointEndGame = camEnd.transform;

		// The track and the finish line of each lane.
		BoxCollider track = Node("Pista", null, new Vector3(0, Floor - 0.5f, 5), typeof(BoxCollider)).GetComponent<BoxCollider>();
		track.size = new Vector3(14, 1, 110);
		for (int n = 1; n <= 4; n++)
		{
			BoxCollider line = Node("CheckP" + n + "Time", null, new Vector3(Lanes[n - 1], Floor, FinishLine), typeof(BoxCollider), typeof(OLYCheckPlayersFinish)).GetComponent<BoxCollider>();
			line.isTrigger = true;
			line.center = new Vector3(0, 1, 0); line.size = new Vector3(2.5f, 4, 0.5f);
		}

		Transform canvas = LoadingScreenScene.Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;

		// The race's screen: the runners' speeds (each runner finds its own by name), the live times, the run
		// button, the lead-in and the wait for the players.
		GameObject ui = LoadingScreenScene.Node("OLYUI", canvas);
		for (int n = 1; n <= 4; n++) Text("P" + n + "Speed", ui.transform);
		Text[] times = new Text[4];
		for (int n = 1; n <= 4; n++) times[n - 1] = Text("P" + n + "Time", ui.transform);
		GameObject run = ButtonNode("TouchButton1", ui.transform, () => { });
		OLYButtons runButton = run.AddComponent<OLYButtons>();
		run.GetComponent<Button>().onClick.AddListener(runButton.OnClick);
		GameObject waiting = Hidden(Text("AguardandoJogadores", ui.transform, "Aguardando jogadores...").gameObject);
		GameObject lost = Hidden(Text("ConexaoPerdida", canvas, "Conexao perdida.").gameObject);

		// The podium: the winner's or the draw's text and the times in order.
		Transform podium = LoadingScreenScene.Node("Podio", canvas).transform;
		GameObject draw = Hidden(Text("Empate", podium, "Empate").gameObject);
		GameObject[] winTexts = new GameObject[4];
		for (int n = 1; n <= 4; n++) winTexts[n - 1] = Hidden(Text("Player" + n + "WinText", podium).gameObject);
		GameObject results = LoadingScreenScene.Node("Resultados", canvas);
		string[] places = { "First", "Second", "Third", "Fourth" };
		GameObject[] rows = new GameObject[4];
		for (int i = 0; i < 4; i++) rows[i] = Hidden(Text(places[i] + "TimeResultados", results.transform).gameObject);

		// The race's finish: each player's row with its trophies, the wait for the host and the finish buttons.
		GameObject finish = Hidden(LoadingScreenScene.Node("UIRoundFinish", canvas));
		Text[] resultRows = new Text[4];
		GameObject[,] trophies = new GameObject[4, 3];
		for (int n = 1; n <= 4; n++)
		{
			resultRows[n - 1] = Text("ResultadosP" + n + "Text", finish.transform);
			resultRows[n - 1].enabled = false;
			for (int k = 1; k <= 3; k++) trophies[n - 1, k - 1] = Hidden(Text("Trofeu" + k, resultRows[n - 1].transform, "Trofeu").gameObject);
		}
		GameObject aguarde = Hidden(Text("AguardeOServer", finish.transform, "Aguarde o servidor...").gameObject);
		GameObject buttons = Hidden(LoadingScreenScene.Node("ButtonsFinish", finish.transform));
		foreach (var (name, label) in new[] { ("ProximaPartidaText", ""), ("ResultadosText", "Resultados") })
		{
			GameObject b = LoadingScreenScene.Node(name, buttons.transform, typeof(Text), typeof(Button), typeof(NetworkView), typeof(OLYButtonsFinish));
			b.GetComponent<Text>().text = label;
			OLYButtonsFinish f = b.GetComponent<OLYButtonsFinish>();
			f.ResultadosGO = results;
			f.AguardeOServerGO = aguarde;
			b.GetComponent<Button>().onClick.AddListener(f.OnClick);
		}

		// The round's set-up: each player spawns their runner once every peer has loaded.
		GameObject managerGO = LoadingScreenScene.Node("NetworkManager", null, typeof(NetworkView));
		NetworkManagerInGame manager = managerGO.AddComponent<NetworkManagerInGame>();
		manager.playerPrefab = Runner(1); manager.player2Prefab = Runner(2); manager.player3Prefab = Runner(3); manager.player4Prefab = Runner(4);
		manager.AguardandoJogadoresGO = waiting;
		manager.ConexaoPerdida = lost;

		// The start's lead-in.
		RoundStart<OnlineRoundStartOLY>(ui.transform, manager, cam);

		// The race's end and the trophies (turned on by the end).
		GameObject endGO = LoadingScreenScene.Node("EndGame", null, typeof(NetworkView));
		OnlineEndGameOLY end = endGO.AddComponent<OnlineEndGameOLY>();
		OnlineTrofeusOLY trophyCount = endGO.AddComponent<OnlineTrofeusOLY>();
		trophyCount.enabled = false;
		trophyCount.ButtonsFinishGO = buttons;
		for (int n = 1; n <= 4; n++)
			for (int k = 1; k <= 3; k++) typeof(OnlineTrofeusOLY).GetField("Player" + n + "Trofeu" + k + "GO").SetValue(trophyCount, trophies[n - 1, k - 1]);
		end.EmpateGO = draw;
		end.UIScreenGO = ui;
		end.UIRoundFinish = finish;
		for (int n = 1; n <= 4; n++)
		{
			typeof(OnlineEndGameOLY).GetField("Player" + n + "TimeText").SetValue(end, times[n - 1]);
			typeof(OnlineEndGameOLY).GetField("Player" + n + "WinTextGO").SetValue(end, winTexts[n - 1]);
			typeof(OnlineEndGameOLY).GetField("ResultadosP" + n + "Text").SetValue(end, resultRows[n - 1]);
			typeof(OnlineEndGameOLY).GetField(places[n - 1] + "TimeResultadosGO").SetValue(end, rows[n - 1]);
			typeof(OnlineEndGameOLY).GetField(places[n - 1] + "TimeResultados").SetValue(end, rows[n - 1].GetComponent<Text>());
		}
	}
}
