/*
 * Runs one online match round over Unity's legacy NetworkView and RPC networking, from the lobby
 * wait to the results panel. The Start coroutine sets up the controls and waits until the host
 * marks every player as loaded. It then spawns this machine's own player prefab by its client
 * number, exchanges names and moves the players to their starting corners. FixedUpdate works as a
 * state machine driven by GameOnlineStarted, GameOnlineEnded and the timers TimeWaitPlayers,
 * TimeForStart and TimeShowResults: lobby texts, countdown digits, low-life alarms,
 * last-player-standing win detection, the end sequence and the results panel. After the results,
 * CallSecurePoints posts this player's score as a web form, and the exit and return coroutines
 * disconnect, unload assets and load the return-menu scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// The RPC-marked methods at the end are called by name through NetView.RPC, so renaming one, or
/// changing its parameters, must be matched in every string that calls it.
/// </summary>
[System.Serializable]
public class GameOnlineControl : MonoBehaviour
{

	/// <summary>
	/// Assigned in Start after a short wait; the host's countdown RPCs in FixedUpdate only begin
	/// once StartCountTime is set, which happens after this assignment.
	/// </summary>
	public NetworkView NetView;
	/// <summary>
	/// Set when TimeForStart drops just below 0; it gates the running-match block in FixedUpdate,
	/// and the Escape exit menu is only offered while it is still false.
	/// </summary>
	public bool GameOnlineStarted;
	/// <summary>
	/// Set on a win or on a lost connection and never cleared in this class; once true, the running
	/// block stops and the results sequence runs on every physics step.
	/// </summary>
	public bool GameOnlineEnded;
	/// <summary>
	/// Set true when any present player's life is between 20 and 30 inclusive; this class only ever
	/// sets it, never clears it.
	/// </summary>
	public bool CriticalSound;
	/// <summary>
	/// Set true when any present player's life is below 20 but not 0, since 0 stands for an absent
	/// player.
	/// </summary>
	public bool VeryCriticalSound;
	public AudioClip HornSound;
	public AudioSource HornSource;
	public AudioSource CameraSource;
	public AudioClip HurryTimeSound;
	/// <summary>
	/// Latch so the hurry sound plays once per round, even though the low-life test passes on many
	/// consecutive physics steps.
	/// </summary>
	public bool PlayHurryTimeOneTime;
	public GameObject playerPrefab;
	public GameObject player2Prefab;
	public GameObject player3Prefab;
	public GameObject player4Prefab;
	/// <summary>
	/// Read from the PlayerPrefs key "SelectedObjects"; on the host, 0, 1 and 2 choose the ball,
	/// dado or box group prefab, and any other value spawns no group.
	/// </summary>
	public int Objects;
	public GameObject BallGrougPrefab;
	public GameObject DadoGroupPrefab;
	public GameObject BoxGrougPrefab;
	/// <summary>
	/// Name slots follow the client number: PlayerName belongs to the host (0), and Player2Name to
	/// Player4Name belong to clients 1 to 3.
	/// </summary>
	public string PlayerName;
	public string Player2Name;
	public string Player3Name;
	public string Player4Name;
	/// <summary>
	/// Filled by GameObject.Find after the match objects spawn; the end sequence uses them to drop
	/// the balls free.
	/// </summary>
	public GameObject BolaPraiaGO;
	public GameObject BolaPraia2GO;
	public GameObject BolaPraia3GO;
	public GameObject BolaPraia4GO;
	public GameObject BolaPraia5GO;
	public GameObject BolaPraia6GO;
	public GameObject BolaPraia7GO;
	public GameObject BolaPraia8GO;
	/// <summary>
	/// Looked up from the same named objects as the fields above, and changed together with them
	/// when the balls are released.
	/// </summary>
	public Rigidbody BolaPraiaRig;
	public Rigidbody BolaPraia2Rig;
	public Rigidbody BolaPraia3Rig;
	public Rigidbody BolaPraia4Rig;
	public Rigidbody BolaPraia5Rig;
	public Rigidbody BolaPraia6Rig;
	public Rigidbody BolaPraia7Rig;
	public Rigidbody BolaPraia8Rig;
	public GameObject AguardandoJogadoresGO;
	public GameObject FASoundsGO;
	public GameObject NumeroDeJogadoresGO;
	public Text NumeroDeJogadoresText;
	public GameObject StartGameManuallyGO;
	public bool StopWaitClient;
	/// <summary>
	/// Master gate for the match: both host and clients wait on it in Start. It becomes true on the
	/// host in DisableButtons and reaches clients through the OnlineAllPlayersLoadedScene RPC.
	/// </summary>
	public bool AllPlayersLoadedScene;
	/// <summary>
	/// Host-side ready flags, one per client slot; each client sets its own through an RPC once its
	/// scene is running, and the lobby texts and start button depend on them.
	/// </summary>
	public bool WaitClient1LoadScene;
	public bool WaitClient2LoadScene;
	public bool WaitClient3LoadScene;
	/// <summary>
	/// 0 on the host, 1 to 3 on clients; this decides which player prefab is spawned, which name
	/// slot is sent and which score is shown and posted.
	/// </summary>
	public int MyClientNumber;
	/// <summary>
	/// Rounds and win streak counted on this component and posted with the score; the streak goes
	/// up by one on a win and drops to 0 on a loss.
	/// </summary>
	public int Partidas;
	public int Vitorias;
	public GameObject LeftJoystickGO;
	public GameObject LeftJoystickRightGO;
	public GameObject LeftJoystickBackGroundGO;
	public GameObject RunningButtonGO;
	/// <summary>
	/// True on the host from the end of Start until the match begins; clients get its value from
	/// the host's per-step OnlineStartCountTime RPC.
	/// </summary>
	public bool StartCountTime;
	/// <summary>
	/// Countdown in seconds. The digits 3, 2 and 1 appear as it crosses each whole second, and the
	/// match starts just below 0, so the default of 4 gives one silent second first.
	/// </summary>
	public float TimeForStart = 4;
	public GameObject TimeForStartGO;
	public Text TimeForStartText;
	public float PlayerPointsMenu;
	public int PlayerRounds;
	public int PlayerWins;
	public GameObject VoiceSoundsGO;
	/// <summary>
	/// Shown as minutes and seconds while the match runs; it is set to 1 when a winner is found.
	/// </summary>
	public float TimeRound = 120;
	public Text TimeRoundText;
	public TextScaleEffect TextScaleEffectTimeRound;
	/// <summary>
	/// Per-slot score and hit counts. The host sends slots 2 to 4 to clients with OnlineSendPoints,
	/// and each machine posts only its own slot.
	/// </summary>
	public int PlayerThroweds;
	public int Player1DoneTimes;
	public int Player2DoneTimes;
	public int Player3DoneTimes;
	public int Player4DoneTimes;
	public int Player1Points;
	public int Player2Points;
	public int Player3Points;
	public int Player4Points;
	public bool Player1Dead;
	public bool Player2Dead;
	public bool Player3Dead;
	public bool Player4Dead;
	/// <summary>
	/// Refreshed every running step from the LifeP classes, or 0 when that player object is gone,
	/// so 0 is treated as "absent" by the alarm tests.
	/// </summary>
	public float PlayerLifeCheck;
	public float Player2LifeCheck;
	public float Player3LifeCheck;
	public float Player4LifeCheck;
	public GameObject FalhaDeConexaoGO;
	public Text FalhaDeConexaoText;
	public bool FalhaDeConexao;
	public bool Draw;
	public bool Player1Win;
	public bool Player2Win;
	public bool Player3Win;
	public bool Player4Win;
	/// <summary>
	/// End-sequence clock, counted down from 3: balls are freed between 3 and 2.5, the win poses
	/// run between 2.5 and 2, and the results appear between 0 and -0.5.
	/// </summary>
	public float TimeShowResults = 3;
	public GameObject ResultadosGO;
	public bool ResultadosBoxIn;
	public bool ResultadosBoxOut;
	/// <summary>
	/// One-shot latch so CallSecurePoints starts once, even though the results window lasts several
	/// physics steps.
	/// </summary>
	private bool SecurePoints = false;
	public bool PointsSended;
	/// <summary>
	/// Set in Start when the host's and client 1's names match; it blocks the score post.
	/// </summary>
	public bool FraudRound;
	public GameObject FraudRoundGO;
	public Text WinDrawText;
	public GameObject WinDrawTextGO;
	public Text MyPointsText;
	public Animator Player1Anim;
	public Animator Player2Anim;
	public Animator Player3Anim;
	public Animator Player4Anim;
	public GameObject PlayerP1;
	public GameObject PlayerP2;
	public GameObject PlayerP3;
	public GameObject PlayerP4;
	public GameObject PrincipalMenu;
	public GameObject MyPrincipalMenuUI;
	public GameObject AdsGO;
	public bool ExitGame;
	public GameObject ExitGameGO;
	public bool ExitGameBoxIn;
	public bool ExitGameBoxOut;
	public GameObject EventSystemGO;
	/// <summary>
	/// Host lobby timer in seconds. It only runs down while no client is connected and is not reset
	/// when a client connects.
	/// </summary>
	public float TimeWaitPlayers = 60;
	public Text AguardandoJogadoresText;
	/// <summary>
	/// Stops the return-to-menu branches from starting more than one disconnect and scene load.
	/// </summary>
	public bool CallReturnMenuOneTime;
	public int SelectedLanguage;
	/// <summary>
	/// When true, a disconnect before loading returns to the menu without showing the
	/// connection-failure panel.
	/// </summary>
	public bool exitManually;

	/// <summary>
	/// The OnApplicationPause parameter of the same name hides this field there; nothing in this
	/// class assigns the field.
	/// </summary>
	public bool isGamePause;

	//toca a corneta somente quando inicia a partida
	public IEnumerator PlayHornSound ()
	{
		// Polls every frame from the moment Start launches it, so the horn plays once, at the
		// moment the countdown reaches zero, however long the lobby lasts.
		while (TimeForStart > 0)
			yield return null;
		HornSource.PlayOneShot (HornSound);
	}

	//se o host sair do app antes de inciar a partida, voltar para a cena do aplicativo
	public IEnumerator OnApplicationPause (bool isGamePause)
	{
		// Only a host that has not started the match reacts; a pause mid-match or on a client does
		// nothing here. The host disconnects, unregisters from the master server and returns to
		// the menu.
		if (isGamePause && !GameOnlineStarted && Network.isServer) {
			StartCoroutine (ReturntToScreenNoPlayers ());
			Network.Disconnect ();
			MasterServer.UnregisterHost ();
			System.GC.Collect();
			AsyncOperation unloader = Resources.UnloadUnusedAssets();
			while (!unloader.isDone)
				yield return null;
			Application.LoadLevel ("ReturnMenuScreen");
		}
	}

    public IEnumerator Start()
    {
		// The round timer stays hidden until the running-match block fills it in.
		TimeRoundText.text = string.Empty;
		TimeRoundText.enabled = false;

		StartCoroutine (PlayHornSound ());
		// The main camera's AudioSource plays the one-time hurry sound when a player's life gets
		// low.
		CameraSource = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<AudioSource> ();

        SelectedLanguage = PlayerPrefs.GetInt("UserSelectedLanguage");
        Objects = PlayerPrefs.GetInt("SelectedObjects");

        // Languages 0, 1 and 2 are Portuguese, English and Spanish; any other value leaves the
        // text set in the scene.
        if (SelectedLanguage == 0)
            FalhaDeConexaoText.text = "falha de conexao...";
        if (SelectedLanguage == 1)
            FalhaDeConexaoText.text = "connection failure...";
        if (SelectedLanguage == 2)
            FalhaDeConexaoText.text = "fallo en la conexion...";

        // joystick control
        yield return new WaitForSeconds(0.1f);
        // Mode 0 puts the joystick on the left (x -256.7) and the run button on the right (x
        // 257.19); any other mode mirrors both. The default position on ButtonsMenuPositionControl
        // is updated too, so the buttons go back to the chosen side.
        if (PlayerPrefs.GetInt("ControllerModeConfig") == 0)
        {
            LeftJoystickGO.SetActive(true);
            LeftJoystickRightGO.SetActive(false);
			var tempJoystickPosition = LeftJoystickBackGroundGO.transform.localPosition;
			tempJoystickPosition.x = -256.7f;
			LeftJoystickBackGroundGO.transform.localPosition = tempJoystickPosition;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-256.7f, -129.3f, 0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
			var tempRunningPosition = RunningButtonGO.transform.localPosition;
			tempRunningPosition.x = 257.1901f;
			RunningButtonGO.transform.localPosition = tempRunningPosition;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(257.1901f, -129, 0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
        }
        else
        {
            LeftJoystickGO.SetActive(false);
            LeftJoystickRightGO.SetActive(true);
			var tempJoystickPosition = LeftJoystickBackGroundGO.transform.localPosition;
			tempJoystickPosition.x = 256.7f;
			LeftJoystickBackGroundGO.transform.localPosition = tempJoystickPosition;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(256.7f, -129.3f, 0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
			var tempRunningPosition = RunningButtonGO.transform.localPosition;
			tempRunningPosition.x = -257.1901f;
			RunningButtonGO.transform.localPosition = tempRunningPosition;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-257.1901f, -129, 0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
        }

        // Must be set before any RPC below; client readiness RPCs further down rely on it.
        NetView = GetComponent<NetworkView>();

        // UI input stays off until the EventSystem is enabled here, one second after the controls
        // are placed.
        yield return new WaitForSeconds(1);
        EventSystemGO.SetActive(true);
        // Host path: it waits for the first connection, then for AllPlayersLoadedScene, which only
        // its own ServerStartGameManually sets. Then it spawns the match objects and the slot-0
        // player.
        if (Network.isServer)
        {
            MyClientNumber = 0;

            yield return new WaitUntil(() => Network.connections.Length > 0);
            NumeroDeJogadoresGO.SetActive(true);
            yield return new WaitUntil(() => AllPlayersLoadedScene);
            VoiceSoundsGO.SetActive(true);
            FASoundsGO.GetComponent<FASounds>().CallStartGame = true;
			// Only the host spawns the object group, through Network.Instantiate, so it appears on
			// every machine.
			if(Objects == 0)
            Network.Instantiate(BallGrougPrefab, Vector3.up * 2, transform.rotation, 0);
            if (Objects == 1)
                Network.Instantiate(DadoGroupPrefab, Vector3.up * 2, transform.rotation, 0);
            if (Objects == 2)
                Network.Instantiate(BoxGrougPrefab, Vector3.up * 2, transform.rotation, 0);
            Network.Instantiate(playerPrefab, playerPrefab.transform.position, playerPrefab.transform.rotation, 0);
        }
        // Client path: hide the host-only lobby controls, report readiness to the host, then wait
        // for the host's start signal before spawning.
        if (Network.isClient)
        {
            if (SelectedLanguage == 0)
                AguardandoJogadoresText.text = "Aguarde o host iniciar a partida :)";
            if (SelectedLanguage == 1)
                AguardandoJogadoresText.text = "wait for the host to start the game :)";
            if (SelectedLanguage == 2)
                AguardandoJogadoresText.text = "esperar a que el host para iniciar el juego :)";

            StartGameManuallyGO.SetActive(false);
            NumeroDeJogadoresGO.SetActive(false);
            // int.Parse throws if the stored string is empty or not a number.
            MyClientNumber = int.Parse(PlayerPrefs.GetString("MyClientNumber"));
            // Holds until the number is non-zero; the values 1 to 3 decide the branches below.
            yield return new WaitUntil(() => MyClientNumber != 0);

            // Each client sets only its own slot flag on the host. The host's FixedUpdate compares
            // these flags with the connection count to decide when to show the start button.
            if (MyClientNumber == 1)
            {
                WaitClient1LoadScene = true;
                NetView.RPC("OnlineWaitClient1LoadScene", RPCMode.Server, WaitClient1LoadScene);
            }

            if (MyClientNumber == 2)
            {
                WaitClient2LoadScene = true;
                NetView.RPC("OnlineWaitClient2LoadScene", RPCMode.Server, WaitClient2LoadScene);
            }

            if (MyClientNumber == 3)
            {
                WaitClient3LoadScene = true;
                NetView.RPC("OnlineWaitClient3LoadScene", RPCMode.Server, WaitClient3LoadScene);
            }

            // Released when the host's OnlineAllPlayersLoadedScene RPC arrives.
            yield return new WaitUntil(() => AllPlayersLoadedScene);
            AguardandoJogadoresGO.SetActive(false);
            VoiceSoundsGO.SetActive(true);
            FASoundsGO.GetComponent<FASounds>().CallStartGame = true;
			// Client N spawns prefab N+1, so client 1 is player 2; the name and score slots follow
			// the same rule.
			if(MyClientNumber == 1)
            Network.Instantiate(player2Prefab, player2Prefab.transform.position, player2Prefab.transform.rotation, 0);
            if (MyClientNumber == 2)
                Network.Instantiate(player3Prefab, player3Prefab.transform.position, player3Prefab.transform.rotation, 0);
            if (MyClientNumber == 3)
                Network.Instantiate(player4Prefab, player4Prefab.transform.position, player4Prefab.transform.rotation, 0);
        }
        // Reached by host and clients alike once their waits end, so the waiting panel is hidden
        // everywhere.
        AguardandoJogadoresGO.SetActive(false);
        //server name
        if (Network.isServer)
        {
            MyClientNumber = 0;
            PlayerName = PlayerPrefs.GetString("PlayerName").ToString();
            NetView.RPC("OnlinePlayerName", RPCMode.Others, PlayerName);
            OnlinePlayer2Name(Player2Name);
            OnlinePlayer3Name(Player3Name);
            OnlinePlayer4Name(Player4Name);
        }
        if (Network.isClient)
        //client name
        {
            if (MyClientNumber == 1)
            {
                Player2Name = PlayerPrefs.GetString("PlayerName").ToString();
                NetView.RPC("OnlinePlayer2Name", RPCMode.Others, Player2Name);
                OnlinePlayerName(PlayerName);
                OnlinePlayer3Name(Player3Name);
                OnlinePlayer4Name(Player4Name);
            }

            if (MyClientNumber == 2)
            {
                Player3Name = PlayerPrefs.GetString("PlayerName").ToString();
                NetView.RPC("OnlinePlayer3Name", RPCMode.Others, Player3Name);
                OnlinePlayerName(PlayerName);
                OnlinePlayer2Name(Player2Name);
                OnlinePlayer4Name(Player4Name);
            }

            if (MyClientNumber == 3)
            {
                Player4Name = PlayerPrefs.GetString("PlayerName").ToString();
                NetView.RPC("OnlinePlayer4Name", RPCMode.Others, Player4Name);
                OnlinePlayerName(PlayerName);
                OnlinePlayer2Name(Player2Name);
                OnlinePlayer3Name(Player3Name);
            }
        }
        //loading scene
        yield return new WaitUntil(() => AllPlayersLoadedScene);
        yield return new WaitForSeconds(4);

        // Lookups use exact object names. The Rigidbody lines call GetComponent straight on the
        // Find result, so all eight BolaPraia objects must exist at this point.
        BolaPraiaGO = GameObject.Find("BolaPraia");
        BolaPraia2GO = GameObject.Find("BolaPraia2");
        BolaPraia3GO = GameObject.Find("BolaPraia3");
        BolaPraia4GO = GameObject.Find("BolaPraia4");
        BolaPraia5GO = GameObject.Find("BolaPraia5");
        BolaPraia6GO = GameObject.Find("BolaPraia6");
        BolaPraia7GO = GameObject.Find("BolaPraia7");
        BolaPraia8GO = GameObject.Find("BolaPraia8");
        BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
        BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
        BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
        BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
        BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
        BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
        BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
        BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();

        // Spawned players are found by their "(Clone)" names. A missing slot is set to null, which
        // the win check later reads as an absent player.
        if (GameObject.Find("PlayerP1(Clone)"))
        {
            PlayerP1 = GameObject.Find("PlayerP1(Clone)");
            Player1Anim = PlayerP1.GetComponent<Animator>();
            // Players 1 to 4 go to opposite corners facing inward: ±5.5 in these four scenes and
            // ±3.3 in BattleBashMultiPlayer3. Any other scene keeps the prefab's spawn position.
            if (Application.loadedLevelName == "BattleBashMultiPlayer" || Application.loadedLevelName == "BattleBashMultiPlayer2" || Application.loadedLevelName == "BattleBashMultiPlayer4" || Application.loadedLevelName == "BattleBashMultiPlayer5")
            {
                PlayerP1.transform.position = new Vector3(5.5f, -0.62f, -5.5f);
                PlayerP1.transform.eulerAngles = new Vector3(0, -45, 0);
            }

            if (Application.loadedLevelName == "BattleBashMultiPlayer3")
            {
                PlayerP1.transform.position = new Vector3(3.3f, -0.62f, -3.3f);
                PlayerP1.transform.eulerAngles = new Vector3(0, -45, 0);
            }
        }
        else
            PlayerP1 = null;

        if (GameObject.Find("PlayerP2(Clone)"))
        {
            PlayerP2 = GameObject.Find("PlayerP2(Clone)");
            Player2Anim = PlayerP2.GetComponent<Animator>();
            if (Application.loadedLevelName == "BattleBashMultiPlayer" || Application.loadedLevelName == "BattleBashMultiPlayer2" || Application.loadedLevelName == "BattleBashMultiPlayer4" || Application.loadedLevelName == "BattleBashMultiPlayer5")
            {
                PlayerP2.transform.position = new Vector3(-5.5f, -0.62f, 5.5f);
                PlayerP2.transform.eulerAngles = new Vector3(0, 125, 0);
            }

            if (Application.loadedLevelName == "BattleBashMultiPlayer3")
            {
                PlayerP2.transform.position = new Vector3(-3.3f, -0.62f, 3.3f);
                PlayerP2.transform.eulerAngles = new Vector3(0, 125, 0);
            }
        }
        else
            PlayerP2 = null;


        if (GameObject.Find("PlayerP3(Clone)"))
        {
            PlayerP3 = GameObject.Find("PlayerP3(Clone)");
            Player3Anim = PlayerP3.GetComponent<Animator>();
            if (Application.loadedLevelName == "BattleBashMultiPlayer" || Application.loadedLevelName == "BattleBashMultiPlayer2" || Application.loadedLevelName == "BattleBashMultiPlayer4" || Application.loadedLevelName == "BattleBashMultiPlayer5")
            {
                PlayerP3.transform.position = new Vector3(-5.5f, -0.62f, -5.5f);
                PlayerP3.transform.eulerAngles = new Vector3(0, 45, 0);
            }

            if (Application.loadedLevelName == "BattleBashMultiPlayer3")
            {
                PlayerP3.transform.position = new Vector3(-3.3f, -0.62f, -3.3f);
                PlayerP3.transform.eulerAngles = new Vector3(0, 45, 0);
            }
        }
        else
            PlayerP3 = null;


        if (GameObject.Find("PlayerP4(Clone)"))
        {
            PlayerP4 = GameObject.Find("PlayerP4(Clone)");
            Player4Anim = PlayerP4.GetComponent<Animator>();
            if (Application.loadedLevelName == "BattleBashMultiPlayer" || Application.loadedLevelName == "BattleBashMultiPlayer2" || Application.loadedLevelName == "BattleBashMultiPlayer4" || Application.loadedLevelName == "BattleBashMultiPlayer5")
            {
                PlayerP4.transform.position = new Vector3(5.5f, -0.62f, 5.5f);
                PlayerP4.transform.eulerAngles = new Vector3(0, -125, 0);
            }

            if (Application.loadedLevelName == "BattleBashMultiPlayer3")
            {
                PlayerP4.transform.position = new Vector3(3.3f, -0.62f, 3.3f);
                PlayerP4.transform.eulerAngles = new Vector3(0, -125, 0);
            }
        }
        else
            PlayerP4 = null;

        // Only the host starts the countdown; clients pick it up through the OnlineStartCountTime
        // RPC it sends each physics step.
        yield return new WaitForSeconds(1);
        //start game
        if (Network.isServer)
            StartCountTime = true;
        //fraud round security
        yield return new WaitForSeconds(0.1f);
     
		this.PrincipalMenu.SetActive (false);

        // Compared ignoring case, so "Ana" and "ana" count as the same name. A matching host and
        // client 1 marks the round as fraudulent, shows its panel, and the score post is skipped.
        if (PlayerName.ToLower() == Player2Name.ToLower())
        {
            //se for um round fraudulento
            FraudRound = true;
            FraudRoundGO.SetActive(true);
        }
    }

    /// <summary>
    /// Runs every physics step in a fixed order: lobby timeout and ready texts, host-only menu and
    /// countdown broadcast, countdown digits, disconnect detection, the running match, then the end
    /// sequence.
    /// </summary>
    public void FixedUpdate()
    {
        // Lobby timeout: it only counts down while the host has no connections.
        if (Network.isServer && Network.connections.Length == 0)
        {
            TimeWaitPlayers -= Time.fixedDeltaTime;
            //sem jogadores conectados o host tem 1 min (60 segundos) para decidir se espera por outros jogadores
            if (TimeWaitPlayers < 60 && TimeWaitPlayers > 0)
            {
                if (SelectedLanguage == 0)
                    AguardandoJogadoresText.text = "Aguardando jogadores... " + TimeWaitPlayers.ToString("n0");
                if (SelectedLanguage == 1)
                    AguardandoJogadoresText.text = "Waiting for players... " + TimeWaitPlayers.ToString("n0");
                if (SelectedLanguage == 2)
                    AguardandoJogadoresText.text = "Espera de los jugadores... " + TimeWaitPlayers.ToString("n0");
            }
            // Between 0 and -1 the text says no player was found. That is about 50 steps at the
            // default 0.02 s step, so the message stays up for one second.
            if (TimeWaitPlayers < 0 && TimeWaitPlayers > -1)
            {
                if (SelectedLanguage == 0)
                    AguardandoJogadoresText.text = "Nenhum jogador encontrado...";
                if (SelectedLanguage == 1)
                    AguardandoJogadoresText.text = "No player found...";
                if (SelectedLanguage == 2)
                    AguardandoJogadoresText.text = "No se han encontrado jugador...";
            }

            // The -1 to -2 window lasts many steps, so CallReturnMenuOneTime makes sure the return
            // and disconnect happen only once. Setting exitManually hides the failure panel that
            // the disconnected branch below would otherwise show.
            if (TimeWaitPlayers < -1 && TimeWaitPlayers > -2 && !CallReturnMenuOneTime)
            {
                exitManually = true;
                CallReturnMenuOneTime = true;
				StartCoroutine (ReturntToScreenNoPlayers ());
                Network.Disconnect();
                MasterServer.UnregisterHost();
            }
        }

		//verificação visualizando jogadores prontos
		if (Network.isServer && Network.connections.Length == 1)
		{
			if (!WaitClient1LoadScene)
			{
				StartGameManuallyGO.SetActive(false);
				if (SelectedLanguage == 0)
				{
					AguardandoJogadoresText.text = "Esperando jogadores prontos...";
					NumeroDeJogadoresText.text = "Jogadores conectados: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 1)
				{
					AguardandoJogadoresText.text = "Waiting players ready...";
					NumeroDeJogadoresText.text = "Connected players: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 2)
				{
					AguardandoJogadoresText.text = "Esperando jugadores listos...";
					NumeroDeJogadoresText.text = "jugadores conectados: " + Network.connections.Length.ToString();
				}
			}

			if (WaitClient1LoadScene && !AllPlayersLoadedScene)
			{
				StartGameManuallyGO.SetActive(true);
				if (SelectedLanguage == 0)
					AguardandoJogadoresText.text = "Jogadores Prontos...";
				if (SelectedLanguage == 1)
					AguardandoJogadoresText.text = "Players Ready...";
				if (SelectedLanguage == 2)
					AguardandoJogadoresText.text = "Listo jugadores...";
			}
		}

		// Same check for two connections, needing both client 1 and client 2 to be ready.
		if (Network.isServer && Network.connections.Length == 2)
		{
			if (!WaitClient1LoadScene || !WaitClient2LoadScene)
			{
				StartGameManuallyGO.SetActive(false);
				if (SelectedLanguage == 0)
				{
					AguardandoJogadoresText.text = "Esperando jogadores prontos...";
					NumeroDeJogadoresText.text = "Jogadores conectados: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 1)
				{
					AguardandoJogadoresText.text = "Waiting players ready...";
					NumeroDeJogadoresText.text = "Connected players: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 2)
				{
					AguardandoJogadoresText.text = "Esperando jugadores listos...";
					NumeroDeJogadoresText.text = "jugadores conectados: " + Network.connections.Length.ToString();
				}
			}

			if (WaitClient1LoadScene && WaitClient2LoadScene && !AllPlayersLoadedScene)
			{
				StartGameManuallyGO.SetActive(true);
				if (SelectedLanguage == 0)
					AguardandoJogadoresText.text = "Jogadores Prontos...";
				if (SelectedLanguage == 1)
					AguardandoJogadoresText.text = "Players Ready...";
				if (SelectedLanguage == 2)
					AguardandoJogadoresText.text = "Listo jugadores...";
			}
		}

		// Same check for three connections, needing all three client flags.
		if (Network.isServer && Network.connections.Length == 3)
		{
			if (!WaitClient1LoadScene || !WaitClient2LoadScene || !WaitClient3LoadScene)
			{
				StartGameManuallyGO.SetActive(false);
				if (SelectedLanguage == 0)
				{
					AguardandoJogadoresText.text = "Esperando jogadores prontos...";
					NumeroDeJogadoresText.text = "Jogadores conectados: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 1)
				{
					AguardandoJogadoresText.text = "Waiting players ready...";
					NumeroDeJogadoresText.text = "Connected players: " + Network.connections.Length.ToString();
				}
				if (SelectedLanguage == 2)
				{
					AguardandoJogadoresText.text = "Esperando jugadores listos...";
					NumeroDeJogadoresText.text = "jugadores conectados: " + Network.connections.Length.ToString();
				}
			}

			if (WaitClient1LoadScene && WaitClient2LoadScene && WaitClient3LoadScene && !AllPlayersLoadedScene)
			{
				StartGameManuallyGO.SetActive(true);
				if (SelectedLanguage == 0)
					AguardandoJogadoresText.text = "Jogadores Prontos...";
				if (SelectedLanguage == 1)
					AguardandoJogadoresText.text = "Players Ready...";
				if (SelectedLanguage == 2)
					AguardandoJogadoresText.text = "Listo jugadores...";
			}
		}

		if (Network.isServer)
		{
			//pause menu
			if (Input.GetKey(KeyCode.Escape) && !ExitGame && !GameOnlineEnded)
				if (AguardandoJogadoresGO || FalhaDeConexaoGO)
					if (!GameOnlineStarted)
					{
						ExitGame = true;
						ExitGameGO.SetActive(true);
						ExitGameBoxIn = true;
					}

			//exit menu
			if (ExitGameBoxIn)
				if (ExitGameGO.transform.localScale.x < 1 && ExitGameGO.transform.localScale.y < 1)
				{
					var tempScalex = ExitGameGO.transform.localScale.x + 5 * Time.fixedDeltaTime;
					var tempScaleVectorx = ExitGameGO.transform.localScale;
					tempScaleVectorx.x = tempScalex;
					ExitGameGO.transform.localScale = tempScaleVectorx;
					var tempScaley = ExitGameGO.transform.localScale.y + 5 * Time.fixedDeltaTime;
					var tempScaleVectory = ExitGameGO.transform.localScale;
					tempScaleVectory.y = tempScaley;
					ExitGameGO.transform.localScale = tempScaleVectory;
				}
				else

					ExitGameBoxIn = false;

			// Shrinks the box at the same rate until either axis reaches 0; CancelExitGame and the
			// exit methods set ExitGameBoxOut.
			if (ExitGameBoxOut)
				if (ExitGameGO.transform.localScale.x > 0 && ExitGameGO.transform.localScale.y > 0)
				{
					var tempScalex = ExitGameGO.transform.localScale.x - 5 * Time.fixedDeltaTime;
					var tempScaleVectorx = ExitGameGO.transform.localScale;
					tempScaleVectorx.x = tempScalex;
					ExitGameGO.transform.localScale = tempScaleVectorx;
					var tempScaley = ExitGameGO.transform.localScale.y - 5 * Time.fixedDeltaTime;
					var tempScaleVectory = ExitGameGO.transform.localScale;
					tempScaleVectory.y = tempScaley;
					ExitGameGO.transform.localScale = tempScaleVectory;
				}
				else
					ExitGameBoxOut = false;
			//Server start game manually
			if (!WaitClient1LoadScene) OnlineWaitClient1LoadScene(WaitClient1LoadScene);
			if (!WaitClient2LoadScene) OnlineWaitClient2LoadScene(WaitClient2LoadScene);
			if (!WaitClient3LoadScene) OnlineWaitClient3LoadScene(WaitClient3LoadScene);

			//Server start game
			if (StartCountTime)
			{
				TimeForStart -= Time.fixedDeltaTime;
				NetView.RPC("OnlineStartCountTime", RPCMode.Others, StartCountTime, TimeForStart);
			}
		}
		//Client test loading scene
		if (Network.isClient && !AllPlayersLoadedScene)
			OnlineAllPlayersLoadedScene(AllPlayersLoadedScene);
		//Client test game start
		if (!GameOnlineStarted && Network.isClient)
			OnlineStartCountTime(StartCountTime, TimeForStart);

		//para iniciar a partida com o objetivo grande
		if (StartCountTime && !Network.isServer)
			TimeForStart -= Time.fixedDeltaTime;

		// Strict bounds: the "3" panel appears once the timer drops below 3, and the buttons get
		// thrown through the static ButtonsMenuPositionControl.ThrowButtons flag.
		if (TimeForStart < 3 && TimeForStart > 2)
		{
			ButtonsMenuPositionControl.ThrowButtons = true;

			TimeForStartGO.SetActive(true);
			TimeForStartText.text = "3";
		}

		if (TimeForStart < 2 && TimeForStart > 1)
			TimeForStartText.text = "2";

		if (TimeForStart < 1 && TimeForStart > 0)
			TimeForStartText.text = "1";

		// The match starts once the timer is between 0 and -0.3, which is 15 steps at 0.02 s.
		// Setting StartCountTime false stops both the host's broadcast and the local countdown.
		if (TimeForStart < 0 && TimeForStart > -0.3f && !GameOnlineStarted)
		{
			TimeForStartGO.SetActive(false);
			GameOnlineStarted = true;
			StartCountTime = false;
		}

		//PARTIDA CONTADOR DE TEMPO --------------------------------------
		if (!GameOnlineEnded)
		{
			// Lost after the match was released: end the round and show the failure panel.
			// FalhaDeConexao then blocks the score post.
			if (!Network.isServer && !Network.isClient && AllPlayersLoadedScene)
			{
				GameOnlineEnded = true;
				AguardandoJogadoresGO.SetActive(false);
				FalhaDeConexaoGO.SetActive(true);
				FalhaDeConexao = true;
			}
			// Lost before the match was released: return to the menu after two seconds, showing
			// the failure panel unless this exit was started on purpose.
			if (!Network.isServer && !Network.isClient && !AllPlayersLoadedScene && !CallReturnMenuOneTime)
			{
				CallReturnMenuOneTime = true;
				if(!exitManually)
					FalhaDeConexaoGO.SetActive(true);
				AguardandoJogadoresGO.SetActive(false);

				StartCoroutine(ReturntToScreenNoServer());
				Network.Disconnect();
				MasterServer.UnregisterHost();
			}

			// server fail connection
			if (Network.isServer && Network.connections.Length == 0 && AllPlayersLoadedScene)

			{
				GameOnlineEnded = true;
				FalhaDeConexaoGO.SetActive(true);
				AguardandoJogadoresGO.SetActive(false);
				FalhaDeConexao = true;
			}
		}
		//---game running &-----------------------------------------
		if (GameOnlineStarted && !GameOnlineEnded)
		{
			// The text is cleared and disabled each step, then filled in below; it stays disabled,
			// so the formatted time is stored but not shown.
			TimeRoundText.text = string.Empty;
			TimeRoundText.enabled = false;


			// These tests read the life values from the previous step, since the refresh happens
			// further down. A value of 0 is excluded because absent players report 0.
			if ((PlayerLifeCheck < 20 && PlayerLifeCheck != 0) 
				|| (Player2LifeCheck < 20 && Player2LifeCheck != 0) 
				|| (Player3LifeCheck < 20 && Player3LifeCheck != 0) 
				|| (Player4LifeCheck < 20 && Player4LifeCheck != 0))
			{
				VeryCriticalSound = true;
				if (!PlayHurryTimeOneTime)
				{
					PlayHurryTimeOneTime = true;
					CameraSource.PlayOneShot(HurryTimeSound);
				}
			}
				

			// The 20 to 30 band sets only the critical flag; no sound is played here.
			if ((PlayerLifeCheck >= 20 && PlayerLifeCheck <= 30)
              || (Player2LifeCheck >= 20 && Player2LifeCheck <= 30)
              || (Player3LifeCheck >= 20 && Player3LifeCheck <= 30)
              || (Player4LifeCheck >= 20 && Player4LifeCheck <= 30))
				CriticalSound = true;


			// For TimeRound 75.4: t is 75.4, sec is 15, min is 1, giving "1:15". A negative value
			// is formatted from its absolute value first and then clamped to 0.
			float t = Mathf.Abs(TimeRound);
			int sec = (int)(t % 60);
			int min = (int)(t / 60);
			string strMin = min + ":" + sec;
			if (TimeRound < 0)
				TimeRound = 0;
			TimeRoundText.text = strMin;
			TimeRoundText.text = string.Format("{0}:{1:00}", min, sec);

			// Life values come from static AtualLife fields on the LifeP1 to LifeP4 classes. A
			// player object that is gone or destroyed counts as false here.
			if (PlayerP1)
				PlayerLifeCheck = LifeP1.AtualLife;
			else
				PlayerLifeCheck = 0;
			if (PlayerP2)
				Player2LifeCheck = LifeP2.AtualLife;
			else
				Player2LifeCheck = 0;
			if (PlayerP3)
				Player3LifeCheck = LifeP3.AtualLife;
			else
				Player3LifeCheck = 0;
			if (PlayerP4)
				Player4LifeCheck = LifeP4.AtualLife;
			else
				Player4LifeCheck = 0;

			// A win means exactly one player object is left, for example after
			// OnPlayerDisconnected has destroyed a leaver's objects. If all of them vanish in the
			// same step, none of the four branches fires.
			if (PlayerP1 && !PlayerP2 && !PlayerP3 && !PlayerP4)
			{
				Player1Win = true;
				GameOnlineEnded = true;
				TimeRound = 1;
				if (SelectedLanguage == 0)
					WinDrawText.text = PlayerName + " Venceu :)";
				if (SelectedLanguage == 1)
					WinDrawText.text = PlayerName + " Won :)";
				if (SelectedLanguage == 2)
					WinDrawText.text = PlayerName + " Gano :)";
			}
			if (!PlayerP1 && PlayerP2 && !PlayerP3 && !PlayerP4)
			{
				Player2Win = true;
				GameOnlineEnded = true;
				TimeRound = 1;
				if (SelectedLanguage == 0)
					WinDrawText.text = Player2Name + " Venceu :)";
				if (SelectedLanguage == 1)
					WinDrawText.text = Player2Name + " won :)";
				if (SelectedLanguage == 2)
					WinDrawText.text = Player2Name + " Gano :)";
			}
			if (!PlayerP1 && !PlayerP2 && PlayerP3 && !PlayerP4)
			{
				Player3Win = true;
				GameOnlineEnded = true;
				TimeRound = 1;
				if (SelectedLanguage == 0)
					WinDrawText.text = Player3Name + " Venceu :)";
				if (SelectedLanguage == 1)
					WinDrawText.text = Player3Name + " won :)";
				if (SelectedLanguage == 2)
					WinDrawText.text = Player3Name + " Gano :)";
			}
			if (!PlayerP1 && !PlayerP2 && !PlayerP3 && PlayerP4)
			{
				Player4Win = true;
				GameOnlineEnded = true;
				TimeRound = 1;
				if (SelectedLanguage == 0)
					WinDrawText.text = Player4Name + " Venceu :)";
				if (SelectedLanguage == 1)
					WinDrawText.text = Player4Name + " won :)";
				if (SelectedLanguage == 2)
					WinDrawText.text = Player4Name + " Gano :)";
			}
		}
		//---game eneded &-----------------------------------------
		if (GameOnlineEnded)
		{
			// Cleared on every ended step so the throw buttons stay withdrawn during results.
			ButtonsMenuPositionControl.ThrowButtons = false;

			// Counts down from 3; each stage below is a half-open time window and runs on every
			// step inside it.
			TimeShowResults -= Time.fixedDeltaTime;
			//escolher os vencedores
			if (TimeShowResults < 3 && TimeShowResults > 2.5f)
				if (GameObject.Find("FABallGroup(Clone)"))
				{
					if (BolaPraiaGO)
					{
						BolaPraiaGO.transform.parent = null;
						BolaPraiaRig.useGravity = true;
						BolaPraiaRig.freezeRotation = false;
						BolaPraiaRig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia2GO)
					{
						BolaPraia2GO.transform.parent = null;
						BolaPraia2Rig.useGravity = true;
						BolaPraia2Rig.freezeRotation = false;
						BolaPraia2Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia3GO)
					{
						BolaPraia3GO.transform.parent = null;
						BolaPraia3Rig.useGravity = true;
						BolaPraia3Rig.freezeRotation = false;
						BolaPraia3Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia4GO)
					{
						BolaPraia4GO.transform.parent = null;
						BolaPraia4Rig.useGravity = true;
						BolaPraia4Rig.freezeRotation = false;
						BolaPraia4Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia5GO)
					{
						BolaPraia5GO.transform.parent = null;
						BolaPraia5Rig.useGravity = true;
						BolaPraia5Rig.freezeRotation = false;
						BolaPraia5Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia6GO)
					{
						BolaPraia6GO.transform.parent = null;
						BolaPraia6Rig.useGravity = true;
						BolaPraia6Rig.freezeRotation = false;
						BolaPraia6Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia7GO)
					{
						BolaPraia7GO.transform.parent = null;
						BolaPraia7Rig.useGravity = true;
						BolaPraia7Rig.freezeRotation = false;
						BolaPraia7Rig.constraints = RigidbodyConstraints.None;
					}
					if (BolaPraia8GO)
					{
						BolaPraia8GO.transform.parent = null;
						BolaPraia8Rig.useGravity = true;
						BolaPraia8Rig.freezeRotation = false;
						BolaPraia8Rig.constraints = RigidbodyConstraints.None;
					}
				}
			//win animations
			if (TimeShowResults < 2.5f && TimeShowResults > 2)
			{
				if (MyClientNumber == 0)
				{
					NetView.RPC("OnlineSendPoints", RPCMode.Others, Player2Points, Player3Points, Player4Points, Player2DoneTimes, Player3DoneTimes, Player4DoneTimes);
					if (SelectedLanguage == 0)
						MyPointsText.text = "sua pontuacao " + Player1Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 1)
						MyPointsText.text = "your score " + Player1Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 2)
						MyPointsText.text = "su puntuacion " + Player1Points.ToString("n0") + "Pts";
				}
				if (MyClientNumber == 1)
				{
					OnlineSendPoints(Player2Points, Player3Points, Player4Points, Player2DoneTimes, Player3DoneTimes, Player4DoneTimes);
					if (SelectedLanguage == 0)
						MyPointsText.text = "sua pontuacao " + Player2Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 1)
						MyPointsText.text = "your score " + Player2Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 2)
						MyPointsText.text = "su puntuacion " + Player2Points.ToString("n0") + "Pts";
				}

				if (MyClientNumber == 2)
				{
					OnlineSendPoints(Player2Points, Player3Points, Player4Points, Player2DoneTimes, Player3DoneTimes, Player4DoneTimes);
					if (SelectedLanguage == 0)
						MyPointsText.text = "sua pontuacao " + Player3Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 1)
						MyPointsText.text = "your score " + Player3Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 2)
						MyPointsText.text = "su puntuacion " + Player3Points.ToString("n0") + "Pts";
				}

				if (MyClientNumber == 3)
				{
					OnlineSendPoints(Player2Points, Player3Points, Player4Points, Player2DoneTimes, Player3DoneTimes, Player4DoneTimes);
					if (SelectedLanguage == 0)
						MyPointsText.text = "sua pontuacao " + Player4Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 1)
						MyPointsText.text = "your score " + Player4Points.ToString("n0") + "Pts";
					if (SelectedLanguage == 2)
						MyPointsText.text = "su puntuacion " + Player4Points.ToString("n0") + "Pts";
				}

				// Draw is not set in this class; when true, the same text is used for all three
				// languages.
				if (Draw)
				{
					if (SelectedLanguage == 0)
						WinDrawText.text = "Empate :(";
					if (SelectedLanguage == 1)
						WinDrawText.text = "Empate :(";
					if (SelectedLanguage == 2)
						WinDrawText.text = "Empate :(";
				}

				// The winner goes to the centre, facing yaw 90, and plays FAWin. Its object is not
				// null-checked, which the win test allows because the winner was the only player
				// left. Others still present and not flagged dead line up at x -3.6 and play
				// FALost.
				if (Player1Win)
				{
					//player1Pos
					PlayerP1.transform.position = new Vector3(0f, -0.636f, 0f);
					var tempRotation = new Vector3(0f, 90f, 0f);
					var tempRotationEuler = PlayerP1.transform.rotation;
					tempRotationEuler.eulerAngles = tempRotation;
					PlayerP1.transform.rotation = tempRotationEuler;
					Player1Anim.SetTrigger("FAWin");

					//player2Pos
					if (PlayerP2 && !Player2Dead)
					{
						PlayerP2.transform.position = new Vector3(-3.6f, -0.636f, 1.56f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP2.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP2.transform.rotation = tempRotationEuler;
						Player2Anim.SetTrigger("FALost");
					}

					//player3Pos
					if (PlayerP3 && !Player3Dead)
					{
						PlayerP3.transform.position = new Vector3(-3.6f, -0.636f, -1f);
						tempRotation = new Vector3(0f, 70f, 0f);
						tempRotationEuler = PlayerP3.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP3.transform.rotation = tempRotationEuler;
						Player3Anim.SetTrigger("FALost");
					}

					//player4Pos
					if (PlayerP4 && !Player4Dead)
					{
						PlayerP4.transform.position = new Vector3(-3.6f, -0.636f, 0.37f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP4.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP4.transform.rotation = tempRotationEuler;
						Player4Anim.SetTrigger("FALost");
					}
				}

				// Same staging for player 2 winning; player 1 takes the slot that player 2 gets in
				// the player-1 case.
				if (Player2Win)
				{
					//player2Pos
					PlayerP2.transform.position = new Vector3(0f, -0.636f, 0f);
					var tempRotation = new Vector3(0f, 90f, 0f);
					var tempRotationEuler = PlayerP2.transform.rotation;
					tempRotationEuler.eulerAngles = tempRotation;
					PlayerP2.transform.rotation = tempRotationEuler;
					Player2Anim.SetTrigger("FAWin");

					//player1Pos
					if (PlayerP1 && !Player1Dead)
					{
						PlayerP1.transform.position = new Vector3(-3.6f, -0.636f, 1.56f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP1.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP1.transform.rotation = tempRotationEuler;
						Player1Anim.SetTrigger("FALost");
					}

					//player3Pos
					if (PlayerP3 && !Player3Dead)
					{
						PlayerP3.transform.position = new Vector3(-3.6f, -0.636f, -1f);
						tempRotation = new Vector3(0f, 70f, 0f);
						tempRotationEuler = PlayerP3.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP3.transform.rotation = tempRotationEuler;
						Player3Anim.SetTrigger("FALost");
					}

					//player4Pos
					if (PlayerP4 && !Player4Dead)
					{
						PlayerP4.transform.position = new Vector3(-3.6f, -0.636f, 0.37f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP4.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP4.transform.rotation = tempRotationEuler;
						Player4Anim.SetTrigger("FALost");
					}
				}

				// Same staging for player 3 winning; players 1, 2 and 4 take the three loser spots
				// in slot order.
				if (Player3Win)
				{
					//player3Pos
					PlayerP3.transform.position = new Vector3(0f, -0.636f, 0f);
					var tempRotation = new Vector3(0f, 90f, 0f);
					var tempRotationEuler = PlayerP3.transform.rotation;
					tempRotationEuler.eulerAngles = tempRotation;
					PlayerP3.transform.rotation = tempRotationEuler;
					Player3Anim.SetTrigger("FAWin");

					//player1Pos
					if (PlayerP1 && !Player1Dead)
					{
						PlayerP1.transform.position = new Vector3(-3.6f, -0.636f, 1.56f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP1.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP1.transform.rotation = tempRotationEuler;
						Player1Anim.SetTrigger("FALost");
					}

					//player2Pos
					if (PlayerP2 && !Player2Dead)
					{
						PlayerP2.transform.position = new Vector3(-3.6f, -0.636f, -1f);
						tempRotation = new Vector3(0f, 70f, 0f);
						tempRotationEuler = PlayerP2.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP2.transform.rotation = tempRotationEuler;
						Player2Anim.SetTrigger("FALost");
					}

					//player4Pos
					if (PlayerP4 && !Player4Dead)
					{
						PlayerP4.transform.position = new Vector3(-3.6f, -0.636f, 0.37f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP4.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP4.transform.rotation = tempRotationEuler;
						Player4Anim.SetTrigger("FALost");
					}
				}

				// Same staging for player 4 winning; players 1, 2 and 3 fill the loser spots.
				if (Player4Win)
				{
					//player4Pos
					PlayerP4.transform.position = new Vector3(0f, -0.636f, 0f);
					var tempRotation = new Vector3(0f, 90f, 0f);
					var tempRotationEuler = PlayerP4.transform.rotation;
					tempRotationEuler.eulerAngles = tempRotation;
					PlayerP4.transform.rotation = tempRotationEuler;
					Player4Anim.SetTrigger("FAWin");

					//player1Pos
					if (PlayerP1 && !Player1Dead)
					{
						PlayerP1.transform.position = new Vector3(-3.6f, -0.636f, 1.56f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP1.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP1.transform.rotation = tempRotationEuler;
						Player1Anim.SetTrigger("FALost");
					}

					//player2Pos
					if (PlayerP2 && !Player2Dead)
					{
						PlayerP2.transform.position = new Vector3(-3.6f, -0.636f, -1f);
						tempRotation = new Vector3(0f, 70f, 0f);
						tempRotationEuler = PlayerP2.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP2.transform.rotation = tempRotationEuler;
						Player2Anim.SetTrigger("FALost");
					}

					//player3Pos
					if (PlayerP3 && !Player3Dead)
					{
						PlayerP3.transform.position = new Vector3(-3.6f, -0.636f, 0.37f);
						tempRotation = new Vector3(0f, 100f, 0f);
						tempRotationEuler = PlayerP3.transform.rotation;
						tempRotationEuler.eulerAngles = tempRotation;
						PlayerP3.transform.rotation = tempRotationEuler;
						Player3Anim.SetTrigger("FALost");
					}
				}
			}
			//show results
			if (TimeShowResults < 0 && TimeShowResults > -0.5f)
			{
				ResultadosGO.SetActive(true);
				ResultadosBoxIn = true;
                //Secure points posting
                if (!SecurePoints )
                    if (!FraudRound )
                        if (!FalhaDeConexao)
                        {
                            SecurePoints = true;
                            StartCoroutine(CallSecurePoints());
                        }
			}

			// Same growth as the exit box: 5 units per second until either axis reaches 1.
			if (ResultadosBoxIn)
				if (ResultadosGO.transform.localScale.x < 1 && ResultadosGO.transform.localScale.y < 1)
				{
					var tempScalex = ResultadosGO.transform.localScale.x + 5 * Time.fixedDeltaTime;
					var tempScaleVectorx = ResultadosGO.transform.localScale;
					tempScaleVectorx.x = tempScalex;
					ResultadosGO.transform.localScale = tempScaleVectorx;
					var tempScaley = ResultadosGO.transform.localScale.y + 5 * Time.fixedDeltaTime;
					var tempScaleVectory = ResultadosGO.transform.localScale;
					tempScaleVectory.y = tempScaley;
					ResultadosGO.transform.localScale = tempScaleVectory;
				}
				else

					ResultadosBoxIn = false;

			// Mirror shrink of the results box, stopping once either axis reaches 0.
			if (ResultadosBoxOut)
				if (ResultadosGO.transform.localScale.x > 0 && ResultadosGO.transform.localScale.y > 0)
				{
					var tempScalex = ResultadosGO.transform.localScale.x - 5 * Time.fixedDeltaTime;
					var tempScaleVectorx = ResultadosGO.transform.localScale;
					tempScaleVectorx.x = tempScalex;
					ResultadosGO.transform.localScale = tempScaleVectorx;
					var tempScaley = ResultadosGO.transform.localScale.y - 5 * Time.fixedDeltaTime;
					var tempScaleVectory = ResultadosGO.transform.localScale;
					tempScaleVectory.y = tempScaley;
					ResultadosGO.transform.localScale = tempScaleVectory;
				}
				else
					ResultadosBoxOut = false;
		}
    }

	/// <summary>
	/// Waits two seconds, updates the round and win counters for this machine's slot, builds the
	/// form and posts it. When the request finishes, PointsSended is set, which GoToExitGame2 waits
	/// on.
	/// </summary>
	public IEnumerator CallSecurePoints()
    {
        yield return new WaitForSeconds(2);
        Partidas += 1;
        // The slot's win flag decides whether the streak goes up or resets. For example, with
        // Vitorias at 2, a win makes it 3 and a loss makes it 0.
        if (MyClientNumber == 0)
            if (Player1Win)
                Vitorias += 1;
            else
                Vitorias = 0;

        if (MyClientNumber == 1)
            if (Player2Win)
                Vitorias += 1;
            else
                Vitorias = 0;

        if (MyClientNumber == 2)
            if (Player3Win)
                Vitorias += 1;
            else
                Vitorias = 0;

        if (MyClientNumber == 3)
            if (Player4Win)
                Vitorias += 1;
            else
                Vitorias = 0;

        WWWForm form = new WWWForm();
        // Account fields are read from PlayerPrefs; the date is local time in "dd/MM/yyyy HH:mm"
        // format.
        form.AddField("DigitedUsernameInGame", PlayerPrefs.GetString("PlayerUsername").ToString());
        form.AddField("DigitedPasswordInGame", PlayerPrefs.GetString("PlayerPass").ToString());
        form.AddField("ObjectsthrowedUserInGame", PlayerThroweds);
        form.AddField("SelectedGame", "BB");
        form.AddField("LastDataPlayedInGame", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"));

        // Posted points are the slot's score times 3 on a win and times 2 otherwise, so 50 points
        // gives 150 or 100.
        if (MyClientNumber == 0)
        {
            form.AddField("ObjectshitontargetUserInGame", Player1DoneTimes);
            if (Player1Win)
                form.AddField("PointsUserInGame", Player1Points * 3);
            else
                form.AddField("PointsUserInGame", Player1Points * 2);
        }
        if (MyClientNumber == 1)
        {
            form.AddField("ObjectshitontargetUserInGame", Player2DoneTimes);
            if (Player2Win)
                form.AddField("PointsUserInGame", Player2Points * 3);
            else
                form.AddField("PointsUserInGame", Player2Points * 2);
        }
        if (MyClientNumber == 2)
        {
            form.AddField("ObjectshitontargetUserInGame", Player3DoneTimes);
            if (Player3Win)
                form.AddField("PointsUserInGame", Player3Points * 3);
            else
                form.AddField("PointsUserInGame", Player3Points * 2);
        }
        if (MyClientNumber == 3)
        {
            form.AddField("ObjectshitontargetUserInGame", Player4DoneTimes);
            if (Player4Win)
                form.AddField("PointsUserInGame", Player4Points * 3);
            else
                form.AddField("PointsUserInGame", Player4Points * 2);
        }


        form.AddField("RoundsUserInGame", Partidas);
        form.AddField("WinsUserInGame", Vitorias);

        // Yielding on the WWW object pauses the coroutine until the request completes or fails.
        WWW w = new WWW("https://scores.example/games/updatescores.php", form);
        yield return w;

        // Both outcomes set PointsSended, so an exit waiting on the post goes ahead even when the
        // request reports an error.
        if (w.error != null)
            PointsSended = true;
        else
            PointsSended = true;
    }

    /// <summary>
    /// Used by the lobby timeout and by the pause handler. After a short wait it collects garbage,
    /// waits for unused assets to unload, then loads the return-menu scene.
    /// </summary>
    public IEnumerator ReturntToScreenNoPlayers()
    {
        yield return new WaitForSeconds(0.1f);
        System.GC.Collect();
        AsyncOperation unloader = Resources.UnloadUnusedAssets();
        while (!unloader.isDone)
            yield return null;
        Application.LoadLevel("ReturnMenuScreen");
    }

    /// <summary>
    /// The two-second delay keeps the connection-failure panel on screen before the scene changes.
    /// </summary>
    public IEnumerator ReturntToScreenNoServer()
    {
        yield return new WaitForSeconds(2);
        System.GC.Collect();
        AsyncOperation unloader = Resources.UnloadUnusedAssets();
        while (!unloader.isDone)
            yield return null;
        Application.LoadLevel("ReturnMenuScreen");
    }

	/// <summary>
	/// Public entry point that only starts ProcedureReturn.
	/// </summary>
	public void RestartGame()
    {
		StartCoroutine(ProcedureReturn ());
    }

	/// <summary>
	/// The host also unregisters from the master server; clients only disconnect. The scene change
	/// then waits until an object named "ADSReturned" exists.
	/// </summary>
	public IEnumerator ProcedureReturn()
    {
        yield return new WaitForSeconds(0.1f);
        if (MyClientNumber == 0)
        {
            Network.Disconnect();
            MasterServer.UnregisterHost();
        }
        if (MyClientNumber == 1 || MyClientNumber == 2 || MyClientNumber == 3)
            Network.Disconnect();

        yield return new WaitUntil(() => GameObject.Find("ADSReturned"));
        System.GC.Collect();
		AsyncOperation unloader = Resources.UnloadUnusedAssets();
		while (!unloader.isDone)
			yield return null;
        Application.LoadLevel("ReturnMenuScreen");
    }

    /// <summary>
    /// Starts shrinking the exit box and hands off to CancelExitGame2 to close it.
    /// </summary>
    public void CancelExitGame()
    {
        ExitGameBoxOut = true;
        StartCoroutine(CancelExitGame2());
    }

    /// <summary>
    /// ExitGame stays true until the box has shrunk and been hidden, so Escape cannot reopen it
    /// during the animation.
    /// </summary>
    public IEnumerator CancelExitGame2()
    {
        yield return new WaitForSeconds(1);
        ExitGameGO.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        ExitGame = false;
    }

    /// <summary>
    /// Exit after the match: GoToExitGame2 waits for PointsSended, which CallSecurePoints sets once
    /// its post finishes.
    /// </summary>
    public void GoToExitGame()
    {
        ExitGameBoxOut = true;
        StartCoroutine(GoToExitGame2());
    }

    /// <summary>
    /// Setting PointsSended here lets GoToExitGame2 continue without waiting for a score post that
    /// will not happen.
    /// </summary>
    public void GoToExitGameBeforeStart()
    {
        ExitGameBoxOut = true;
        StartCoroutine(GoToExitGame2());
        PointsSended = true;
    }

    /// <summary>
    /// exitManually keeps the disconnect branch in FixedUpdate from showing the failure panel. The
    /// scene loads only once PointsSended is true.
    /// </summary>
    public IEnumerator GoToExitGame2()
    {
        if (MyClientNumber == 0)
        {
            exitManually = true;
            Network.Disconnect();
            MasterServer.UnregisterHost();
        }
        if (MyClientNumber == 1 || MyClientNumber == 2 || MyClientNumber == 3)
        {
            exitManually = true;
            Network.Disconnect();
        }
        yield return new WaitForSeconds(1);
        ExitGameGO.SetActive(false);
        yield return new WaitUntil(() => PointsSended);
        System.GC.Collect();
        AsyncOperation unloader = Resources.UnloadUnusedAssets();
        while (!unloader.isDone)
            yield return null;
        Application.LoadLevel("ReturnMenuScreen");
        yield return new WaitForSeconds(0.1f);

    }

    /// <summary>
    /// Setting maxConnections to 0 closes the lobby to newcomers before the match is released to
    /// the clients already connected.
    /// </summary>
    public void ServerStartGameManually()
    {
        Network.maxConnections = 0;
        StartCoroutine(DisableButtons());
    }

    /// <summary>
    /// Sets the gate locally and sends it to all clients, which releases the Start waits on every
    /// machine. Then the lobby count and start button are hidden.
    /// </summary>
    public IEnumerator DisableButtons()
    {
        yield return new WaitForSeconds(0.1f);
        AllPlayersLoadedScene = true;
        NetView.RPC("OnlineAllPlayersLoadedScene", RPCMode.Others, AllPlayersLoadedScene);
        NumeroDeJogadoresGO.SetActive(false);
        StartGameManuallyGO.SetActive(false);
    }

    /// <summary>
    /// Unity calls this on the host when a client leaves. Removing that player's buffered RPCs and
    /// network-spawned objects makes its player object disappear, which the win check counts as
    /// out.
    /// </summary>
    public void OnPlayerDisconnected(NetworkPlayer networkPlayer)
    {
        Network.RemoveRPCs(networkPlayer);
        Network.DestroyPlayerObjects(networkPlayer);
    }

	/// <summary>
	/// Name RPCs, one per slot. Each machine sends only its own slot, as set up in Start.
	/// </summary>
	[RPC]
	public void OnlinePlayerName(string NewPlayerName)
    {
        PlayerName = NewPlayerName;
    }

	[RPC]
	public void OnlinePlayer2Name(string NewPlayer2Name)
    {
        Player2Name = NewPlayer2Name;
    }
	[RPC]
	public void OnlinePlayer3Name(string NewPlayer3Name)
    {
        Player3Name = NewPlayer3Name;
    }
	[RPC]
	public void OnlinePlayer4Name(string NewPlayer4Name)
    {
        Player4Name = NewPlayer4Name;
    }

	/// <summary>
	/// Clients receive the host's start release here; this is the value their WaitUntil calls in
	/// Start are polling.
	/// </summary>
	[RPC]
	public void OnlineAllPlayersLoadedScene(bool newAllPlayersLoadedScene)
    {
        AllPlayersLoadedScene = newAllPlayersLoadedScene;
    }

	//controles para iniciar a partida
	[RPC]
	public void OnlineWaitClient1LoadScene(bool NewWaitClient1LoadScene)
	{
		WaitClient1LoadScene = NewWaitClient1LoadScene;
	}

	[RPC]
	public void OnlineWaitClient2LoadScene(bool NewWaitClient2LoadScene)
	{
		WaitClient2LoadScene = NewWaitClient2LoadScene;
	}

	[RPC]
	public void OnlineWaitClient3LoadScene(bool NewWaitClient3LoadScene)
	{
		WaitClient3LoadScene = NewWaitClient3LoadScene;
	}

	/// <summary>
	/// Overwrites both values on every host broadcast, so the client's countdown follows the host's
	/// rather than drifting on its own.
	/// </summary>
	[RPC]
	public void OnlineStartCountTime(bool NewStartCountTime, float NewTimeForStart)
    {
        StartCountTime = NewStartCountTime;
        TimeForStart = NewTimeForStart;
    }

	//controle de envio de pontos do host para os clientes
	[RPC]
	public void OnlineSendPoints(int NewPlayer2Points, int NewPlayer3Points, int NewPlayer4Points, int NewPlayer2DoneTimes, int NewPlayer3DoneTimes, int NewPlayer4DoneTimes)
    {
        Player2Points = NewPlayer2Points;
        Player3Points = NewPlayer3Points;
        Player4Points = NewPlayer4Points;
        Player2DoneTimes = NewPlayer2DoneTimes;
        Player3DoneTimes = NewPlayer3DoneTimes;
        Player4DoneTimes = NewPlayer4DoneTimes;
    }
}
