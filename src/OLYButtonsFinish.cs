/*
 * Drives the two text buttons of the round-end screen, each identified in Start by its GameObject
 * name. The "ResultadosText" button only shows ResultadosGO. The "ProximaPartidaText" button sets
 * its label from the trophy counts, and on the server its click sets CallNextRound. FixedUpdate
 * sends that flag from the server to the clients, and wherever it is true ServerCallNextRound
 * reloads the level, or loads "MultiPlayerMenu" once a player has 3 trophies.
 */
using System.Collections;

using System.Collections.Generic;

using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

using UnityEngine.UI;

[System.Serializable]
public class OLYButtonsFinish : MonoBehaviour
{
	public NetworkView NetView;
	public bool ThisIsButtonVerResultadosGO;
	public bool ThisIsButtonContinuarGO;
	public Text ThisText;
	public bool CallNextRound;
	public GameObject ResultadosGO;
	public GameObject AguardeOServerGO;
	public bool VoltarAoMenu;

	public virtual IEnumerator Start()
	{
		NetView = GetComponent<NetworkView>();
		ThisText = (Text)GetComponent(typeof(Text));
		if (gameObject.name == "ProximaPartidaText") {
			ThisIsButtonContinuarGO = true;
		}
		if (gameObject.name == "ResultadosText") {
			ThisIsButtonVerResultadosGO = true;
		}
		yield return new WaitForSeconds(0.100000001490116f);
		if (ThisIsButtonContinuarGO) {
			if (Network.isServer) {
				// If every player has fewer than 3 trophies, another round follows. Any player at
				// exactly 3 sets VoltarAoMenu, so ServerCallNextRound goes to the menu instead.
				if (OnlineTrofeusOLY.Player1Trofeus < 3 && OnlineTrofeusOLY.Player2Trofeus < 3 && OnlineTrofeusOLY.Player3Trofeus < 3 && OnlineTrofeusOLY.Player4Trofeus < 3) {
					ThisText.text = "Proxima Partida";
				}
				if (OnlineTrofeusOLY.Player1Trofeus == 3 || OnlineTrofeusOLY.Player2Trofeus == 3 || OnlineTrofeusOLY.Player3Trofeus == 3 || OnlineTrofeusOLY.Player4Trofeus == 3) {
					ThisText.text = "Continuar";
					VoltarAoMenu = true;
					FAMPVMultiplayerManager.Jogar = false;
				}
			}
			// A client only shows "Aguarde" because the next round is started by the server; at 3 trophies it
			// follows the server back to the menu.
			if (Network.isClient) {
				ThisText.text = "Aguarde";
				if (OnlineTrofeusOLY.Player1Trofeus == 3 || OnlineTrofeusOLY.Player2Trofeus == 3 || OnlineTrofeusOLY.Player3Trofeus == 3 || OnlineTrofeusOLY.Player4Trofeus == 3) {
					VoltarAoMenu = true;
					FAMPVMultiplayerManager.Jogar = false;
				}
			}
		}
	}

	public virtual void FixedUpdate()
	{
		// With no network role (offline), the label is forced to "Continuar" on every physics
		// step.
		if (ThisIsButtonContinuarGO && !Network.isClient && !Network.isServer) {
			ThisText.text = "Continuar";
		}
		if (ThisIsButtonContinuarGO) {
			if (CallNextRound) {
				ServerCallNextRound();
			}
			if (Network.isServer) {
				// The server pushes its CallNextRound to all other peers on every step. A client
				// that receives true calls ServerCallNextRound in its own next FixedUpdate.
				NetView.RPC("CheckCallNextRound", RPCMode.Others, new System.Object[]{CallNextRound});
			}
			if (Network.isClient) {
				CheckCallNextRound(CallNextRound);
			}
		}
	}

	public virtual void OnClick()
	{
		if (ThisIsButtonContinuarGO) {
			if (Network.isServer) {
				OnlineEndGameOLY.EndGame = false;
				OnlineRoundStartOLY.RoundStartNow = false;
				CallNextRound = true;
			}
			if (Network.isClient) {
				AguardeOServerGO.SetActive(true);
				ResultadosGO.SetActive(false);
				// The client hides the results and shows AguardeOServerGO for 3 seconds through
				// WaitClient while it waits for the server's flag.
				StartCoroutine(WaitClient());
			}
		}
		if (ThisIsButtonVerResultadosGO) {
			ResultadosGO.SetActive(true);
		}
		// Offline, a click sets CallNextRound and VoltarAoMenu on this instance; on the continue
		// button, the next FixedUpdate then loads "MultiPlayerMenu".
		if (!Network.isServer && !Network.isClient) {
			CallNextRound = true;
			VoltarAoMenu = true;
			OnlineEndGameOLY.EndGame = false;
			OnlineRoundStartOLY.RoundStartNow = false;
			FAMPVMultiplayerManager.Jogar = false;
		}
	}

	public virtual IEnumerator WaitClient()
	{
		yield return new WaitForSeconds(3);
		AguardeOServerGO.SetActive(false);
	}

	public virtual void ServerCallNextRound()
	{
		if (!VoltarAoMenu) {
			Application.LoadLevel(Application.loadedLevel);
			OnlineEndGameOLY.EndGame = false;
			OnlineRoundStartOLY.RoundStartNow = false;
		}
		else
		{
			Application.LoadLevel("MultiPlayerMenu");
			OnlineEndGameOLY.EndGame = false;
			OnlineRoundStartOLY.RoundStartNow = false;
		}
	}

	[RPC]
	public virtual void CheckCallNextRound(bool NewCallNextRound)
	{
		CallNextRound = NewCallNextRound;
	}

	public virtual void Main()
	{
	}
}
