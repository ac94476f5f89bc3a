using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The lobby's buttons: create a room, refresh the room list, join the room entry picked, get ready or
/// start, and leave. FAMPVMultiplayerManager acts on the static requests they set (CallCreateServer,
/// CallRefreshHostList, CallJoinServer, ResetServerListCount, Jogar) while it is not connected.
/// </summary>
[System.Serializable]
public class FAMPVMultiplayerButtons : MonoBehaviour
{
	public FAMPVMultiplayerManager MultiplayerManager;
	public GameObject CreateRoomGO;
	public GameObject WaitRoomGO;
	public GameObject BotoesBackGroundGO;
	public GameObject CriarGO;
	public GameObject BuscarGO;
	public GameObject AtualizandoListaTextGO;
	public Text JogarButtonText;
	// On a room entry: the label that knows the entry's place in the room list.
	public MultiPlayerSearchRoomMiniGameType ThisRoom;

	/// <summary>
	/// The create-room screen's button: opens the room with the choices made and shows its wait room.
	/// </summary>
	public void CriarSala()
	{
		FAMPVMultiplayerManager.CallCreateServer = true;
		CreateRoomGO.SetActive(false);
		BotoesBackGroundGO.SetActive(false);
		CriarGO.SetActive(false);
		BuscarGO.SetActive(false);
		WaitRoomGO.SetActive(true);
	}

	/// <summary>
	/// The search screen's refresh button: the old entries go, then the list is asked for again.
	/// </summary>
	public void AtualizarLista()
	{
		StartCoroutine(AtualizarListaCoroutine());
	}

	public IEnumerator AtualizarListaCoroutine()
	{
		// While ResetServerListCount is set the manager empties its count of entries, so a new list is
		// built from the top.
		FAMPVMultiplayerManager.ResetServerListCount = true;
		AtualizandoListaTextGO.SetActive(true);
		GameObject[] objs = GameObject.FindGameObjectsWithTag("Rooms");
		for (int i = 0; i < objs.Length; i++)
			Destroy(objs[i]);
		yield return new WaitForSeconds(0.1f);
		FAMPVMultiplayerManager.ResetServerListCount = false;
		FAMPVMultiplayerManager.CallRefreshHostList = true;
	}

	/// <summary>
	/// A room entry's button: the manager joins the host of this entry's number.
	/// </summary>
	public void EntrarSala()
	{
		FAMPVMultiplayerManager.ServerNumber = ThisRoom.ServerTypeMiniGame;
		FAMPVMultiplayerManager.CallJoinServer = true;
	}

	/// <summary>
	/// The wait room's button: a client gets ready; the host starts the game once its button reads "Jogar".
	/// </summary>
	public void Jogar()
	{
		if (Network.isClient)
			MultiplayerManager.CallReady();
		if (Network.isServer && JogarButtonText.text == "Jogar")
			FAMPVMultiplayerManager.Jogar = true;
	}

	/// <summary>
	/// The wait room's exit: the host closes the room; a client leaves it, with no room-closed message.
	/// </summary>
	public void Sair()
	{
		StartCoroutine(SairCoroutine());
	}

	public IEnumerator SairCoroutine()
	{
		if (Network.isClient)
		{
			// The client's own slot is reported gone before it leaves: the host renumbers the players after
			// it, unless it was slot 4.
			if (FAMPVMultiplayerManager.MyClientNumber == 2)
				FAMPVMultiplayerManager.Player2Desconectou = true;
			if (FAMPVMultiplayerManager.MyClientNumber == 3)
				FAMPVMultiplayerManager.Player3Desconectou = true;
			if (FAMPVMultiplayerManager.MyClientNumber == 4)
				FAMPVMultiplayerManager.Player4Desconectou = true;
			yield return new WaitForSeconds(0.1f);
			FAMPVMultiplayerManager.ServerCloseRoom = false;
			NetWorkChatNoMineReceive.DisconnectedByMe = true;
			Network.Disconnect();
		}
		if (Network.isServer)
		{
			Network.Disconnect();
			WaitRoomGO.SetActive(false);
			BotoesBackGroundGO.SetActive(true);
			CriarGO.SetActive(true);
			BuscarGO.SetActive(true);
		}
	}
}
