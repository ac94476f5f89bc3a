/*
 * Runs the online lobby for a set of mini-games on Unity's legacy networking: a player either
 * hosts a room registered with the master server, or browses the host list and connects to one.
 * FixedUpdate does most of the work on every physics step. It copies names, ready flags, the
 * mini-game, the map and the player count between peers through RPC methods that only assign
 * fields. OnGUI turns static request flags into a server start, a list refresh or a join. MyServer
 * gives the host seat 1 and each client a seat from 2 to 4, and the seat decides which name and
 * ready flag that peer owns and broadcasts. While the static Jogar flag is set, StartGame fades
 * out, hands the names to the end-game classes and loads the loading scene for the chosen
 * mini-game and map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;
using Array = System.Array;

[Serializable]
public class FAMPVMultiplayerManager : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from this object; every outgoing RPC in the lobby goes through it.
    /// </summary>
    public NetworkView NetView;
    public AudioSource MenuSource;
    public AudioClip StartGameSound;
    public bool PlaySoundOneTime;
    /// <summary>
    /// Master server game type used both when registering a room and when requesting the list, so
    /// hosts and searchers only see each other when both use the same value.
    /// </summary>
    private string typeName = "FightArenaMiniGames";
    /// <summary>
    /// Null until FixedUpdate reads a mini-game choice while the CreateRoom panel exists; it is
    /// sent as the room comment when the host registers.
    /// </summary>
    private string CommentOfServer = (null as String);
    /// <summary>
    /// Rewritten by OnGUI on every call from the room name field, falling back to "Sem nome" when
    /// the field is empty.
    /// </summary>
    public string gameName = (null as String);
    public InputField InputFieldNomeSala;
    public InputField InputFieldSenha;
    /// <summary>
    /// True while RefreshHostList is waiting for answers; FixedUpdate polls the list only while it
    /// is set, and clears it as soon as no SearchRoom object is found.
    /// </summary>
    private bool isRefreshingHostList = false;
    /// <summary>
    /// Null outside a refresh, and OnGUI skips all list handling while it is null.
    /// </summary>
    private HostData[] hostList;
    /// <summary>
    /// Consumed by OnGUI only while this peer is neither client nor server; it is set back to false
    /// after use and in Start.
    /// </summary>
    [NonSerialized]
    public static bool CallCreateServer = false;
    [NonSerialized]
    public static bool CallRefreshHostList = false;
    [NonSerialized]
    public static bool CallJoinServer = false;
    /// <summary>
    /// Set on the host when a player leaves and sent to the clients; a client in seat 3 or 4 moves
    /// down one seat while it is set, and functionReduceClientNumber clears it after 0.1 s.
    /// </summary>
    public bool ReduceClientNumber = false;
    [NonSerialized]
    public static bool Player2Desconectou = false;
    [NonSerialized]
    public static bool Player3Desconectou = false;
    [NonSerialized]
    public static bool Player4Desconectou = false;
    public bool ReceiveClienteNumber = false;
    public GameObject WaitRoomGO;
    public GameObject SearchRoom;
    public GameObject ScrollBarHostListGO;
    public GameObject BotoesBackGroundGO;
    public GameObject CriarGO;
    public GameObject BuscarGO;
    public GameObject ServerCloseRoomGO;
    public Animator ServerCloseRoomAnim;
    public Text ServerCloseRoomText;
    /// <summary>
    /// Local y of the next room entry in the search list; InstantiateServer lowers it by 50 per
    /// entry and OnGUI resets it to 90 while the list is being emptied.
    /// </summary>
    public int ServerPosition = 90;
    public int ServerNewPositon = 0;
    /// <summary>
    /// Copied from FAMPVCreateRoomSetas.Jogadores while the CreateRoom panel exists, and applied as
    /// the connection limit right after the server starts.
    /// </summary>
    public int MaxConnections = 0;
    [NonSerialized]
    public static int ServerNumber = 0;
    [NonSerialized]
    public static bool ServerCloseRoom = false;
    public Transform ServerGroup;
    public GameObject EventSystemControl;
    public GameObject AtualizandoListaTextGO;
    public string NameP1 = (null as String);
    public string NameP2 = (null as String);
    public string NameP3 = (null as String);
    public string NameP4 = (null as String);
    /// <summary>
    /// Readiness of the local player; FixedUpdate copies it into the flag of this peer's seat on
    /// every step and broadcasts it.
    /// </summary>
    public bool Ready = false;
    public bool P1Ready = false;
    public bool P2Ready = false;
    public bool P3Ready = false;
    public bool P4Ready = false;
    public Text P1ReadyText;
    public Text P2ReadyText;
    public Text P3ReadyText;
    public Text P4ReadyText;
    public Text JogarButtonText;
    [NonSerialized]
    public static bool Jogar = false;
    public Animator Fade;
    /// <summary>
    /// Map index counted from 1; the host copies it from FAMPVCreateRoomSetas.Mapa and sends it to
    /// the clients on every step.
    /// </summary>
    public int MapaNumber = 0;
    public GameObject NameP2GO;
    public GameObject NameP3GO;
    public GameObject NameP4GO;
    /// <summary>
    /// Set while an InstantiateServer pass is running, so OnGUI does not start a second one.
    /// </summary>
    public bool CallMyCoroutineOneTime = false;
    public InputField MyNameInputField;
    [NonSerialized]
    public static string MyName = (null as String);
    public GameObject RoomNameListGO;
    /// <summary>
    /// Room entries found by the "Rooms" tag; OnGUI compares its length with hostList to decide
    /// whether entries still have to be built.
    /// </summary>
    public GameObject[] RoomNameListCountGO;
    [NonSerialized]
    public static bool ResetServerListCount = false;
    public Text RoomNameText;
    public Text NameTextP1;
    public Text NameTextP2;
    public Text NameTextP3;
    public Text NameTextP4;
    public Text NameOfMiniGameText;
    public string NameOfMiniGame = (null as String);
    /// <summary>
    /// On the host this is connections + 1, worked out while Ready is set; on clients it arrives by
    /// RPC, and 0 means no count has arrived yet.
    /// </summary>
    public int numOfConnectedPlayers = 0;
    [NonSerialized]
    public static int MyClientNumber = 0;
    public Text ConectandoText;
    public GameObject ConectandoGO;
    public Animator ConectandoAnim;
    public GameObject ButtonChatGO;
    public GameObject ChatBackGroundGO;
    public GameObject ChatChatTextsGO;
    public GameObject OpenPerfilBomberChallengeGO;
    /// <summary>
    /// True while the back-to-menu box is open; it stops Escape from opening the box again.
    /// </summary>
    public bool BackToMenu = false;
    public GameObject BackToMenuGO;
    public bool BackToMenuBoxIn = false;
    public bool BackToMenuBoxOut = false;

    /// <summary>
    /// Resets the lobby when the scene starts. It points the master server and NAT facilitator,
    /// clears the winner names of every end-game class, drops any connection left over from before,
    /// and resets the static request flags.
    /// </summary>
    public virtual void Start()
    {
        MasterServer.ipAddress = "masterserver.example";
        MasterServer.port = 23466;
        Network.natFacilitatorIP = "masterserver.example";
        Network.natFacilitatorPort = 50005;
        OnlineEndGameFA.Player1WinText = string.Empty;
        OnlineEndGameFA.Player2WinText = string.Empty;
        OnlineEndGameFA.Player3WinText = string.Empty;
        OnlineEndGameFA.Player4WinText = string.Empty;
        OnlineEndGameDAB.Player1WinText = string.Empty;
        OnlineEndGameDAB.Player2WinText = string.Empty;
        OnlineEndGameCAF.Player1WinText = string.Empty;
        OnlineEndGameCAF.Player2WinText = string.Empty;
        OnlineEndGameCAF.Player3WinText = string.Empty;
        OnlineEndGameCAF.Player4WinText = string.Empty;
        OnlineEndGameOLY.Player1WinText = string.Empty;
        OnlineEndGameOLY.Player2WinText = string.Empty;
        OnlineEndGameOLY.Player3WinText = string.Empty;
        OnlineEndGameOLY.Player4WinText = string.Empty;
        OnlineEndGameCAW.Player1WinText = string.Empty;
        OnlineEndGameCAW.Player2WinText = string.Empty;
        OnlineEndGameBOC.Player1WinText = string.Empty;
        OnlineEndGameBOC.Player2WinText = string.Empty;
        OnlineEndGameBOC.Player3WinText = string.Empty;
        OnlineEndGameBOC.Player4WinText = string.Empty;
        OnlineEndGameSOC.Player1WinText = string.Empty;
        OnlineEndGameSOC.Player2WinText = string.Empty;
        OnlineEndGameSOC.Player3WinText = string.Empty;
        OnlineEndGameSOC.Player4WinText = string.Empty;
        NetView = (GetComponent(typeof(NetworkView)) as NetworkView);
        MenuSource = (GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(AudioSource)) as AudioSource);
        // -1 is Unity's SleepTimeout.NeverSleep, so the screen stays on while players wait in a
        // room.
        Screen.sleepTimeout = -1;
        Player2Desconectou = false;
        Player3Desconectou = false;
        Player4Desconectou = false;
        // A leftover host also unregisters, so its room no longer shows up in other players'
        // lists.
        if (Network.isServer)
        {
            Network.Disconnect();
            MasterServer.UnregisterHost();
        }
        if (Network.isClient)
        {
            Network.Disconnect();
        }
        Ready = false;
        ResetServerListCount = false;
        ServerCloseRoom = true;
        CallCreateServer = false;
        CallRefreshHostList = false;
        CallJoinServer = false;
    }

    /// <summary>
    /// Only the local flag changes; the next FixedUpdate copies it into this seat's ready flag and
    /// sends it to the others.
    /// </summary>
    public virtual void CallReady()
    {
        Ready = true;
    }

    /// <summary>
    /// Called one or more times per frame. It empties the room list on request, keeps gameName in
    /// step with the field and, while offline, acts on the create, refresh and join requests.
    /// </summary>
    public virtual void OnGUI()
    {
        // Each call while the flag is set drops one slot of the entry array, so emptying three
        // entries takes three calls, with the entry position reset to 90 each time.
        if (ResetServerListCount && Extensions.get_length((Array) RoomNameListCountGO) > 0)
        {
            Array.Resize(ref RoomNameListCountGO, Extensions.get_length((Array) RoomNameListCountGO) - 1);
            ServerPosition = 90;
        }
        if (!string.IsNullOrEmpty(InputFieldNomeSala.text))
        {
            gameName = InputFieldNomeSala.text;
        }
        else
        {
            gameName = "Sem nome";
        }
        // Create, refresh and join requests are only acted on while this peer is not in a room.
        if (!Network.isClient && !Network.isServer)
        {
            if (CallCreateServer)
            {
                StartServer();
                CallCreateServer = false;
            }
            if (CallRefreshHostList)
            {
                StartCoroutine(RefreshHostList());
                CallRefreshHostList = false;
            }
            // hostList is only non-null during a refresh window (see FixedUpdate), so entries are
            // only built then.
            if ((hostList == null) == false)
            {
                // The scroll bar appears only once the master server lists more than four hosts.
                if (MasterServer.PollHostList().Length > 4)
                {
                    ScrollBarHostListGO.SetActive(true);
                }
                else
                {
                    ScrollBarHostListGO.SetActive(false);
                }
                for (int i = 0; i < hostList.Length; i++)
                {
                    if ((bool) GameObject.Find("RoomName(Clone)") && !ResetServerListCount)
                    {
                        RoomNameListCountGO = GameObject.FindGameObjectsWithTag("Rooms");
                    }
                    // A build pass starts only when there are fewer entries than hosts, the search
                    // panel is open, the list is not being reset, no pass is running, and the
                    // master server reports at least one host.
                    if
                    (
                        RoomNameListCountGO.Length < hostList.Length && !ResetServerListCount && (bool) GameObject.Find("SearchRoom") && !CallMyCoroutineOneTime &&
                        MasterServer.PollHostList().Length > 0
                    )
                    {
                        StartCoroutine(InstantiateServer());
                    }
                    // The join request is consumed on the first pass of the loop and connects to
                    // the host of the entry picked, whose number the entry's button leaves in ServerNumber.
                    if (CallJoinServer)
                    {
                        JoinServer(hostList[ServerNumber]);
                        CallJoinServer = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unity calls this on the joining side when Network.Connect fails. The menu buttons come back
    /// at once, the message box appears 0.5 s later, plays "Out" after 2 s, and is hidden 0.5 s
    /// after that.
    /// </summary>
    public virtual IEnumerator OnFailedToConnect(NetworkConnectionError error)
    {
        Debug.Log(("Could not connect to server: " + error));
        ServerCloseRoomText.text = "Sala esta cheia procure outra.";
        ServerCloseRoomText.text = "Senha incorreta.";
        ServerCloseRoomText.text = "Nao foi possivel conectar a sala.";
        BotoesBackGroundGO.SetActive(true);
        CriarGO.SetActive(true);
        BuscarGO.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        ServerCloseRoomGO.SetActive(true);
        yield return new WaitForSeconds(2);
        ServerCloseRoomAnim.SetTrigger("Out");
        yield return new WaitForSeconds(0.5f);
        ServerCloseRoomGO.SetActive(false);
    }

    /// <summary>
    /// The password is applied only when the field has text; otherwise incomingPassword is left
    /// untouched.
    /// </summary>
    private void StartServer()
    {
        if (!string.IsNullOrEmpty(InputFieldSenha.text))
        {
            Network.incomingPassword = InputFieldSenha.text;
        }
        // Opens the server for up to five connections on port 25000, and turns on NAT
        // punch-through only when this machine has no public address.
        Network.InitializeServer(5, 25000, !Network.HavePublicAddress());
        MasterServer.RegisterHost(typeName, gameName, CommentOfServer);
        // This overrides the limit of five given above with the player count picked in the
        // create-room panel.
        Network.maxConnections = MaxConnections;
    }

    /// <summary>
    /// Unity calls this once InitializeServer succeeds; MyServer then puts the host in seat 1.
    /// </summary>
    public virtual void OnServerInitialized()
    {
        MyServer();
    }

    /// <summary>
    /// Runs on every peer once Jogar is set. After a 2 s fade it copies the four lobby names into
    /// the winner text of each end-game class and loads the loading scene for the mini-game and
    /// map.
    /// </summary>
    public virtual IEnumerator StartGame()
    {
        if (Network.isServer)
        {
            // Setting the connection limit to 0 stops anyone else from joining once the match is
            // starting.
            Network.maxConnections = 0;
        }
        if (!PlaySoundOneTime)
        {
            MenuSource.PlayOneShot(StartGameSound);
            PlaySoundOneTime = true;
        }
        Fade.SetTrigger("FadeOut");
        yield return new WaitForSeconds(2);
        OnlineEndGameFA.Player1WinText = NameP1;
        OnlineEndGameFA.Player2WinText = NameP2;
        OnlineEndGameFA.Player3WinText = NameP3;
        OnlineEndGameFA.Player4WinText = NameP4;
        OnlineEndGameDAB.Player1WinText = NameP1;
        OnlineEndGameDAB.Player2WinText = NameP2;
        OnlineEndGameCAF.Player1WinText = NameP1;
        OnlineEndGameCAF.Player2WinText = NameP2;
        OnlineEndGameCAF.Player3WinText = NameP3;
        OnlineEndGameCAF.Player4WinText = NameP4;
        OnlineEndGameOLY.Player1WinText = NameP1;
        OnlineEndGameOLY.Player2WinText = NameP2;
        OnlineEndGameOLY.Player3WinText = NameP3;
        OnlineEndGameOLY.Player4WinText = NameP4;
        OnlineEndGameCAW.Player1WinText = NameP1;
        OnlineEndGameCAW.Player2WinText = NameP2;
        OnlineEndGameBOC.Player1WinText = NameP1;
        OnlineEndGameBOC.Player2WinText = NameP2;
        OnlineEndGameBOC.Player3WinText = NameP3;
        OnlineEndGameBOC.Player4WinText = NameP4;
        OnlineEndGameSOC.Player1WinText = NameP1;
        OnlineEndGameSOC.Player2WinText = NameP2;
        OnlineEndGameSOC.Player3WinText = NameP3;
        OnlineEndGameSOC.Player4WinText = NameP4;
        // The pair of MapaNumber and NameOfMiniGame picks both the loading scene and its
        // SceneNumber, which is MapaNumber - 1; for example, Danger Bridge with map 2 gives
        // LoadingScreen2 with SceneNumber 1. A pair that matches no branch, such as Olympic Race
        // with map 2, loads nothing.
        if (MapaNumber == 1 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 2 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 1;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 3 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 2;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 4 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 3;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 5 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 4;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 6 && NameOfMiniGame == "Fight Arena")
        {
            LoadingScreen.SceneNumber = 5;
            Application.LoadLevel("LoadingScreen1");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Danger Bridge")
        {
            LoadingScreen2.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen2");
        }
        if (MapaNumber == 2 && NameOfMiniGame == "Danger Bridge")
        {
            LoadingScreen2.SceneNumber = 1;
            Application.LoadLevel("LoadingScreen2");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Olympic Race")
        {
            LoadingScreen3.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen3");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Capture Flag")
        {
            LoadingScreen4.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen4");
        }
        if (MapaNumber == 2 && NameOfMiniGame == "Capture Flag")
        {
            LoadingScreen4.SceneNumber = 1;
            Application.LoadLevel("LoadingScreen4");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Cannon War")
        {
            LoadingScreen5.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen5");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Bomber Challenge")
        {
            LoadingScreen6.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen6");
        }
        if (MapaNumber == 1 && NameOfMiniGame == "Soccer Funny")
        {
            LoadingScreen7.SceneNumber = 0;
            Application.LoadLevel("LoadingScreen7");
        }
    }

    /// <summary>
    /// Runs the lobby on every physics step. It works out the play button text and the ready
    /// labels, syncs the seat-owned ready flags and names, reads the room settings, drives the host
    /// list, keeps the name slots matched to the player count, and animates the back-to-menu box.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (NameOfMiniGame == "Bomber Challenge")
        {
            OpenPerfilBomberChallengeGO.SetActive(true);
        }
        else
        {
            OpenPerfilBomberChallengeGO.SetActive(false);
        }
        // A non-zero count means the host's count RPC has arrived, which is what
        // OnConnectedToServer waits for.
        if (numOfConnectedPlayers == 0)
        {
            ReceiveClienteNumber = false;
        }
        else
        {
            ReceiveClienteNumber = true;
        }
        MyName = MyNameInputField.text;
        if (Jogar)
        {
            StartCoroutine(StartGame());
        }
        // The host sends Jogar buffered, so a client that joins later still receives the last
        // value.
        if (Network.isServer)
        {
            NetView.RPC("CallStartGame", RPCMode.OthersBuffered, Jogar);
        }
        if (Network.isClient)
        {
            CallStartGame(Jogar);
        }
        // On the host, "Jogar" shows only when every seat in use is ready. For example, with two
        // connections, P1 and P2 ready but P3 not, the label is "Espere".
        if (Ready)
        {
            if (Network.isClient)
            {
                JogarButtonText.text = "Espere";
            }
            if (Network.isServer)
            {
                numOfConnectedPlayers = (Extensions.get_length((Array) Network.connections) + 1);
                if (Extensions.get_length((Array) Network.connections) == 0)
                {
                    JogarButtonText.text = "Espere";
                }
                if (Extensions.get_length((Array) Network.connections) == 1 && P1Ready && P2Ready)
                {
                    JogarButtonText.text = "Jogar";
                }
                if (Extensions.get_length((Array) Network.connections) == 1 && P1Ready && !P2Ready)
                {
                    JogarButtonText.text = "Espere";
                }
                if (Extensions.get_length((Array) Network.connections) == 2 && P1Ready && P2Ready && P3Ready)
                {
                    JogarButtonText.text = "Jogar";
                }
                if (Extensions.get_length((Array) Network.connections) == 2 && P1Ready && (!P2Ready || !P3Ready))
                {
                    JogarButtonText.text = "Espere";
                }
                if (Extensions.get_length((Array) Network.connections) == 3 && P1Ready && P2Ready && P3Ready && P4Ready)
                {
                    JogarButtonText.text = "Jogar";
                }
                if (Extensions.get_length((Array) Network.connections) == 3 && P1Ready && (!P2Ready || !P3Ready || !P4Ready))
                {
                    JogarButtonText.text = "Espere";
                }
            }
        }
        if (!Ready && Network.isClient)
        {
            JogarButtonText.text = "Jogar";
        }
        if (P1Ready)
        {
            P1ReadyText.text = "Pronto";
        }
        else
        {
            P1ReadyText.text = "Aguardando";
        }
        if (P2Ready)
        {
            P2ReadyText.text = "Pronto";
        }
        else
        {
            P2ReadyText.text = "Aguardando";
        }
        if (P3Ready)
        {
            P3ReadyText.text = "Pronto";
        }
        else
        {
            P3ReadyText.text = "Aguardando";
        }
        if (P4Ready)
        {
            P4ReadyText.text = "Pronto";
        }
        else
        {
            P4ReadyText.text = "Aguardando";
        }
        // Ready is forced true on the host, so P1Ready is always true there and is broadcast
        // buffered to the clients.
        if (Network.isServer)
        {
            Ready = true;
            if (Ready)
            {
                P1Ready = true;
            }
            else
            {
                P1Ready = false;
            }
            NetView.RPC("CheckP1Ready", RPCMode.OthersBuffered, P1Ready);
            CheckP2Ready(P2Ready);
            CheckP3Ready(P3Ready);
            CheckP4Ready(P4Ready);
        }
        // Each client owns only its own seat's flag and broadcasts it buffered to everyone else.
        if (Network.isClient)
        {
            if (MyClientNumber == 2)
            {
                if (Ready)
                {
                    P2Ready = true;
                }
                else
                {
                    P2Ready = false;
                }
                NetView.RPC("CheckP2Ready", RPCMode.OthersBuffered, P2Ready);
                CheckP1Ready(P1Ready);
                CheckP3Ready(P3Ready);
                CheckP4Ready(P4Ready);
            }
            if (MyClientNumber == 3)
            {
                if (Ready)
                {
                    P3Ready = true;
                }
                else
                {
                    P3Ready = false;
                }
                NetView.RPC("CheckP3Ready", RPCMode.OthersBuffered, P3Ready);
                CheckP1Ready(P1Ready);
                CheckP2Ready(P2Ready);
                CheckP4Ready(P4Ready);
            }
            if (MyClientNumber == 4)
            {
                if (Ready)
                {
                    P4Ready = true;
                }
                else
                {
                    P4Ready = false;
                }
                NetView.RPC("CheckP4Ready", RPCMode.OthersBuffered, P4Ready);
                CheckP1Ready(P1Ready);
                CheckP2Ready(P2Ready);
                CheckP3Ready(P3Ready);
            }
        }
        // While the CreateRoom panel exists, the max player count and mini-game index are read
        // from the panel. Index 1 to 7 picks the room comment and the display name that StartGame
        // matches on; any other index leaves both as they were.
        if ((bool) GameObject.Find("CreateRoom"))
        {
            MaxConnections = FAMPVCreateRoomSetas.Jogadores;
            if (FAMPVCreateRoomSetas.MiniGames == 1)
            {
                CommentOfServer = "FA";
                NameOfMiniGame = "Fight Arena";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 2)
            {
                CommentOfServer = "DAB";
                NameOfMiniGame = "Danger Bridge";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 3)
            {
                CommentOfServer = "OLY";
                NameOfMiniGame = "Olympic Race";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 4)
            {
                CommentOfServer = "CAF";
                NameOfMiniGame = "Capture Flag";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 5)
            {
                CommentOfServer = "CAW";
                NameOfMiniGame = "Cannon War";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 6)
            {
                CommentOfServer = "BOC";
                NameOfMiniGame = "Bomber Challenge";
            }
            if (FAMPVCreateRoomSetas.MiniGames == 7)
            {
                CommentOfServer = "SOC";
                NameOfMiniGame = "Soccer Funny";
            }
        }
        // Leaving the search panel ends polling, and that sets hostList to null below.
        if (!(bool) GameObject.Find("SearchRoom"))
        {
            isRefreshingHostList = false;
        }
        if (isRefreshingHostList)
        {
            hostList = MasterServer.PollHostList();
        }
        else
        {
            hostList = null;
        }
        // When the search panel is open and the master server lists no hosts, every room entry is
        // destroyed.
        if ((bool) GameObject.Find("SearchRoom") && MasterServer.PollHostList().Length == 0)
        {
            GameObject[] objs = null;
            if ((bool) GameObject.FindGameObjectWithTag("Rooms"))
            {
                objs = GameObject.FindGameObjectsWithTag("Rooms");
                for (int i = 0; i < Extensions.get_length((Array) objs); i++)
                {
                    UnityEngine.Object.Destroy(objs[i]);
                }
            }
        }
        // A new 0.1 s clearing coroutine starts on every step for as long as the flag stays set.
        if (ReduceClientNumber)
        {
            StartCoroutine(functionReduceClientNumber());
        }
        // The host pushes the mini-game and map on every step, then uses its connection count to
        // hide unused name slots and clear the names and ready flags of seats beyond it. For
        // example, with one connection P3 and P4 are emptied.
        if (Network.isServer)
        {
            NameOfMiniGameText.text = NameOfMiniGame;
            NetView.RPC("SendMiniGameText", RPCMode.OthersBuffered, NameOfMiniGame);
            MapaNumber = FAMPVCreateRoomSetas.Mapa;
            NetView.RPC("SendMapNumber", RPCMode.OthersBuffered, MapaNumber);
            if (Extensions.get_length((Array) Network.connections) == 0)
            {
                NameP2 = string.Empty;
                NameP3 = string.Empty;
                NameP4 = string.Empty;
                NameP2GO.SetActive(false);
                NameP3GO.SetActive(false);
                NameP4GO.SetActive(false);
                P3Ready = false;
                P4Ready = false;
                ButtonChatGO.SetActive(false);
            }
            else
            {
                ButtonChatGO.SetActive(true);
            }
            if (Extensions.get_length((Array) Network.connections) == 1)
            {
                NameP3 = string.Empty;
                NameP4 = string.Empty;
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(false);
                NameP4GO.SetActive(false);
                MyOnlineNameP2(NameP2);
                P3Ready = false;
                P4Ready = false;
            }
            if (Extensions.get_length((Array) Network.connections) == 2)
            {
                NameP4 = string.Empty;
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(true);
                NameP4GO.SetActive(false);
                MyOnlineNameP2(NameP2);
                MyOnlineNameP3(NameP3);
                P4Ready = false;
            }
            if (Extensions.get_length((Array) Network.connections) == 3)
            {
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(true);
                NameP4GO.SetActive(true);
                MyOnlineNameP2(NameP2);
                MyOnlineNameP3(NameP3);
                MyOnlineNameP4(NameP4);
            }
        }
        if (Network.isClient)
        {
            ButtonChatGO.SetActive(true);
            SendMiniGameText(NameOfMiniGame);
            NameOfMiniGameText.text = NameOfMiniGame;
            SendMapNumber(MapaNumber);
            // When a player leaves, clients above seat 2 move down one seat; for example, seat 3
            // becomes seat 2 after player 2 drops, and the flag is then cleared at once.
            if (ReduceClientNumber && MyClientNumber > 2)
            {
                MyClientNumber -= 1;
                ReduceClientNumber = false;
            }
            CallReduceClientNumber(ReduceClientNumber);
            // Clients lay out the name slots by the player count received from the host, clearing
            // names of seats beyond it.
            if (numOfConnectedPlayers == 1)
            {
                NameP1 = string.Empty;
                NameP2 = string.Empty;
                NameP3 = string.Empty;
                NameP4 = string.Empty;
            }
            if (numOfConnectedPlayers == 2)
            {
                NameP3 = string.Empty;
                NameP4 = string.Empty;
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(false);
                NameP4GO.SetActive(false);
            }
            if (numOfConnectedPlayers == 3)
            {
                NameP4 = string.Empty;
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(true);
                NameP4GO.SetActive(false);
            }
            if (numOfConnectedPlayers == 4)
            {
                NameP2GO.SetActive(true);
                NameP3GO.SetActive(true);
                NameP4GO.SetActive(true);
            }
        }
        // The host publishes its name only once at least one client is connected.
        if (Network.isServer && MyClientNumber == 1)
        {
            NameP1 = MyNameInputField.text;
            NameTextP1.text = NameP1;
            if (Extensions.get_length((Array) Network.connections) > 0)
            {
                NetView.RPC("MyOnlineNameP1", RPCMode.OthersBuffered, NameP1);
            }
        }
        // Each client publishes its own name to everyone, buffered, and its own leave flag to the
        // server only.
        if (Network.isClient)
        {
            if (MyClientNumber == 2)
            {
                NameP2 = MyNameInputField.text;
                NameTextP2.text = NameP2;
                NetView.RPC("MyOnlineNameP2", RPCMode.OthersBuffered, NameP2);
                NetView.RPC("CallPlayer2Desconectou", RPCMode.Server, Player2Desconectou);
                MyOnlineNameP1(NameP1);
                MyOnlineNameP3(NameP3);
                MyOnlineNameP4(NameP4);
            }
            if (MyClientNumber == 3)
            {
                NameP3 = MyNameInputField.text;
                NameTextP3.text = NameP3;
                NetView.RPC("MyOnlineNameP3", RPCMode.OthersBuffered, NameP3);
                NetView.RPC("CallPlayer3Desconectou", RPCMode.Server, Player3Desconectou);
                MyOnlineNameP1(NameP1);
                MyOnlineNameP2(NameP2);
                MyOnlineNameP4(NameP4);
            }
            if (MyClientNumber == 4)
            {
                NameP4 = MyNameInputField.text;
                NameTextP4.text = NameP4;
                NetView.RPC("MyOnlineNameP4", RPCMode.OthersBuffered, NameP4);
                NetView.RPC("CallPlayer4Desconectou", RPCMode.Server, Player4Desconectou);
                MyOnlineNameP1(NameP1);
                MyOnlineNameP2(NameP2);
                MyOnlineNameP3(NameP3);
            }
        }
        // The count goes out unbuffered on every step, so each client always holds the host's
        // latest value.
        if (Network.isServer)
        {
            NetView.RPC("NumberOfConnectedPlayers", RPCMode.Others, numOfConnectedPlayers);
        }
        // Escape opens the back-to-menu box only while this peer is in no room.
        if (Input.GetKeyDown(KeyCode.Escape) && !BackToMenu)
        {
            if (!Network.isClient && !Network.isServer)
            {
                BackToMenu = true;
                BackToMenuGO.SetActive(true);
                BackToMenuBoxIn = true;
            }
        }
        // The box grows by 5 units per second on both axes while both are below 1, so growing from
        // 0 takes about 0.2 s.
        if (BackToMenuBoxIn)
        {
            if (!(BackToMenuGO.transform.localScale.x >= 1) && !(BackToMenuGO.transform.localScale.y >= 1))
            {
                float x = BackToMenuGO.transform.localScale.x + 5 * Time.deltaTime;
                Vector3 vector = BackToMenuGO.transform.localScale;
                vector.x = x;
                BackToMenuGO.transform.localScale = vector;
                float y = BackToMenuGO.transform.localScale.y + 5 * Time.deltaTime;
                vector = BackToMenuGO.transform.localScale;
                vector.y = y;
                BackToMenuGO.transform.localScale = vector;
            }
            else
            {
                BackToMenuBoxIn = false;
            }
        }
        // The box shrinks at the same rate until either axis reaches 0.
        if (BackToMenuBoxOut)
        {
            if (!(BackToMenuGO.transform.localScale.x <= 0) && !(BackToMenuGO.transform.localScale.y <= 0))
            {
                float x = BackToMenuGO.transform.localScale.x - 5 * Time.deltaTime;
                Vector3 vector = BackToMenuGO.transform.localScale;
                vector.x = x;
                BackToMenuGO.transform.localScale = vector;
                float y = BackToMenuGO.transform.localScale.y - 5 * Time.deltaTime;
                vector = BackToMenuGO.transform.localScale;
                vector.y = y;
                BackToMenuGO.transform.localScale = vector;
            }
            else
            {
                BackToMenuBoxOut = false;
            }
        }
    }

    /// <summary>
    /// Unity calls this when a connection ends. A host clears the names of seats beyond its
    /// remaining connections. A client resets its seat, count, names and ready flags, restores the
    /// menu, and shows either the room-closed or the removed-from-room message depending on
    /// KickPlayerManager.KickPlayer.
    /// </summary>
    public virtual void OnDisconnectedFromServer(NetworkDisconnection info)
    {
        var reference = true;
        if (Network.isServer)
        {
            Ready = false;
            if (Extensions.get_length((Array) Network.connections) == 1)
            {
                NameP2 = string.Empty;
                NameP3 = string.Empty;
                NameP4 = string.Empty;
            }
            if (Extensions.get_length((Array) Network.connections) == 2)
            {
                NameP3 = string.Empty;
                NameP4 = string.Empty;
            }
            if (Extensions.get_length((Array) Network.connections) == 3)
            {
                NameP4 = string.Empty;
            }
        }
        if (Network.isClient)
        {
            Ready = false;
            KickPlayerManager.PlayerKickNumber = 0;
            MyClientNumber = 0;
            numOfConnectedPlayers = 0;
            // The message shows only while ServerCloseRoom is set, which OnConnectedToServer does;
            // clearing it below keeps the next disconnect from showing it again.
            if (ServerCloseRoom && !KickPlayerManager.KickPlayer)
            {
                ServerCloseRoomText.text = "O servidor fechou a sala.";
                StartCoroutine(ServerCloseRoomCoroutine());
            }
            if (ServerCloseRoom && KickPlayerManager.KickPlayer == reference)
            {
                ServerCloseRoomText.text = "Voce foi retirado da sala.";
                StartCoroutine(ServerCloseRoomCoroutine());
            }
            BotoesBackGroundGO.SetActive(true);
            CriarGO.SetActive(true);
            BuscarGO.SetActive(true);
            ConectandoGO.SetActive(false);
            WaitRoomGO.SetActive(false);
            ChatBackGroundGO.SetActive(false);
            ChatChatTextsGO.SetActive(false);
            ServerCloseRoom = false;
            NameP1 = string.Empty;
            NameP2 = string.Empty;
            NameP3 = string.Empty;
            NameP4 = string.Empty;
            Ready = false;
            P1Ready = false;
            P2Ready = false;
            P3Ready = false;
            P4Ready = false;
        }
    }

    /// <summary>
    /// Unity calls this on the host when a client leaves. If KickPlayerManager reports seat 4,
    /// Player4Desconectou is set; after a 0.1 s pause, unless that flag is set, clients are told to
    /// shift their seats down.
    /// </summary>
    public virtual IEnumerator OnPlayerDisconnected(NetworkPlayer networkPlayer)
    {
        if (Network.isServer)
        {
            CallPlayer2Desconectou(Player2Desconectou);
            CallPlayer3Desconectou(Player3Desconectou);
            // A kicked player in seat 4 has nobody above it, so no seat shift is needed.
            if (KickPlayerManager.PlayerKickNumber != 4)
            {
                CallPlayer4Desconectou(Player4Desconectou);
            }
            else
            {
                Player4Desconectou = true;
            }
            yield return new WaitForSeconds(0.1f);
            if (!Player4Desconectou)
            {
                ReduceClientNumber = true;
                NetView.RPC("CallReduceClientNumber", RPCMode.Others, ReduceClientNumber);
            }
        }
        // Removing the leaver's buffered RPCs stops later joiners from receiving its name or ready
        // state.
        Network.RemoveRPCs(networkPlayer);
        Network.DestroyPlayerObjects(networkPlayer);
    }

    /// <summary>
    /// Requests the host list once per window, then waits 10 s while FixedUpdate polls it and OnGUI
    /// builds entries. After the wait it hides the updating text, re-enables the event system that
    /// InstantiateServer turned off, and moves the entries under ServerGroup.
    /// </summary>
    private IEnumerator RefreshHostList()
    {
        if (!isRefreshingHostList)
        {
            isRefreshingHostList = true;
            MasterServer.RequestHostList(typeName);
        }
        yield return new WaitForSeconds(10);
        AtualizandoListaTextGO.SetActive(false);
        EventSystemControl.SetActive(true);
        GameObject[] objs = null;
        if ((bool) GameObject.FindGameObjectWithTag("Rooms"))
        {
            objs = GameObject.FindGameObjectsWithTag("Rooms");
            for (int i = 0; i < Extensions.get_length((Array) objs); i++)
            {
                objs[i].transform.parent = ServerGroup;
            }
        }
        // Clearing the flag makes FixedUpdate set hostList back to null, which ends list handling
        // in OnGUI.
        isRefreshingHostList = false;
    }

    /// <summary>
    /// Success leads to OnConnectedToServer, and failure to OnFailedToConnect.
    /// </summary>
    private void JoinServer(HostData hostData)
    {
        Network.Connect(hostData);
    }

    /// <summary>
    /// Unity calls this on the client after Network.Connect succeeds. It shows the connecting
    /// banner, waits frame by frame until the host's player count arrives, then briefly shows
    /// "Connectado" and lets MyServer pick the seat. The client stays in the waiting loop until a
    /// non-zero count is received.
    /// </summary>
    public virtual IEnumerator OnConnectedToServer()
    {
        if (Network.isServer)
        {
            Ready = true;
        }
        if (Network.isClient)
        {
            ServerCloseRoom = true;
            ConectandoText.text = "Conectando a sala...";
            ConectandoGO.SetActive(true);
            Player2Desconectou = false;
            Player3Desconectou = false;
            Player4Desconectou = false;
            while (!ReceiveClienteNumber)
            {
                yield return null;
            }
            NumberOfConnectedPlayers(numOfConnectedPlayers);
            ConectandoText.text = "Connectado";
            ConectandoAnim.SetTrigger("Conectado");
        }
        // After 0.05 s the banner is hidden and reset, so the next connection starts from the same
        // text and trigger state.
        yield return new WaitForSeconds(0.05f);
        ConectandoGO.SetActive(false);
        ConectandoText.text = "Conectando a sala...";
        ConectandoAnim.ResetTrigger("Conectado");
        MyServer();
    }

    public virtual void OnPlayerConnected(NetworkPlayer player)
    {
    }

    /// <summary>
    /// The host takes seat 1. A client takes the seat equal to the player count it holds, which the
    /// host works out as connections + 1 and which therefore includes this client; for example,
    /// with the host and two clients, the newest client gets seat 3 and saves "2".
    /// </summary>
    public virtual void MyServer()
    {
        if (Network.isServer)
        {
            MyClientNumber = 1;
            NameTextP1.text = NameP1;
        }
        if (Network.isClient)
        {
            // A client switches from the search panel to the waiting room.
            WaitRoomGO.SetActive(true);
            SearchRoom.SetActive(false);
            if (numOfConnectedPlayers == 2)
            {
                MyClientNumber = 2;
            }
            if (numOfConnectedPlayers == 3)
            {
                MyClientNumber = 3;
            }
            if (numOfConnectedPlayers == 4)
            {
                MyClientNumber = 4;
            }
        }
        // The rounds' players read the number from PlayerPrefs, counted from 0 as the quick match saves it.
        PlayerPrefs.SetString("MyClientNumber", (MyClientNumber - 1).ToString());
    }

    [RPC]
    public virtual void CallPlayer2Desconectou(bool NewPlayer2Desconectou)
    {
        Player2Desconectou = NewPlayer2Desconectou;
    }

    [RPC]
    public virtual void CallPlayer3Desconectou(bool NewPlayer3Desconectou)
    {
        Player3Desconectou = NewPlayer3Desconectou;
    }

    [RPC]
    public virtual void CallPlayer4Desconectou(bool NewPlayer4Desconectou)
    {
        Player4Desconectou = NewPlayer4Desconectou;
    }

    [RPC]
    public virtual void SendMiniGameText(string NewNameOfMiniGame)
    {
        NameOfMiniGame = NewNameOfMiniGame;
    }

    [RPC]
    public virtual void SendMapNumber(int NewMapaNumber)
    {
        MapaNumber = NewMapaNumber;
    }

    /// <summary>
    /// A non-zero count makes FixedUpdate set ReceiveClienteNumber, which releases the waiting loop
    /// in OnConnectedToServer.
    /// </summary>
    [RPC]
    public virtual void NumberOfConnectedPlayers(int NewnumOfConnectedPlayers)
    {
        numOfConnectedPlayers = NewnumOfConnectedPlayers;
    }

    /// <summary>
    /// Receives the broadcast of a seat's name and also updates its label; the three methods below
    /// do the same for their own seats.
    /// </summary>
    [RPC]
    public virtual void MyOnlineNameP1(string NewNameP1)
    {
        NameP1 = NewNameP1;
        NameTextP1.text = NameP1;
    }

    [RPC]
    public virtual void MyOnlineNameP2(string NewNameP2)
    {
        NameP2 = NewNameP2;
        NameTextP2.text = NameP2;
    }

    [RPC]
    public virtual void MyOnlineNameP3(string NewNameP3)
    {
        NameP3 = NewNameP3;
        NameTextP3.text = NameP3;
    }

    [RPC]
    public virtual void MyOnlineNameP4(string NewNameP4)
    {
        NameP4 = NewNameP4;
        NameTextP4.text = NameP4;
    }

    /// <summary>
    /// Sent by the host from OnPlayerDisconnected; the client's next FixedUpdate does the seat
    /// shift.
    /// </summary>
    [RPC]
    public virtual void CallReduceClientNumber(bool NewReduceClientNumber)
    {
        ReduceClientNumber = NewReduceClientNumber;
    }

    /// <summary>
    /// Receiving end of the seat-owned ready broadcasts in FixedUpdate; each CheckP method sets
    /// only its own seat's flag.
    /// </summary>
    [RPC]
    public virtual void CheckP1Ready(bool NewP1Ready)
    {
        P1Ready = NewP1Ready;
    }

    [RPC]
    public virtual void CheckP2Ready(bool NewP2Ready)
    {
        P2Ready = NewP2Ready;
    }

    [RPC]
    public virtual void CheckP3Ready(bool NewP3Ready)
    {
        P3Ready = NewP3Ready;
    }

    [RPC]
    public virtual void CheckP4Ready(bool NewP4Ready)
    {
        P4Ready = NewP4Ready;
    }

    /// <summary>
    /// A true value makes the next FixedUpdate start StartGame on this peer.
    /// </summary>
    [RPC]
    public virtual void CallStartGame(bool NewJogar)
    {
        Jogar = NewJogar;
    }

    /// <summary>
    /// Uses the same 0.5 s, 2 s and 0.5 s timing as the failed-connect message, then clears the
    /// kick flags so the next disconnect is not reported as a kick.
    /// </summary>
    public virtual IEnumerator ServerCloseRoomCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        ServerCloseRoomGO.SetActive(true);
        yield return new WaitForSeconds(2);
        ServerCloseRoomAnim.SetTrigger("Out");
        yield return new WaitForSeconds(0.5f);
        ServerCloseRoomGO.SetActive(false);
        KickPlayerManager.KickPlayer = false;
        KickPlayerManager.CallKickPlayerOneTime = false;
    }

    /// <summary>
    /// After 0.1 s it clears all three leave flags and the reduce flag, ending the window in which
    /// clients shift seats.
    /// </summary>
    public virtual IEnumerator functionReduceClientNumber()
    {
        yield return new WaitForSeconds(0.1f);
        Player2Desconectou = false;
        Player3Desconectou = false;
        Player4Desconectou = false;
        ReduceClientNumber = false;
    }

    /// <summary>
    /// Builds one text entry per host, showing the room name and stacking the entries 50 units
    /// apart at x = -252. The first entry lands at y = 40 when ServerPosition starts at 90, and the
    /// next at -10. While building, the updating text is shown and the event system is off;
    /// RefreshHostList turns it back on.
    /// </summary>
    public virtual IEnumerator InstantiateServer()
    {
        CallMyCoroutineOneTime = true;
        // Keeping the array reference lets the pass finish even when FixedUpdate sets hostList to
        // null partway through.
        HostData[] hosts = hostList;
        for (int i = 0; i < hosts.Length; i++)
        {
            AtualizandoListaTextGO.SetActive(true);
            EventSystemControl.SetActive(false);
            ServerNumber = i;
            var NewRoomNameListGO = UnityEngine.Object.Instantiate(RoomNameListGO, this.transform.position, this.transform.rotation) as GameObject;
            // Each entry takes 0.6 s in all, so a list of three hosts takes about 1.8 s to build.
            yield return new WaitForSeconds(0.5f);
            ServerPosition -= 50;
            NewRoomNameListGO.transform.parent = SearchRoom.transform;
            NewRoomNameListGO.transform.localScale = new Vector3(1, 1, 1);
            (NewRoomNameListGO.GetComponent(typeof(Text)) as Text).text = hosts[i].gameName;
            var positionY = NewRoomNameListGO.transform.localPosition;
            positionY.y = ServerPosition;
            NewRoomNameListGO.transform.localPosition = positionY;
            // Reading the placed y back keeps ServerPosition at this entry's height, so the next
            // entry goes 50 lower.
            ServerNewPositon = (int) NewRoomNameListGO.transform.localPosition.y;
            var positionX = NewRoomNameListGO.transform.localPosition;
            positionX.x = -252;
            NewRoomNameListGO.transform.localPosition = positionX;
            ServerPosition = ServerNewPositon;
            yield return new WaitForSeconds(0.1f);
        }
        // Clearing the flag once every entry is built lets OnGUI start another InstantiateServer
        // pass. OnGUI only does so while fewer "Rooms" objects exist than listed hosts.
        CallMyCoroutineOneTime = false;
    }

    /// <summary>
    /// The box shrinks in about 0.2 s and is deactivated after 1 s; BackToMenu is cleared 0.1 s
    /// later, which lets Escape open the box again.
    /// </summary>
    public virtual void CancelReturnToMenu()
    {
        BackToMenuBoxOut = true;
        StartCoroutine(CancelReturnToMenu2());
    }

    public virtual IEnumerator CancelReturnToMenu2()
    {
        yield return new WaitForSeconds(1);
        BackToMenuGO.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        BackToMenu = false;
    }

    /// <summary>
    /// Shrinks the box the same way and, after the same delays, loads LoadingScreenMenus with
    /// SceneNumber 4.
    /// </summary>
    public virtual void ReturnToMenu()
    {
        BackToMenuBoxOut = true;
        StartCoroutine(ReturnToMenu2());
    }

    public virtual IEnumerator ReturnToMenu2()
    {
        yield return new WaitForSeconds(1);
        BackToMenuGO.SetActive(false);
        LoadingScreenMenus.SceneNumber = 4;
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("LoadingScreenMenus");
    }

    public virtual void Main()
    {
    }
}
