// Does Unity's part for the mini-games lobby: the menu loading screen LoadingScreenMenus, scene MultiPlayerMenu
// (FAMPVMultiplayerManager: create a room, find and join one, the wait room, the chat, kicks, back to the
// menu), the mini-games' loading screens LoadingScreen1..7, the names of the round scenes they load, and the
// prototype lobby MultiPlayerCreateRoom (IMGUI buttons, clicked by label).
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using static LoadingScreenScene;
using static BattleBashScene;

/// <summary>
/// Builds the lobby scenes in code. Each builder makes a camera and a canvas, adds the scene's
/// scripts and fills their public fields with new nodes, so the scripts' references are already set
/// once the builder returns.
/// </summary>
public static class LobbyScenes
{
	/// <summary>
	/// These are the round scenes that the mini-game loading screens go on to load. Register gives
	/// each name a builder that makes only the tagged main camera; the lobby tests expect
	/// FightArenaRound1 after LoadingScreen1.
	/// </summary>
	public static readonly string[] Rounds =
	{
		"FightArenaRound0", "FightArenaRound1", "FightArenaRound2", "FightArenaRound3", "FightArenaRound4", "FightArenaRound5",
		"DangerBridgeRound0", "DangerBridgeRound1", "OlympicRaceRound0", "CaptureTheFlagRound0", "CaptureTheFlagRound1",
		"CannonWarRound0", "BomberChallengeRound0", "SoccerFunnyRound0",
	};

	public static void Register()
	{
		// A builder runs only when its scene is loaded by name, so every scene here is registered
		// before anything loads it.
		Engine.RegisterScene("LoadingScreenMenus", MenuLoading);
		Engine.RegisterScene("MultiPlayerMenu", Lobby);
		// LoadingScreen1's script is the type LoadingScreen, whose name differs from the scene's.
		// It is registered apart from the loop, which names each scene after its type.
		Engine.RegisterScene("LoadingScreen1", () => Loading(typeof(LoadingScreen)));
		// Since C# 5 each foreach pass has its own t, so each lambda builds the screen for its own
		// type; e.g. scene LoadingScreen4 runs Loading(typeof(LoadingScreen4)).
		foreach (Type t in new[] { typeof(LoadingScreen2), typeof(LoadingScreen3), typeof(LoadingScreen4), typeof(LoadingScreen5), typeof(LoadingScreen6), typeof(LoadingScreen7) })
			Engine.RegisterScene(t.Name, () => Loading(t));
		// A round scene gets only a main camera with an AudioSource, tagged as Camera() does. Like
		// t above, round is captured once per pass.
		foreach (string round in Rounds) Engine.RegisterScene(round, () => Node("Main Camera", null, typeof(Camera), typeof(AudioSource)).tag = "MainCamera");
		Engine.RegisterScene("MultiPlayerCreateRoom", Prototype);
	}

	/// <summary>
	/// Unity's Camera.main looks for the MainCamera tag; every builder starts with this one camera.
	/// </summary>
	static GameObject Camera() { GameObject cam = Node("Main Camera", null, typeof(Camera), typeof(AudioSource)); cam.tag = "MainCamera"; return cam; }
	/// <summary>
	/// Each call makes a new root canvas, so each scene has its own, and the UI nodes below are
	/// parented to it.
	/// </summary>
	static Transform Canvas() { return Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform; }
	/// <summary>
	/// Hides first and shows second, so an object in both arrays ends up shown. E.g. Show(new[] {
	/// createRoom }, menuButtons) turns off the background and both menu buttons, then turns on the
	/// create-room screen.
	/// </summary>
	static Action Show(GameObject[] show, GameObject[] hide) { return () => { foreach (GameObject go in hide) go.SetActive(false); foreach (GameObject go in show) go.SetActive(true); }; }

	/// <summary>The loading screen before a menu: the walking character and the three ball groups, one shown.</summary>
	static void MenuLoading()
	{
		Camera();
		Text("CarregandoText", Canvas(), "Carregando...");
		// The script node and the visual nodes are separate roots; the script reaches the visual
		// nodes only through the fields set below.
		LoadingScreenMenus l = Node("LoadingScreenMenus", null).AddComponent<LoadingScreenMenus>();
		l.NinjaGO = Node("Ninja", null, typeof(Animator));
		l.NinjaAnimation = l.NinjaGO.GetComponent<Animator>();
		l.PointGO = Node("Point", null);
		l.PointGO.transform.position = new Vector3(1, 0, 0);
		// All three groups start hidden and the script shows exactly one, which the menu loading
		// test checks by finding a single active group.
		l.BallGroup1 = Hidden(Node("BallGroup1", null));
		l.BallGroup2 = Hidden(Node("BallGroup2", null));
		l.BallGroup3 = Hidden(Node("BallGroup3", null));
	}

	/// <summary>A mini-game's loading screen: its script with the character, the logos and the fade it moves.</summary>
	static void Loading(Type script)
	{
		Camera();
		Transform canvas = Canvas();
		// The NetworkView goes on the script's own node so the loop can hand that same component
		// to any NetworkView field.
		GameObject go = Node(script.Name, null, typeof(NetworkView));
		Component s = go.AddComponent(script);
		// Only public instance fields are filled. A NetworkView field gets the node's component,
		// and each Animator or GameObject field gets a new node under the canvas named after the
		// field (field CarregandoGO becomes node CarregandoGO). Fields of other types stay unset
		// here.
		foreach (FieldInfo f in script.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.FieldType == typeof(NetworkView)) f.SetValue(s, go.GetComponent<NetworkView>());
			else if (f.FieldType == typeof(Animator)) f.SetValue(s, Node(f.Name, canvas, typeof(Animator)).GetComponent<Animator>());
			else if (f.FieldType == typeof(GameObject)) f.SetValue(s, Node(f.Name, canvas));
		}
		// Every script passed in needs a public GameObject field CarregandoGO; the loop has
		// already made its node, and the loading text goes under it.
		Text("CarregandoText", ((GameObject)script.GetField("CarregandoGO").GetValue(s)).transform, "Carregando...");
		// The pattern matches only when GetField found the field, so only scripts declaring
		// PlayerPlaceText get this text. Such a script also needs a GameObject field
		// PlayerPlaceTextGO, which is hidden and becomes the text's parent. The loop never sets
		// PlayerPlaceText, since it is none of the three types it fills.
		if (script.GetField("PlayerPlaceText") is FieldInfo place)
		{
			GameObject placeGO = Hidden((GameObject)script.GetField("PlayerPlaceTextGO").GetValue(s));
			place.SetValue(s, Text("PlayerPlaceText", placeGO.transform));
		}
	}

	/// <summary>Scene MultiPlayerMenu: the lobby's buttons, the create-room and search screens, the wait room,
	/// the chat, the connection and room-closed messages and the back-to-menu box.</summary>
	static void Lobby()
	{
		Camera();
		Transform canvas = Canvas();
		// The manager and the buttons script share this node and its NetworkView.
		GameObject managerGO = Node("MultiplayerManager", null, typeof(NetworkView));
		FAMPVMultiplayerManager m = managerGO.AddComponent<FAMPVMultiplayerManager>();
		FAMPVMultiplayerButtons b = managerGO.AddComponent<FAMPVMultiplayerButtons>();
		// The buttons script reaches the manager through this field. Many screen objects below are
		// stored in both scripts, so both hold the same instance.
		b.MultiplayerManager = m;
		m.StartGameSound = new AudioClip { name = "StartGame" };
		m.MyNameInputField = Node("InputFieldMeuNome", canvas, typeof(InputField)).GetComponent<InputField>();
		m.EventSystemControl = Node("EventSystem", null);
		m.Fade = Node("Fade", canvas, typeof(Animator)).GetComponent<Animator>();
		m.OpenPerfilBomberChallengeGO = Hidden(Node("OpenPerfilBomberChallenge", canvas));

		// The create, search and wait screens start hidden; on load only the menu background and
		// its two buttons show.
		GameObject createRoom = Hidden(Node("CreateRoom", canvas));
		GameObject searchRoom = m.SearchRoom = Hidden(Node("SearchRoom", canvas));
		// The chained assignment stores the one wait-room object in the manager and in the buttons
		// script.
		GameObject waitRoom = m.WaitRoomGO = b.WaitRoomGO = Hidden(Node("WaitRoom", canvas));
		b.CreateRoomGO = createRoom;
		GameObject botoes = m.BotoesBackGroundGO = b.BotoesBackGroundGO = Node("BotoesBackGround", canvas);
		// The button is made with an empty action. Its real handler is added below, once
		// menuButtons exists to be hidden.
		m.CriarGO = b.CriarGO = ButtonNode("CriarButton", canvas, () => { }, null);
		m.BuscarGO = b.BuscarGO = ButtonNode("BuscarButton", canvas, () => { }, null);
		// This is the set hidden when a screen opens and shown again by that screen's back button.
		GameObject[] menuButtons = { botoes, m.CriarGO, m.BuscarGO };
		m.CriarGO.GetComponent<Button>().onClick.AddListener(Show(new[] { createRoom }, menuButtons));
		m.BuscarGO.GetComponent<Button>().onClick.AddListener(Show(new[] { searchRoom }, menuButtons));
		Text("CriarText", m.CriarGO.transform, "Criar sala");
		Text("BuscarText", m.BuscarGO.transform, "Buscar salas");

		// The create-room screen: name, password and the arrows' choices.
		Transform create = createRoom.transform;
		m.InputFieldNomeSala = Node("InputFieldNomeSala", create, typeof(InputField)).GetComponent<InputField>();
		m.InputFieldSenha = Node("InputFieldSenha", create, typeof(InputField)).GetComponent<InputField>();
		// The Password content type masks the typed room password.
		m.InputFieldSenha.contentType = InputField.ContentType.Password;
		string[] choices = { "Jogadores", "MiniGames", "Mapa", "Objetos" };
		GameObject[] arrows = new GameObject[8];
		Text[] texts = new Text[4];
		// Each choice i gets a label and two arrows, stored at 2i (left) and 2i+1 (right); e.g. i
		// = 1, MiniGames, uses arrows[2] and arrows[3].
		for (int i = 0; i < 4; i++)
		{
			texts[i] = Text(choices[i] + "Text", create);
			arrows[2 * i] = Node("SetaEsquerda" + choices[i], create, typeof(Button), typeof(FAMPVCreateRoomSetas));
			arrows[2 * i + 1] = Node("SetaDireita" + choices[i], create, typeof(Button), typeof(FAMPVCreateRoomSetas));
		}
		// Every arrow gets references to all eight arrows and all four labels, and its listener
		// runs that arrow's own component, so whichever arrow is clicked has the whole set in
		// reach.
		foreach (GameObject arrow in arrows)
		{
			FAMPVCreateRoomSetas s = arrow.GetComponent<FAMPVCreateRoomSetas>();
			s.ClickSound = new AudioClip { name = "Click" };
			s.SetaEsquerdaJogadoresGO = arrows[0]; s.SetaDireitaJogadoresGO = arrows[1];
			s.SetaEsquerdaMiniGamesGO = arrows[2]; s.SetaDireitaMiniGamesGO = arrows[3];
			s.SetaEsquerdaMapaGO = arrows[4]; s.SetaDireitaMapaGO = arrows[5];
			s.SetaEsquerdaObjetosGO = arrows[6]; s.SetaDireitaObjetosGO = arrows[7];
			s.JogadoresText = texts[0]; s.MiniGamesText = texts[1]; s.MapaText = texts[2]; s.ObjetosText = texts[3];
			arrow.GetComponent<Button>().onClick.AddListener(s.OnClick);
		}
		// CriarSala on the buttons script opens the room from the fields above; the lobby tests
		// then expect the host's name in slot 1.
		ButtonNode("CriarSalaButton", create, b.CriarSala);
		ButtonNode("VoltarCreateRoomButton", create, Show(menuButtons, new[] { createRoom }));

		// The search screen: the refresh button, the list's scroll bar and banner, and where entries go.
		Transform search = searchRoom.transform;
		// The refresh button runs AtualizarLista. The list's scroll bar and the updating banner
		// start hidden, and entries go under ServerGroup.
		ButtonNode("AtualizarButton", search, b.AtualizarLista);
		ButtonNode("VoltarSearchRoomButton", search, Show(menuButtons, new[] { searchRoom }));
		m.ScrollBarHostListGO = Hidden(Node("ScrollBarHostList", search));
		m.AtualizandoListaTextGO = b.AtualizandoListaTextGO = Hidden(Text("AtualizandoListaText", search, "Atualizando lista...").gameObject);
		m.ServerGroup = Node("ServerGroup", search).transform;
		// The array of shown entries starts empty, not null.
		m.RoomNameListCountGO = new GameObject[0];

		// The wait room: the mini-game, four slots (name, ready state, the host's kick button), play and exit.
		Transform wait = waitRoom.transform;
		m.NameOfMiniGameText = Text("NameOfMiniGameText", wait);
		Text[] names = new Text[4], ready = new Text[4];
		GameObject[] slots = new GameObject[4];
		// Kicks go through their own script on a separate root that has its own NetworkView.
		KickPlayerManager kick = Node("KickPlayer", null, typeof(NetworkView)).AddComponent<KickPlayerManager>();
		// The loop makes four slots, SlotP1 to SlotP4, each named by player number i + 1 and
		// holding a name text and a ready text.
		for (int i = 0; i < 4; i++)
		{
			slots[i] = Node("SlotP" + (i + 1), wait);
			names[i] = Text("NameP" + (i + 1) + "Text", slots[i].transform);
			ready[i] = Text("P" + (i + 1) + "ReadyText", slots[i].transform);
		}
		m.NameTextP1 = names[0]; m.NameTextP2 = names[1]; m.NameTextP3 = names[2]; m.NameTextP4 = names[3];
		m.P1ReadyText = ready[0]; m.P2ReadyText = ready[1]; m.P3ReadyText = ready[2]; m.P4ReadyText = ready[3];
		// Slot 1 holds the host and is always shown; slots 2 to 4 stay hidden until players fill
		// them.
		m.NameP2GO = Hidden(slots[1]); m.NameP3GO = Hidden(slots[2]); m.NameP4GO = Hidden(slots[3]);
		// Only slots 2 to 4 get kick buttons, so the host in slot 1 has none.
		kick.KickP2GO = ButtonNode("KickP2Button", slots[1].transform, kick.KickP2);
		kick.KickP3GO = ButtonNode("KickP3Button", slots[2].transform, kick.KickP3);
		kick.KickP4GO = ButtonNode("KickP4Button", slots[3].transform, kick.KickP4);
		GameObject jogar = ButtonNode("JogarButton", wait, b.Jogar);
		// Both scripts share the play button's label; the tests read it as Espere until a joiner
		// is ready and as Jogar after.
		m.JogarButtonText = b.JogarButtonText = Text("JogarButtonText", jogar.transform);
		ButtonNode("SairButton", wait, b.Sair);

		// The chat: its button in the wait room, the panel with the field and the send button, the list.
		ChatNetWorkControlMessages chat = Node("ChatControl", null).AddComponent<ChatNetWorkControlMessages>();
		// The chat button is made first; the Animator and RawImage added next are what the
		// receiving script holds as ChatButton and ChatButtonRawImage.
		m.ButtonChatGO = ButtonNode("ButtonChat", wait, chat.OpenChat);
		m.ButtonChatGO.AddComponent<Animator>();
		m.ButtonChatGO.AddComponent<RawImage>();
		// The chat panel has its own Canvas, which the receiver keeps as ChatBackGroundCanvas.
		GameObject chatBackGround = m.ChatBackGroundGO = chat.ChatBackGroundGO = Hidden(Node("ChatBackGround", canvas, typeof(Canvas)));
		chat.InputChat = Node("InputFieldChat", chatBackGround.transform, typeof(InputField)).GetComponent<InputField>();
		ButtonNode("EnviarChatButton", chatBackGround.transform, chat.SendChat);
		ButtonNode("FecharChatButton", chatBackGround.transform, chat.CloseChat);
		GameObject scrollBar = Node("ChatScrollBar", chatBackGround.transform, typeof(Canvas));
		// The message list sits under the main canvas, not under the chat panel, and starts
		// hidden.
		m.ChatChatTextsGO = chat.ChatChatTextsGO = Hidden(Node("ChatTexts", canvas));
		// Received lines go under ChatGroup, so a line's path reads
		// ChatTexts/ChatGroup/ChatOnlineGO(Clone), as the chat test expects.
		GameObject chatGroup = Node("ChatGroup", m.ChatChatTextsGO.transform, typeof(RectTransform), typeof(Canvas));
		NetWorkChatNoMineReceive receive = Node("MessagesControl", canvas).AddComponent<NetWorkChatNoMineReceive>();
		chat.MessagesControl = receive.transform;
		receive.ChatGroup = chatGroup.transform;
		// The cast relies on the RectTransform given to ChatGroup above; without it, transform
		// would be a plain Transform and the cast would throw.
		receive.ChatGroupRect = (RectTransform)chatGroup.transform;
		receive.ChatGroupCanvas = chatGroup.GetComponent<Canvas>();
		receive.ChatButton = m.ButtonChatGO.GetComponent<Animator>();
		receive.ChatButtonRawImage = m.ButtonChatGO.GetComponent<RawImage>();
		receive.ChatBackGroundGO = chatBackGround;
		receive.ChatBackGroundCanvas = chatBackGround.GetComponent<Canvas>();
		receive.ScrollBarCanvas = scrollBar.GetComponent<Canvas>();

		// Messages: connecting, and the room closed or the player kicked (or the room not reachable).
		m.ConectandoGO = Hidden(Node("Conectando", canvas, typeof(Animator)));
		m.ConectandoAnim = m.ConectandoGO.GetComponent<Animator>();
		m.ConectandoText = Text("ConectandoText", m.ConectandoGO.transform);
		m.ServerCloseRoomGO = Hidden(Node("ServerCloseRoom", canvas, typeof(Animator)));
		m.ServerCloseRoomAnim = m.ServerCloseRoomGO.GetComponent<Animator>();
		m.ServerCloseRoomText = Text("ServerCloseRoomText", m.ServerCloseRoomGO.transform);

		// The back-to-menu box grows in on Escape.
		GameObject back = m.BackToMenuGO = Hidden(Node("BackToMenuPanel", canvas));
		// Scale 0 on x and y keeps the box invisible, even once active, until it grows; z stays 1.
		back.transform.localScale = new Vector3(0, 0, 1);
		Text("BackToMenuText", back.transform, "Voltar ao menu principal?");
		// Yes returns to the main menu by way of the menu loading screen; No closes the box again.
		ButtonNode("SimButton", back.transform, m.ReturnToMenu);
		ButtonNode("NaoButton", back.transform, m.CancelReturnToMenu);

		// Prefabs: a room entry of the list (its name, its mini-game's code, the button that joins it) and a
		// chat line, which Network.Instantiate makes on every peer.
		Transform prefabs = Hidden(Node("Prefabs", null)).transform;
		GameObject entry = m.RoomNameListGO = Node("RoomName", prefabs, typeof(Text), typeof(Button));
		entry.tag = "Rooms";
		// Each entry carries its own buttons script, whose EntrarSala joins the room in ThisRoom,
		// so every copy joins its own room.
		FAMPVMultiplayerButtons pick = entry.AddComponent<FAMPVMultiplayerButtons>();
		// The MiniGameType child shows the room's mini-game code, which the search test reads as
		// e.g. CAF.
		pick.ThisRoom = Node("MiniGameType", entry.transform, typeof(Text)).AddComponent<MultiPlayerSearchRoomMiniGameType>();
		entry.GetComponent<Button>().onClick.AddListener(pick.EntrarSala);
		GameObject line = Node("ChatOnlineGO", prefabs, typeof(RectTransform), typeof(Text), typeof(NetworkView));
		line.tag = "Messages";
		ChatNetworkGO c = line.AddComponent<ChatNetworkGO>();
		c.ThisText = line.GetComponent<Text>();
		c.NetView = line.GetComponent<NetworkView>();
		c.Click2Sound = new AudioClip { name = "Click2" };
		chat.ChatOnlineGOPrefab = line;
		// The builder returns the same template object on every call.
		Engine.RegisterPrefab(line.name, () => line);
	}

	/// <summary>The prototype lobby: MultiPlayerCreateRoom's IMGUI buttons, its room name field, the players it spawns, the fruit.</summary>
	static void Prototype()
	{
		Camera();
		// MultiPlayerCreateRoom draws its buttons itself through IMGUI, so the builder adds only
		// the script, the room name field and the templates.
		MultiPlayerCreateRoom p = Node("MultiPlayerCreateRoom", null, typeof(NetworkView)).AddComponent<MultiPlayerCreateRoom>();
		p.InputFieldNomeSala = Node("InputFieldNomeSala", null, typeof(InputField)).GetComponent<InputField>();
		Transform prefabs = Hidden(Node("Prefabs", null)).transform;
		// The array has five slots so players[i] is player i; index 0 stays null and is never
		// read.
		GameObject[] players = new GameObject[5];
		for (int i = 1; i <= 4; i++) players[i] = Node("PlayerP" + i, prefabs, typeof(NetworkView));
		p.playerPrefab = players[1]; p.player2Prefab = players[2]; p.player3Prefab = players[3]; p.player4Prefab = players[4];
		p.FruitGroup = Node("FruitGroup", prefabs, typeof(NetworkView));
		// Each template is registered as MultiPlayerCreateRoom/ plus its name, e.g.
		// MultiPlayerCreateRoom/PlayerP2. Like t above, prefab is captured once per pass.
		foreach (GameObject prefab in new[] { players[1], players[2], players[3], players[4], p.FruitGroup }) Engine.RegisterPrefab("MultiPlayerCreateRoom/" + prefab.name, () => prefab);
		// ReturnBallsToArena is present but starts disabled.
		Node("ReturnObjects", null).AddComponent<ReturnBallsToArena>().enabled = false;
	}
}
