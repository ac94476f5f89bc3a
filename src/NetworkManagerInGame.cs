/*
 * Runs the in-game network setup for each online mini-game scene, on the server and on every
 * client. Start works out the mini-game from which UI objects exist in the scene. The clients
 * report with the NewPlayerLoadedScene RPC, and the server waits until every connection has
 * reported. The server then spawns the shared props and broadcasts the OnlineAllPlayersLoaded RPC.
 * Each peer then spawns its own character by its client number and puts it at a start point set
 * per scene. The disconnect callbacks clean up the network objects, and on a client they show the
 * lost-connection panel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NetworkManagerInGame : MonoBehaviour
{
	//CARREGAR PLAYER
	public NetworkView NetView;
	public GameObject playerPrefab;
	public GameObject player2Prefab;
	public GameObject player3Prefab;
	public GameObject player4Prefab;
	/// <summary>
	/// Only the server counts here, once for each NewPlayerLoadedScene RPC it gets. Start compares
	/// it with Network.connections.Length to tell when every client has loaded the scene.
	/// </summary>
	public int PlayersLoadedScene;
	/// <summary>
	/// Set only through OnlineAllPlayersLoaded. Every peer's Start waits on it before spawning its
	/// character.
	/// </summary>
	public bool AllPlayersLoaded;
	
	//CARREGAR BOLA E DADOS
	public GameObject BallGrougPrefab;
	/// <summary>
	/// These are the other choices for the ball group. Start picks one when
	/// FAMPVCreateRoomSetas.Objetos is 2 or 3.
	/// </summary>
	public GameObject DadoGrougPrefab;
	public GameObject BoxGrougPrefab;


	//CARREGAR FLAG
	public GameObject FlagPrefab;

	//CARREGAR BOLA SOCCER
	public GameObject SoccerBallPrefab;

	//CARREGAR CANHAO
	public GameObject CanhaoPrefab;

	//CARREGAR CANHAO CANNON WAR
	public GameObject CAWCanhaoGOP1Prefab;
	/// <summary>
	/// Client number 2 spawns this cannon in Cannon War, and client number 1 spawns the P1 version.
	/// </summary>
	public GameObject CAWCanhaoGOP2Prefab;

	//AGUARDANDO JOGADORES
	public GameObject AguardandoJogadoresGO;

	//ROTACIONAR BOLA
	public int BallRandomRotation;
	

	//CONEXAO PERDIDA
	public GameObject ConexaoPerdida;


	//MINIGAMES
	public bool MiniGameFightArena;
	/// <summary>
	/// Each flag is set in Start when that mini-game's UI object is found in the scene. The checks
	/// are independent, so a scene holding more than one of those objects sets more than one flag.
	/// </summary>
	public bool MiniGameDangerBridge;
	public bool MiniGameCaptureTheFlag;
	public bool MiniGameOlympicRace;
	public bool MiniGameCannonWar;
	public bool MiniGameBomberChallenge;
	public bool MiniGameSoccerFunny;

	/// <summary>
	/// Runs as a coroutine. Its wait loops yield a frame at a time, and its pauses let networked
	/// objects appear before they are looked up by name.
	/// </summary>
	public IEnumerator Start()
	{	
		NetView = GetComponent<NetworkView>();


		// The mini-game is known only by which named UI object exists in the loaded scene.
		if(GameObject.Find("FAUI"))
		{
			MiniGameFightArena = true;
		}

		if(GameObject.Find("DABUI"))
		{
			MiniGameDangerBridge = true;
		}

		if(GameObject.Find("CAFUI"))
		{
			MiniGameCaptureTheFlag = true;
		}

		if(GameObject.Find("OLYUI"))
		{
			MiniGameOlympicRace = true;
		}

		if(GameObject.Find("CAWUI"))
		{
			MiniGameCannonWar = true;
		}

		if(GameObject.Find("BOCUI"))
		{
			MiniGameBomberChallenge = true;
		}

		if(GameObject.Find("SOCUI"))
		{
			MiniGameSoccerFunny = true;
		}



		// Only the server waits for the clients and spawns the shared props. Those are the ball
		// group, flag and soccer ball, plus client 1's cannons.
		if(Network.isServer)
		{
			//SERVER

			//ESPERA TODOS OS OUTROS PLAYERS CARREGAREM A CENA
			if(MiniGameFightArena || MiniGameOlympicRace || MiniGameCaptureTheFlag || MiniGameCannonWar || MiniGameSoccerFunny || MiniGameDangerBridge || MiniGameBomberChallenge)
			{
				while(PlayersLoadedScene != Network.connections.Length) yield return null;
				// Reaching this line means every connected client has reported in. With no clients
				// connected, Network.connections.Length is 0, so the wait above ends at once.
				AllPlayersLoaded = true; 
				// RPCMode.All also runs the call on the server, so the server's own
				// AllPlayersLoaded becomes true too.
				NetView.RPC("OnlineAllPlayersLoaded", RPCMode.All, AllPlayersLoaded); //AVISA TODOS QUE OS JOGADORES JA CARREGARAM

				//CARREGAR BOLA DEPENDENDO DA SELEÇÃO DO QUARTO

					//BALL GROUP

					if(FAMPVCreateRoomSetas.MiniGames == 1)
					{
						// The integer overload excludes the maximum, so the angle falls in 0 to
						// 359.
						BallRandomRotation = Random.Range(0,360);
						// Objetos picks one group: 1 gives balls, 2 gives dice and 3 gives boxes.
						// Any other value spawns none of them.
						if(FAMPVCreateRoomSetas.Objetos == 1) Network.Instantiate(BallGrougPrefab, Vector3.up * 2, this.transform.rotation, 0);
						if(FAMPVCreateRoomSetas.Objetos == 2) Network.Instantiate(DadoGrougPrefab, Vector3.up * 2, this.transform.rotation, 0);
						if(FAMPVCreateRoomSetas.Objetos == 3) Network.Instantiate (BoxGrougPrefab, Vector3.up * 2, this.transform.rotation, 0);
						// The pause leaves time for the spawned group to exist before it is looked
						// up by its clone name.
						yield return new WaitForSeconds(0.5f);
						
						//ROTACIONAR
						int random01 = BallRandomRotation;
						// The x and z rotation stay as they are and only the yaw is replaced. For
						// example, euler (0, 90, 0) with a stored angle of 200 becomes (0, 200,
						// 0).
						Quaternion rot = GameObject.Find("FABallGroup(Clone)").transform.rotation;
						Vector3 rotation = rot.eulerAngles;
						rotation.y = random01;
						rot.eulerAngles = rotation;
						GameObject.Find("FABallGroup(Clone)").transform.rotation = rot;
						
						// A second pause comes before the return-objects behaviour is switched on,
						// once the group has its final rotation.
						yield return new WaitForSeconds(0.5f);
						
						//RETURN BALLS TO ARENA
						GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled = true;

					}
				
			}


			//RODADA FIM DA PONTE
			if(MiniGameDangerBridge)
			{
				// In Danger Bridge, client 1 spawns the cannon when RandomPlayerPlace is 1 in
				// rounds below 3, or when it is 2 from round 3 on. The client branch mirrors this
				// for client 2. So for a given round and place, the cannon is spawned by one of
				// the two peers.
				if(FAMPVMultiplayerManager.MyClientNumber == 1 && LoadingScreen2.RandomPlayerPlace == 1 && OnlineRoundStartDAB.RoundCount < 3)
				{
					// The loop yields while both PlayerP1 and PlayerP2 clones are absent, so it
					// ends as soon as either one exists.
					while(!GameObject.Find("PlayerP1(Clone)") && !GameObject.Find("PlayerP2(Clone)"))
					yield return null;
					Network.Instantiate(CanhaoPrefab, this.transform.position, this.transform.rotation, 0);

				}

				if(FAMPVMultiplayerManager.MyClientNumber == 1 && LoadingScreen2.RandomPlayerPlace == 2 && OnlineRoundStartDAB.RoundCount >= 3)
				{
					while(!GameObject.Find("PlayerP1(Clone)") && !GameObject.Find("PlayerP2(Clone)"))
						yield return null;
					Network.Instantiate(CanhaoPrefab, this.transform.position, this.transform.rotation, 0);
				}		
			}


			//FLAGS
			if(FAMPVCreateRoomSetas.MiniGames == 4)
			{
				// Capture the Flag uses yaw 0, so the ball group spawns with its yaw reset rather
				// than randomised.
				BallRandomRotation = 0;
				Network.Instantiate (BallGrougPrefab, Vector3.up * 2, this.transform.rotation, 0);
				Network.Instantiate (FlagPrefab, Vector3.up * 1, this.transform.rotation, 0);
				yield return new WaitForSeconds(0.5f);

				//ROTACIONAR
				int random01 = BallRandomRotation;
				Quaternion rot = GameObject.Find("FABallGroup(Clone)").transform.rotation;
				Vector3 rotation = rot.eulerAngles;
				rotation.y = random01;
				rot.eulerAngles = rotation;
				GameObject.Find("FABallGroup(Clone)").transform.rotation = rot;
				
				
				// The flag base is forced to a fixed spot just below the origin and its rotation
				// is zeroed, whatever it was given at spawn.
				GameObject.Find("FlagBase(Clone)").transform.position = new Vector3(0, -0.58f, 0);
				Vector3 rotation123GO = new Vector3(0, 0, 0);
				Quaternion rotGO = GameObject.Find("FlagBase(Clone)").transform.rotation;
				rotGO.eulerAngles = rotation123GO;
				GameObject.Find("FlagBase(Clone)").transform.rotation = rotGO;
				
				
				yield return new WaitForSeconds(0.5f);
				
				//RETURN BALLS TO ARENA
				GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled = true;

			}


			//CANNON WAR
			if(MiniGameCannonWar)
			{
				//ESPERA ANTES DE CARREGAR O CANHAO
				yield return new WaitForSeconds(1);
				// The one-second wait runs on the server whatever its client number, but only
				// client number 1 spawns the P1 cannon here.
				if(FAMPVMultiplayerManager.MyClientNumber == 1) Network.Instantiate(CAWCanhaoGOP1Prefab, this.transform.position, this.transform.rotation, 0);
			}


			//SOCCERFUNNY
			if(FAMPVCreateRoomSetas.MiniGames == 7)
			{
				// Soccer Funny is keyed on the room's MiniGames value 7 rather than on the SOCUI
				// flag.
				Network.Instantiate(SoccerBallPrefab, Vector3.up * 2, this.transform.rotation, 0);
			}

		}
	


		// On a client, the report to the server is sent first. This is what lets the server's wait
		// loop finish.
		if(Network.isClient)
		{
			//CLIENT
			//FALA PARA O SERVIDOR QUE O PLAYER CARREGOU A CENA
			NetView.RPC("NewPlayerLoadedScene", RPCMode.Server);

			//RODADA FIM DA PONTE
			if(MiniGameDangerBridge)
			{
				// This mirrors the server's Danger Bridge rule with the places swapped, so client
				// 2 spawns the cannon in the other half of the cases.
				if(FAMPVMultiplayerManager.MyClientNumber == 2 && LoadingScreen2.RandomPlayerPlace == 2 && OnlineRoundStartDAB.RoundCount < 3)
				{
					// As on the server, the wait ends once either the PlayerP1 or the PlayerP2
					// clone is present.
					while(!GameObject.Find("PlayerP1(Clone)") && !GameObject.Find("PlayerP2(Clone)"))
						yield return null;
					Network.Instantiate(CanhaoPrefab, this.transform.position, this.transform.rotation, 0);
				}
				
				if(FAMPVMultiplayerManager.MyClientNumber == 2 && LoadingScreen2.RandomPlayerPlace == 1 && OnlineRoundStartDAB.RoundCount >= 3)
				{
					while(!GameObject.Find("PlayerP1(Clone)") && !GameObject.Find("PlayerP2(Clone)"))
						yield return null;
					Network.Instantiate(CanhaoPrefab, this.transform.position, this.transform.rotation, 0);
				}		
			}


			//CANNON WAR
			if(MiniGameCannonWar)
			{
				//ESPERA ANTES DE CARREGAR O CANHAO
				yield return new WaitForSeconds(1);
				if(FAMPVMultiplayerManager.MyClientNumber == 2) Network.Instantiate(CAWCanhaoGOP2Prefab, this.transform.position, this.transform.rotation, 0);
			}
		}


		// A short pause comes before the waiting overlay is shown.
		yield return new WaitForSeconds(0.5f);

		// The overlay stays on until the players are spawned and 3 more seconds have passed.
		AguardandoJogadoresGO.SetActive(true);

		//TODOS CARREGAM SEUS PLAYERS

		while(!AllPlayersLoaded)
		{
			yield return null;
			// Passing back the current value leaves the flag unchanged. The loop ends once the
			// server's OnlineAllPlayersLoaded RPC sets it true. On the server, the flag is set
			// only inside the mini-game branch above.
			if(Network.isClient) OnlineAllPlayersLoaded(AllPlayersLoaded);//FORÇA UPDATE DA VARIAVEL PARA OS CLIENTS
		}

		// Each peer spawns only the prefab for its own client number. Network.Instantiate gives
		// back the local instance at once, so the Find calls below can reposition it in the same
		// frame.
		if(FAMPVMultiplayerManager.MyClientNumber == 1) 
		{
			Network.Instantiate(playerPrefab, this.transform.position, this.transform.rotation, 0);
			
			//ARENA FUNNY FIGHT
			if(Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" || Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3")
			{
				// In Fight Arena rounds 0 to 3, the four players start on the corners at ±5.5. P1
				// is at (5.5, -5.5) facing -45°. The height of 0.64 is the same for every start
				// point in this method.
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(5.5f, 0.64f, -5.5f); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, -45, 0); //INICIO
			}
			
			// Round 4 uses wider corners at ±8.5, and round 5 tighter ones at ±3.5. The facings
			// are the same as in the other rounds.
			if(Application.loadedLevelName == "FightArenaRound4")
			{
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(8.5f, 0.64f, -8.5f); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, -45, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound5")
			{
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(3.5f, 0.64f, -3.5f); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, -45, 0); //INICIO
			}
			
			//CTF ROUNDS
			if(Application.loadedLevelName == "CaptureTheFlagRound0")
			{
				// In Capture the Flag round 0, the four players sit on the axes at distance 9,
				// each facing in toward the centre. P1 is at (9, 0, 0) with yaw 270.
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(9, 0.64f, 0); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, 270, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "CaptureTheFlagRound1")
			{
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(6.5f, 0.64f, -14); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, -45, 0); //INICIO
			}
			
			//OLYMPIC RACE
			if(Application.loadedLevelName == "OlympicRaceRound0")
			{
				// In Olympic Race, every player lines up at z -34.5 facing yaw 0. The players are
				// spaced along x: P1 at -4.5, P2 at -1.7, P3 at 1.36 and P4 at 4.35.
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(-4.5f, 0.64f, -34.5f); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}


			//BOMBER CHALLENGE
			if(Application.loadedLevelName == "BomberChallengeRound0")
			{
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(7, 0.64f, -7); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, 270, 0); //INICIO
			}


			//SOCCER FUNNY
			if(Application.loadedLevelName == "SoccerFunnyRound0")
			{
				GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(3, 0.64f, -3); //INICIO
				GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}
		}
			
		// Client 2 starts opposite P1 in each layout. For example, in arena rounds 0 to 3 it is at
		// (-5.5, 5.5) facing 125°.
		if(FAMPVMultiplayerManager.MyClientNumber == 2) 
		{
			Network.Instantiate(player2Prefab, this.transform.position, this.transform.rotation, 0);
			
			//ARENA FUNNY FIGHT
			if(Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" || Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-5.5f, 0.64f, 5.5f); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 125, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound4")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-8.5f, 0.64f, 8.5f); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 125, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound5")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-3.5f, 0.64f, 3.5f); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 125, 0); //INICIO
			}
			
			//CTF ROUNDS
			if(Application.loadedLevelName == "CaptureTheFlagRound0")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-9, 0.64f, 0); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 90, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "CaptureTheFlagRound1")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-6.5f, 0.64f, 14); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 125, 0); //INICIO
			}
			
			//OLYMPIC RACE
			if(Application.loadedLevelName == "OlympicRaceRound0")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-1.7f, 0.64f, -34.5f); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}


			//BOMBER CHALLENGE
			if(Application.loadedLevelName == "BomberChallengeRound0")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-7, 0.64f, 7); //INICIO
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 90, 0); //INICIO
			}


			//SOCCER FUNNY
			if(Application.loadedLevelName == "SoccerFunnyRound0")
			{
				GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-3, 0.64f, 3); //INICIO
				// In Soccer Funny, P2 starts at (-3, 3) and faces 180°, the opposite way from P1.
				GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0, 180, 0); //INICIO
			}
		}
		
		// Clients 3 and 4 have start points in the arena, Capture the Flag, Olympic Race and
		// Bomber Challenge, but not in Soccer Funny.
		if(FAMPVMultiplayerManager.MyClientNumber == 3) 
		{ 
			Network.Instantiate(player3Prefab, this.transform.position, this.transform.rotation, 0);
			
			//ARENA FUNNY FIGHT
			if(Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" || Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(-5.5f, 0.64f, -5.5f); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 45, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound4")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(-8.5f, 0.64f, -8.5f); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 45, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound5")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(-3.5f, 0.64f, -3.5f); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 45, 0); //INICIO
			}
			
			//CTF ROUNDS
			if(Application.loadedLevelName == "CaptureTheFlagRound0")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(0, 0.64f, -9); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "CaptureTheFlagRound1")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(-6.5f, 0.64f, -14); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 45, 0); //INICIO
			}
			
			//OLYMPIC RACE
			if(Application.loadedLevelName == "OlympicRaceRound0")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(1.36f, 0.64f, -34.5f); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}


			//BOMBER CHALLENGE
			if(Application.loadedLevelName == "BomberChallengeRound0")
			{
				GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(-7, 0.64f, -7); //INICIO
				GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0, 90, 0); //INICIO
			}
		}
		
		// Client 4 takes the corner across from P3. For example, in arena rounds 0 to 3 it is at
		// (5.5, 5.5) facing -125°.
		if(FAMPVMultiplayerManager.MyClientNumber == 4) 
		{ 
			Network.Instantiate(player4Prefab, this.transform.position, this.transform.rotation, 0);
			
			//ARENA FUNNY FIGHT
			if(Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" || Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(5.5f, 0.64f, 5.5f); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, -125, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound4")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(8.5f, 0.64f, 8.5f); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, -125, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "FightArenaRound5")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(3.5f, 0.64f, 3.5f); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, -125, 0); //INICIO
			}
			
			//CTF ROUNDS
			if(Application.loadedLevelName == "CaptureTheFlagRound0")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(0, 0.64f, 9); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, 180, 0); //INICIO
			}
			
			if(Application.loadedLevelName == "CaptureTheFlagRound1")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(6.5f, 0.64f, 14); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, -125, 0); //INICIO
			}
			
			//OLYMPIC RACE
			if(Application.loadedLevelName == "OlympicRaceRound0")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(4.35f, 0.64f, -34.5f); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, 0, 0); //INICIO
			}


			//BOMBER CHALLENGE
			if(Application.loadedLevelName == "BomberChallengeRound0")
			{
				GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(7, 0.64f, 7); //INICIO
				GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0, 270, 0); //INICIO
			}
		}

		
		// The bridge zones judge once this peer's character is made.
		if(MiniGameDangerBridge) DABCheckAcrossBridge.InstanciadoPorMim = DABCheckOutBridge.InstanciadoPorMim = true;

		// The waiting overlay stays on for 3 seconds after this peer's character is spawned and
		// placed.
		yield return new WaitForSeconds(3);
		AguardandoJogadoresGO.SetActive(false);
	}

	/// <summary>
	/// The server calls this as an RPC to every peer. Client peers also call it locally each frame
	/// while Start is waiting.
	/// </summary>
	[RPC] public void OnlineAllPlayersLoaded(bool NewAllPlayersLoaded)
	{
		AllPlayersLoaded = NewAllPlayersLoaded;
	}

	/// <summary>
	/// Called on the server once by each client's Start. Every call counts, so two reports from the
	/// same client would be counted twice.
	/// </summary>
	[RPC] public void NewPlayerLoadedScene()
	{
		PlayersLoadedScene++;
	}




	//OnPlayerDisconnected
	public void OnPlayerDisconnected(NetworkPlayer networkPlayer)
	{
		// When a peer leaves, its buffered RPCs and the network objects it spawned are removed
		// from this peer.
		if(Network.isServer)
		{
			Network.RemoveRPCs(networkPlayer);
			Network.DestroyPlayerObjects(networkPlayer);
		}

		if(Network.isClient)
		{
			Network.RemoveRPCs(networkPlayer);
			Network.DestroyPlayerObjects(networkPlayer);
		}
	}

	//OnDisconnectedFromServer
	public void OnDisconnectedFromServer(NetworkDisconnection info)
	{
		// After losing the server, a client shows the lost-connection panel. It then destroys the
		// local copies of the other players' characters by clone name.
		if (Network.isClient)
		{
			ConexaoPerdida.SetActive(true);
			
			// Each client number keeps its own character and removes the other three. Client
			// number 1 has no case here, so it removes none.
			if(FAMPVMultiplayerManager.MyClientNumber == 2)
			{
				if(GameObject.Find("PlayerP1(Clone)")) Destroy(GameObject.Find("PlayerP1(Clone)"));
				if(GameObject.Find("PlayerP3(Clone)")) Destroy(GameObject.Find("PlayerP3(Clone)"));
				if(GameObject.Find("PlayerP4(Clone)")) Destroy(GameObject.Find("PlayerP4(Clone)"));
			}
			
			if(FAMPVMultiplayerManager.MyClientNumber == 3)
			{
				if(GameObject.Find("PlayerP1(Clone)")) Destroy(GameObject.Find("PlayerP1(Clone)"));
				if(GameObject.Find("PlayerP2(Clone)")) Destroy(GameObject.Find("PlayerP2(Clone)"));
				if(GameObject.Find("PlayerP4(Clone)")) Destroy(GameObject.Find("PlayerP4(Clone)"));
			}
			
			if(FAMPVMultiplayerManager.MyClientNumber == 4)
			{
				if(GameObject.Find("PlayerP1(Clone)")) Destroy(GameObject.Find("PlayerP1(Clone)"));
				if(GameObject.Find("PlayerP3(Clone)")) Destroy(GameObject.Find("PlayerP3(Clone)"));
				if(GameObject.Find("PlayerP2(Clone)")) Destroy(GameObject.Find("PlayerP2(Clone)"));
			}
		}
	}
}
