/*
 * Runs a Unity legacy-networking matchmaking flow for a menu scene. It first checks that the
 * master server is reachable by briefly hosting and registering a hidden test game. It then tries
 * to join a listed game with a free slot or hosts a new one, and loads the multiplayer loading
 * scene. Network and master-server callbacks set shared flags (MasterServerUp, CallTestConnection,
 * RefreshFinished, CallJoinGame, CallStartServer), and Update and OnGUI read those flags every
 * frame to choose the next step. Failed joins are retried up to five times before the player hosts
 * instead, and a 10 second watchdog in Update gives up on a master server that never answers.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Multiplayer : MonoBehaviour
{
    /// <summary>
    /// Sets the registration names and the two timers. The test pair of names differs from the game
    /// pair, so the hidden test registration never shows up when RequestHostList(typeName) lists
    /// real games.
    /// </summary>
    public Multiplayer()
    {
        typeName = "FightArenaMiniBattleBashNewPhysics";
        gameName = "FAMGSMFRoomNewPhysics";
        typeNameTest = "FAMGSMFTestServer";
        gameNameTest = "FAMGSMFTestServerRoom";
        RefreshConnectedPlayersTime = 5;
        CheckStatusMasterServerManualTime = 10;
    }

    /// <summary>
    /// Runs as a coroutine on scene start. It points the networking layer at the master server,
    /// resets the labels, and may start the reachability test.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // The status, button and player-count labels are written only when this value is 0, 1 or 2
        // (Portuguese, English, Spanish texts). Any other value leaves the labels unchanged
        // everywhere in this class.
        SelectedLanguage = PlayerPrefs.GetInt("UserSelectedLanguage");
        // Disconnecting and unregistering first clears any session or registration left from an
        // earlier scene, before the addresses change and a new test server starts.
        Network.Disconnect();
        MasterServer.UnregisterHost();
        // -1 is SleepTimeout.NeverSleep, which keeps the device screen awake while matchmaking
        // runs.
        Screen.sleepTimeout = -1;
        MasterServer.ipAddress = "masterserver.example";
        MasterServer.port = 23466;
        Network.natFacilitatorIP = "masterserver.example";
        Network.natFacilitatorPort = 50005;
        if (SelectedLanguage == 0)
            MultiplayerTotalPlayersText.text = "Jogadores: 0";
        if (SelectedLanguage == 1)
            MultiplayerTotalPlayersText.text = "Players: 0";
        if (SelectedLanguage == 2)
            MultiplayerTotalPlayersText.text = "Jugadores: 0";
        // The button text switches to the waiting text only after a one second delay.
        yield return new WaitForSeconds(1);
        if (SelectedLanguage == 0)
            MultiplayerButtonText.text = "Aguarde...";
        if (SelectedLanguage == 1)
            MultiplayerButtonText.text = "Wait...";
        if (SelectedLanguage == 2)
            MultiplayerButtonText.text = "Espere...";
        // The test runs only when the game is not auto-restarting, the player did not enter via
        // enterWithoutCadastro, and the stored int under that key is nonzero. Otherwise
        // MasterServerUp stays false, and the first RefreshListAgain call starts the test instead.
        if (!GameOffLineControl.AutomaticRestartGame && !LoadingScreenAndMyName.enterWithoutCadastro && PlayerPrefs.GetInt("jknn1kn23n974jfkjkuoi93u8hu") != 0)
        {
            CallTestConnection = true;
            MasterServerTest();
            // Arms the Update watchdog, which counts CheckStatusMasterServerManualTime down from
            // 10 seconds.
            CheckStatusMasterServerManual = true;
        }
    }

    /// <summary>
    /// Entry point for a new matchmaking attempt. It does nothing while a test is in progress. If
    /// an earlier test succeeded, it starts the host-list refresh; otherwise it reruns the test
    /// with a fresh 10 second watchdog.
    /// </summary>
    public virtual void RefreshListAgain()
    {
        if (!CallTestConnection)
        {
            if (SelectedLanguage == 0)
                MultiplayerButtonText.text = "Aguarde...";
            if (SelectedLanguage == 1)
                MultiplayerButtonText.text = "Wait...";
            if (SelectedLanguage == 2)
                MultiplayerButtonText.text = "Espere...";
            if (MasterServerUp)
                StartCoroutine_Auto(RefreshHostList());
            else
            {
                CallTestConnection = true;
                if (SelectedLanguage == 0)
                {
                    MultiplayerStatusText.text = "Status do servidor: Verificando...";
                    MultiplayerTotalPlayersText.text = "Jogadores: 0";
                }
                if (SelectedLanguage == 1)
                {
                    MultiplayerStatusText.text = "Server Status: Checking...";
                    MultiplayerTotalPlayersText.text = "Players: 0";
                }
                if (SelectedLanguage == 2)
                {
                    MultiplayerStatusText.text = "Estado d. servidor: Comprobacion...";
                    MultiplayerTotalPlayersText.text = "Jugadores: 0";
                }
                MasterServerTest();
                // Clearing GameShowedError re-enables the watchdog timeout message, which
                // OnFailedToConnect suppresses by setting this flag.
                GameShowedError = false;
                CheckStatusMasterServerManual = true;
                CheckStatusMasterServerManualTime = 10;
            }
        }
    }

    /// <summary>
    /// Acts on the host list once RefreshFinished is set and this instance is neither client nor
    /// server. The Call* flags make each action fire once, even though OnGUI can run several times
    /// per frame.
    /// </summary>
    public virtual void OnGUI()
    {
        if (!Network.isClient && !Network.isServer && RefreshFinished && MasterServerUp)
        {
            if (hostList != null)
            {
                // Per host: a host with a free slot triggers one join attempt. A full host
                // triggers hosting only when no host in the list has room. Example: hosts at 2/2
                // and 1/2 join the second one, and the first is skipped because HasOpenHost finds
                // the open one.
                for (int i = 0; i < hostList.Length; i++)
                    if (hostList[i].connectedPlayers != hostList[i].playerLimit)
                    {
                        if (!CallJoinGame)
                        {
                            if (SelectedLanguage == 0)
                                MultiplayerStatusText.text = "Conectando a uma partida...";
                            if (SelectedLanguage == 1)
                                MultiplayerStatusText.text = "Connecting to a game...";
                            if (SelectedLanguage == 2)
                                MultiplayerStatusText.text = "Conexion a un juego...";
                            // Starts the 8 second check before connecting; that coroutine decides
                            // whether this attempt is retried.
                            StartCoroutine_Auto(CheckClienteConnected());
                            CallJoinGame = true;
                            // The host actually connected to is offset by nextServer from the one
                            // tested for a free slot.
                            Network.Connect(hostList[i + nextServer]);
                            // The host's comment carries the map index that StartServer
                            // registered, so the joining client loads the same map in MyServer.
                            Map = hostList[i].comment;
                        }
                    }
                    else if (!CallStartServer && !HasOpenHost())
                    {
                        if (SelectedLanguage == 0)
                            MultiplayerStatusText.text = "Criando uma partida...";
                        if (SelectedLanguage == 1)
                            MultiplayerStatusText.text = "Creating a game...";
                        if (SelectedLanguage == 2)
                            MultiplayerStatusText.text = "Creacion de un juego...";
                        CallStartServer = true;
                        Map = ObjectsMenuSelect.Mapa.ToString();
                        StartServer();
                    }
            }
            // An empty or never-filled host list means no game exists, so this player hosts with
            // the map chosen in the menu.
            if (hostList == null && MasterServerUp && !CallStartServer)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Criando uma partida...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Creating a game...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Creacion de un juego...";
                CallStartServer = true;
                Map = ObjectsMenuSelect.Mapa.ToString();
                StartServer();
            }
            // TryReconnectCount reaches exactly 6 after the fifth retry also fails. At that point
            // this player stops joining and hosts instead.
            if (hostList != null && MasterServerUp && TryReconnectCount == 6 && !CallStartServer)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Criando uma partida...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Creating a game...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Creacion de un juego...";
                CallStartServer = true;
                Map = ObjectsMenuSelect.Mapa.ToString();
                StartServer();
            }
        }
        // Once a client has joined, setting maxConnections to 0 makes the server refuse any
        // further connections.
        if (Network.isServer && Network.connections.Length > 0)
            Network.maxConnections = 0;
    }

    /// <summary>
    /// Returns true as soon as any listed host has connectedPlayers different from playerLimit. An
    /// empty list returns false. Expects hostList to be non-null.
    /// </summary>
    private bool HasOpenHost()
    {
        for (int j = 0; j < hostList.Length; j++)
            if (hostList[j].connectedPlayers != hostList[j].playerLimit)
                return true;
        return false;
    }

    /// <summary>
    /// Starts a NAT-enabled server on port 25000 and registers it under the game type, with the map
    /// index as the host comment that joining clients read. maxConnections is then replaced by
    /// MaxPlayers.
    /// </summary>
    public virtual void StartServer()
    {
        Network.InitializeServer(5, 25000, true);
        MasterServer.RegisterHost(typeName, gameName, Map);
        Network.maxConnections = MaxPlayers;
    }

    /// <summary>
    /// Reachability probe: hosting and registering under the test type makes the master server
    /// answer with a registration event in OnMasterServerEvent. maxConnections of 0 keeps anyone
    /// from joining this temporary server.
    /// </summary>
    public virtual void MasterServerTest()
    {
        Network.InitializeServer(5, 25000, true);
        MasterServer.RegisterHost(typeNameTest, gameNameTest);
        Network.maxConnections = 0;
    }

    /// <summary>
    /// Unity calls this after InitializeServer. During a test it only updates the status text; for
    /// a real game it starts MyServer to load the level.
    /// </summary>
    public virtual void OnServerInitialized()
    {
        if (CallTestConnection)
            if (MasterServerUp)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Comunicacao com o servidor ok :)";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Communication with the server OK :)";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "La comunicación con el servidor OK :)";
            }
            else
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Testando comunicacao com o servidor :)";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Testing communication with the server :)";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Prueba de comunicacion con el servidor :)";
            }
        else
            StartCoroutine_Auto(MyServer());
    }

    /// <summary>
    /// Each frame it copies the master server's host list, updates the player-count label, and runs
    /// the reachability watchdog.
    /// </summary>
    public virtual void Update()
    {
        // Only a non-empty poll replaces hostList, so an empty reply keeps the previous list.
        if (MasterServerUp && MasterServer.PollHostList().Length > 0)
            hostList = MasterServer.PollHostList();
        // ShowPlayers is turned on by DisconnectTestServer about 1.3 seconds after a successful
        // test.
        if (ShowPlayers && !CallTestConnection)
        {
            if (SelectedLanguage == 0)
                MultiplayerTotalPlayersText.text = ("Jogadores: " + ConnectedPlayers);
            if (SelectedLanguage == 1)
                MultiplayerTotalPlayersText.text = ("Players: " + ConnectedPlayers);
            if (SelectedLanguage == 2)
                MultiplayerTotalPlayersText.text = ("Jugadores: " + ConnectedPlayers);
            // The label is written before the count is recomputed, so it shows the value from the
            // previous frame.
            if (hostList != null || Teste)
            {
                // Each pass overwrites ConnectedPlayers. For example, two hosts with 1 and 3
                // players end with 2 + 3 = 5: the list length plus the last host's count.
                for (int i = 0; i < hostList.Length; i++)
                    ConnectedPlayers = hostList.Length + hostList[i].connectedPlayers;
            }
        }
        if (CheckStatusMasterServerManual)
        {
            CheckStatusMasterServerManualTime -= Time.deltaTime;
            // Fires once the countdown goes below zero, unless OnFailedToConnect already showed an
            // error. Clearing both flags stops the countdown and lets RefreshListAgain start a new
            // test.
            if (!(CheckStatusMasterServerManualTime >= 0) && !GameShowedError)
            {
                MasterServerUp = false;
                if (SelectedLanguage == 0)
                {
                    MultiplayerButtonText.text = "Verificar";
                    MultiplayerStatusText.text = "Tempo maximo de resposta atingido :(";
                    MultiplayerTotalPlayersText.text = "Jogadores: 0";
                }
                if (SelectedLanguage == 1)
                {
                    MultiplayerButtonText.text = "Check";
                    MultiplayerStatusText.text = "Maximum response time reached :(";
                    MultiplayerTotalPlayersText.text = "Players: 0";
                }
                if (SelectedLanguage == 2)
                {
                    MultiplayerButtonText.text = "Comprobar";
                    MultiplayerStatusText.text = "Tiempo de respuesta maximo alcanzado :(";
                    MultiplayerTotalPlayersText.text = "Jugadores: 0";
                }
                CheckStatusMasterServerManual = false;
                CallTestConnection = false;
            }
        }
    }

    /// <summary>
    /// Waits until any client connection has closed, resets join state, requests the game list, and
    /// sets RefreshFinished after about 3.1 seconds so OnGUI can act on whatever Update has polled
    /// by then. If the server is not known to be up, it reruns the test instead.
    /// </summary>
    public virtual IEnumerator RefreshHostList()
    {
        while (Network.isClient)
            yield return null;
        ClientConnected = false;
        isUsingChat = false;
        ErrorByOther = false;
        // Hides the chat object if one is active; Find only locates active objects.
        if (GameObject.Find("Chat"))
            GameObject.Find("Chat").SetActive(false);
        if (SelectedLanguage == 0)
            MultiplayerStatusText.text = "Verificando jogos disponiveis...";
        if (SelectedLanguage == 1)
            MultiplayerStatusText.text = "Checking games available...";
        if (SelectedLanguage == 2)
            MultiplayerStatusText.text = "Comprobacion de juegos disponibles...";
        if (MasterServerUp)
        {
            TryPlayOnline = true;
            // The flag is cleared right before the check, so the host-list request is always sent
            // here.
            isRefreshingHostList = false;
            if (!isRefreshingHostList)
            {
                isRefreshingHostList = true;
                MasterServer.RequestHostList(typeName);
                // The wait gives the master server time to reply before OnGUI reads hostList;
                // RefreshFinished is what OnGUI waits for.
                yield return new WaitForSeconds(3);
                yield return new WaitForSeconds(0.1f);
                RefreshFinished = true;
            }
        }
        else
        {
            if (SelectedLanguage == 0)
            {
                MultiplayerStatusText.text = "Status do servidor: Verificando...";
                MultiplayerTotalPlayersText.text = "Jogadores: 0";
            }
            if (SelectedLanguage == 1)
            {
                MultiplayerStatusText.text = "Server Status: Checking...";
                MultiplayerTotalPlayersText.text = "Players: 0";
            }
            if (SelectedLanguage == 2)
            {
                MultiplayerStatusText.text = "Estado del servidor: Comprobacion...";
                MultiplayerTotalPlayersText.text = "Jugadores: 0";
            }
            CallTestConnection = true;
            MasterServerTest();
        }
    }

    /// <summary>
    /// Sends the host-list request without waiting or setting RefreshFinished, so Update can fill
    /// hostList for the player count without OnGUI joining or hosting.
    /// </summary>
    public virtual void RefreshHostList2()
    {
        isRefreshingHostList = false;
        if (!isRefreshingHostList)
        {
            isRefreshingHostList = true;
            MasterServer.RequestHostList(typeName);
        }
    }

    /// <summary>
    /// Unity calls this on a successful join. It stores this client's network player id under
    /// MyClientNumber; the host stores "0" in MyServer. ClientConnected tells CheckClienteConnected
    /// that the join worked.
    /// </summary>
    public virtual void OnConnectedToServer()
    {
        PlayerPrefs.SetString("MyClientNumber", Network.player.ToString());
        ClientConnected = true;
        StartCoroutine_Auto(MyServer());
    }

    /// <summary>
    /// Ends a successful test after one second. CallTestConnection is cleared, which lets
    /// RefreshListAgain proceed and lets Update show player counts. ErrorByOther is set, so
    /// connection failures before the next RefreshHostList are ignored by OnFailedToConnect. The
    /// watchdog is stopped.
    /// </summary>
    public virtual IEnumerator MyServerTeste()
    {
        yield return new WaitForSeconds(1);
        if (MasterServerUp)
        {
            CallTestConnection = false;
            ErrorByOther = true;
            if (SelectedLanguage == 0)
                MultiplayerStatusText.text = "Teste com o servidor Concluido :)";
            if (SelectedLanguage == 1)
                MultiplayerStatusText.text = "Test the server was Done :)";
            if (SelectedLanguage == 2)
                MultiplayerStatusText.text = "Probar el servidor estaba hecho :)";
            CheckStatusMasterServerManual = false;
            yield return new WaitForSeconds(0.5f);
            if (SelectedLanguage == 0)
            {
                MultiplayerStatusText.text = "Status do servidor: Online :)";
                MultiplayerButtonText.text = "MultiJogador";
            }
            if (SelectedLanguage == 1)
            {
                MultiplayerStatusText.text = "Server Status: Online :)";
                MultiplayerButtonText.text = "Multiplayer";
            }
            if (SelectedLanguage == 2)
            {
                MultiplayerStatusText.text = "Estado del servidor: En Linea :)";
                MultiplayerButtonText.text = "Multijugador";
            }
        }
    }

    /// <summary>
    /// Loads the multiplayer loading scene one second after hosting or joining. It first maps the
    /// Map string to LoadingScreenAndMyName.multiplayerMap and waits for unused assets to unload.
    /// Map values other than "0" to "4" leave multiplayerMap unchanged.
    /// </summary>
    public virtual IEnumerator MyServer()
    {
        yield return new WaitForSeconds(1);
        // The unload starts before the one-second-old state is checked; both branches wait on it
        // after a GC.Collect so freed memory is reclaimed before the scene switch.
        AsyncOperation unloader = Resources.UnloadUnusedAssets();
        if (Network.isServer)
        {
            MyClientNumber = 0;
            PlayerPrefs.SetString("MyClientNumber", MyClientNumber.ToString());
            if (Map == "0")
                LoadingScreenAndMyName.multiplayerMap = 0;
            if (Map == "1")
                LoadingScreenAndMyName.multiplayerMap = 1;
            if (Map == "2")
                LoadingScreenAndMyName.multiplayerMap = 2;
            if (Map == "3")
                LoadingScreenAndMyName.multiplayerMap = 3;
            if (Map == "4")
                LoadingScreenAndMyName.multiplayerMap = 4;
            System.GC.Collect();
            while (!unloader.isDone)
                yield return null;
            Application.LoadLevel("LoadingScreenMP");
        }
        // A client that is using chat stays in this scene and does not load the level.
        if (!isUsingChat && Network.isClient)
        {
            if (Map == "0")
                LoadingScreenAndMyName.multiplayerMap = 0;
            if (Map == "1")
                LoadingScreenAndMyName.multiplayerMap = 1;
            if (Map == "2")
                LoadingScreenAndMyName.multiplayerMap = 2;
            if (Map == "3")
                LoadingScreenAndMyName.multiplayerMap = 3;
            if (Map == "4")
                LoadingScreenAndMyName.multiplayerMap = 4;
            System.GC.Collect();
            while (!unloader.isDone)
                yield return null;
            Application.LoadLevel("LoadingScreenMP");
        }
    }

    /// <summary>
    /// Unity calls this when Network.Connect fails. Failures while ErrorByOther is set (after a
    /// test, before the next refresh) are ignored. Otherwise it shows the error and clears
    /// hostList, CallJoinGame, TryPlayOnline, CallTestConnection and the watchdog. GameShowedError
    /// keeps the watchdog from overwriting the message.
    /// </summary>
    public virtual void OnFailedToConnect(NetworkConnectionError error)
    {
        Debug.Log("Could not connect to server: " + error);
        if (!ErrorByOther)
        {
            if (SelectedLanguage == 0)
            {
                MultiplayerStatusText.text = "Houve um erro ao se conectar :(";
                MultiplayerTotalPlayersText.text = "Jogadores: 0";
                MultiplayerButtonText.text = "Verificar";
            }
            if (SelectedLanguage == 1)
            {
                MultiplayerStatusText.text = "There was an error connecting :(";
                MultiplayerTotalPlayersText.text = "Players: 0";
                MultiplayerButtonText.text = "Check";
            }
            if (SelectedLanguage == 2)
            {
                MultiplayerStatusText.text = "Se ha producido un error al conectarse :(";
                MultiplayerTotalPlayersText.text = "Jugadores: 0";
                MultiplayerButtonText.text = "Comprobar";
            }
            GameShowedError = true;
            hostList = null;
            CallJoinGame = false;
            TryPlayOnline = false;
            CallTestConnection = false;
            CheckStatusMasterServerManual = false;
            if (SelectedLanguage == 0)
            {
                MultiplayerStatusText.text = "Houve um erro ao se conectar :(";
                MultiplayerTotalPlayersText.text = "Jogadores: 0";
                MultiplayerButtonText.text = "Verificar";
            }
            if (SelectedLanguage == 1)
            {
                MultiplayerStatusText.text = "There was an error connecting :(";
                MultiplayerTotalPlayersText.text = "Players: 0";
                MultiplayerButtonText.text = "Check";
            }
            if (SelectedLanguage == 2)
            {
                MultiplayerStatusText.text = "Se ha producido un error al conectarse :(";
                MultiplayerTotalPlayersText.text = "Jugadores: 0";
                MultiplayerButtonText.text = "Comprobar";
            }
            GameShowedError = true;
            hostList = null;
            CallJoinGame = false;
            TryPlayOnline = false;
            CallTestConnection = false;
            CheckStatusMasterServerManual = false;
            if (SelectedLanguage == 0)
            {
                MultiplayerStatusText.text = "Houve um erro ao se conectar :(";
                MultiplayerTotalPlayersText.text = "Jogadores: 0";
                MultiplayerButtonText.text = "Verificar";
            }
            if (SelectedLanguage == 1)
            {
                MultiplayerStatusText.text = "There was an error connecting :(";
                MultiplayerTotalPlayersText.text = "Players: 0";
                MultiplayerButtonText.text = "Check";
            }
            if (SelectedLanguage == 2)
            {
                MultiplayerStatusText.text = "Se ha producido un error al conectarse :(";
                MultiplayerTotalPlayersText.text = "Jugadores: 0";
                MultiplayerButtonText.text = "Comprobar";
            }
            GameShowedError = true;
            hostList = null;
            CallJoinGame = false;
            TryPlayOnline = false;
            CallTestConnection = false;
            CheckStatusMasterServerManual = false;
            MultiplayerStatusText.text = "Falha ao conectar com o servidor :(";
            MultiplayerTotalPlayersText.text = "Jogadores: 0";
            MultiplayerButtonText.text = "Verificar";
            GameShowedError = true;
            hostList = null;
            CallJoinGame = false;
            TryPlayOnline = false;
            CallTestConnection = false;
            CheckStatusMasterServerManual = false;
        }
    }

    /// <summary>
    /// Only events received while a test is running are handled. A failed registration marks the
    /// server down and tears down the test host. A successful one marks it up, then finishes the
    /// test and shuts down the test host.
    /// </summary>
    public virtual void OnMasterServerEvent(MasterServerEvent MSevent)
    {
        if (CallTestConnection)
        {
            if (MSevent == MasterServerEvent.RegistrationFailedNoServer)
            {
                if (SelectedLanguage == 0)
                {
                    MultiplayerStatusText.text = "Houve um erro ao se conectar :(";
                    MultiplayerTotalPlayersText.text = "Jogadores: 0";
                    MultiplayerButtonText.text = "Verificar";
                }
                if (SelectedLanguage == 1)
                {
                    MultiplayerStatusText.text = "There was an error connecting :(";
                    MultiplayerTotalPlayersText.text = "Players: 0";
                    MultiplayerButtonText.text = "Check";
                }
                if (SelectedLanguage == 2)
                {
                    MultiplayerStatusText.text = "Se ha producido un error al conectarse :(";
                    MultiplayerTotalPlayersText.text = "Jugadores: 0";
                    MultiplayerButtonText.text = "Comprobar";
                }
                MasterServerUp = false;
                Network.Disconnect();
                MasterServer.UnregisterHost();
            }
            if (MSevent == MasterServerEvent.RegistrationSucceeded)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Finalizando o teste com o Servidor :)";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Finishing the test with the server :)";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Finalizacion de la prueba con el servidor :)";
                MasterServerUp = true;
                StartCoroutine_Auto(MyServerTeste());
                StartCoroutine_Auto(DisconnectTestServer());
            }
        }
    }

    /// <summary>
    /// Shuts down the temporary test server 0.1 seconds after registration succeeds. It then
    /// enables the chat object, prefetches the game list 0.2 seconds later, and shows player counts
    /// one second after that.
    /// </summary>
    public virtual IEnumerator DisconnectTestServer()
    {
        yield return new WaitForSeconds(0.1f);
        Network.Disconnect();
        MasterServer.UnregisterHost();
        chatComponentGO.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        RefreshHostList2();
        yield return new WaitForSeconds(1);
        ShowPlayers = true;
    }

    /// <summary>
    /// Started by each join attempt. After 8 seconds it decides between success, a retry through
    /// RefreshHostList, or, after five failed retries, leaving TryReconnectCount at 6 so OnGUI
    /// hosts instead.
    /// </summary>
    public virtual IEnumerator CheckClienteConnected()
    {
        yield return new WaitForSeconds(8);
        // Being connected but still in the BattleBash scene after 8 seconds counts as a stuck
        // join. The count is forced to 6, and the increment below raises it past the retry limit,
        // so the retry block is skipped and a refresh runs after 2 seconds.
        if (ClientConnected && Application.loadedLevelName == "BattleBash")
        {
            if (SelectedLanguage == 0)
                MultiplayerStatusText.text = "Erro ao se conectar";
            if (SelectedLanguage == 1)
                MultiplayerStatusText.text = "Error connecting";
            if (SelectedLanguage == 2)
                MultiplayerStatusText.text = "Error al conectar";
            TryReconnectCount = 6;
            Network.Disconnect();
            isRefreshingHostList = false;
            CallJoinGame = false;
            RefreshFinished = false;
            TryPlayOnline = false;
            yield return new WaitForSeconds(2);
            StartCoroutine_Auto(RefreshHostList());
        }
        // Counts attempts. Example: the first failure makes it 1 and shows "1 of 5"; the sixth
        // failure makes it 6, so no retry runs and OnGUI hosts.
        TryReconnectCount = TryReconnectCount + 1;
        yield return new WaitForSeconds(0.1f);
        if (!ClientConnected && TryReconnectCount <= 5)
        {
            if (SelectedLanguage == 0)
                MultiplayerStatusText.text = "Erro ao se conectar";
            if (SelectedLanguage == 1)
                MultiplayerStatusText.text = "Error connecting";
            if (SelectedLanguage == 2)
                MultiplayerStatusText.text = "Error al conectar";
            yield return new WaitForSeconds(0.5f);
            if (TryReconnectCount == 1)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Tentando Novamente 1 de 5...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Trying Again 1 of 5...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Una vez mas tratando 1 de 5...";
            }
            if (TryReconnectCount == 2)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Tentando Novamente 2 de 5...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Trying Again 2 of 5...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Una vez mas tratando 2 de 5...";
            }
            if (TryReconnectCount == 3)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Tentando Novamente 3 de 5...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Trying Again 3 of 5...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Una vez mas tratando 3 de 5...";
            }
            if (TryReconnectCount == 4)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Tentando Novamente 4 de 5...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Trying Again 4 of 5...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Una vez mas tratando 4 de 5...";
            }
            if (TryReconnectCount == 5)
            {
                if (SelectedLanguage == 0)
                    MultiplayerStatusText.text = "Tentando Novamente 5 de 5...";
                if (SelectedLanguage == 1)
                    MultiplayerStatusText.text = "Trying Again 5 of 5...";
                if (SelectedLanguage == 2)
                    MultiplayerStatusText.text = "Una vez mas tratando 5 de 5...";
            }
            yield return new WaitForSeconds(0.5f);
            if (SelectedLanguage == 0)
                MultiplayerStatusText.text = "Conectando a uma partida...";
            if (SelectedLanguage == 1)
                MultiplayerStatusText.text = "Connecting to a game...";
            if (SelectedLanguage == 2)
                MultiplayerStatusText.text = "Conexion a un juego...";
            // Clearing these flags lets RefreshHostList run again and lets OnGUI make a new join
            // or host decision once the list is refreshed.
            isRefreshingHostList = false;
            CallJoinGame = false;
            RefreshFinished = false;
            TryPlayOnline = false;
            yield return new WaitForSeconds(0.2f);
            StartCoroutine_Auto(RefreshHostList());
        }
    }

    private string typeName;
    private string gameName;
    /// <summary>
    /// Map index as a string. The host sets it from ObjectsMenuSelect.Mapa, and a joining client
    /// reads it from the host's comment.
    /// </summary>
    public string Map;
    /// <summary>
    /// Connection limit applied by StartServer after the server starts.
    /// </summary>
    public int MaxPlayers;
    private string typeNameTest;
    private string gameNameTest;
    public bool isRefreshingHostList;
    public bool RefreshFinished;
    public bool CallStartServer;
    public bool CallJoinGame;
    /// <summary>
    /// True while a reachability test is in progress. It changes how OnServerInitialized and
    /// OnMasterServerEvent behave, and blocks RefreshListAgain and the player-count display.
    /// </summary>
    public bool CallTestConnection;
    public bool ShowPlayers;
    public int ConnectedPlayers;
    public bool TryPlayOnline;
    public float RefreshConnectedPlayersTime;
    /// <summary>
    /// Set only by master-server events and the watchdog. Every join or host step requires it.
    /// </summary>
    public bool MasterServerUp;
    public bool CheckStatusMasterServerManual;
    public float CheckStatusMasterServerManualTime;
    public HostData[] hostList;
    public bool ClientConnected;
    /// <summary>
    /// Join attempts made so far. Values 1 to 5 retry, and 6 triggers hosting in OnGUI.
    /// </summary>
    public int TryReconnectCount;
    public bool GameShowedError;
    public Text TextLOGText;
    public Text ServidoresText;
    public Text ServidoresDisponiveis;
    public Text Conexoes;
    public bool Teste;
    public int MyClientNumber;
    public Text MultiplayerStatusText;
    public Text MultiplayerTotalPlayersText;
    public Text MultiplayerButtonText;
    public int SelectedLanguage;
    public bool isUsingChat;
    public GameObject chatComponentGO;
    /// <summary>
    /// Set after a successful test and cleared by RefreshHostList. While it is set,
    /// OnFailedToConnect ignores failures.
    /// </summary>
    public bool ErrorByOther;
    /// <summary>
    /// Offset added to the host index when OnGUI connects.
    /// </summary>
    public int nextServer;
}
