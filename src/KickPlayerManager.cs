using UnityEngine;
using System.Collections;

/// <summary>
/// The lobby's kick of a player out of the room. The host's kick buttons (one in each of the wait room's
/// slots 2 to 4) call KickP2, KickP3 or KickP4; the client in that slot hears it and leaves the room, and
/// FAMPVMultiplayerManager shows it "Voce foi retirado da sala.".
/// </summary>
[System.Serializable]
public class KickPlayerManager : MonoBehaviour
{
	public NetworkView NetView;

	public GameObject KickP2GO;
	public GameObject KickP3GO;
	public GameObject KickP4GO;

	// Set on the kicked client; FAMPVMultiplayerManager reads it when the connection ends and clears it
	// once the message is gone.
	public static bool KickPlayer;
	public static bool CallKickPlayerOneTime;
	// On the host, the slot last kicked, until that player has gone.
	public static int PlayerKickNumber;

	public void Start()
	{
		NetView = GetComponent<NetworkView>();
	}

	/// <summary>
	/// Only the host sees the kick buttons.
	/// </summary>
	public void Update()
	{
		KickP2GO.SetActive(Network.isServer);
		KickP3GO.SetActive(Network.isServer);
		KickP4GO.SetActive(Network.isServer);
	}

	public void KickP2()
	{
		Kick(2);
	}

	public void KickP3()
	{
		Kick(3);
	}

	public void KickP4()
	{
		Kick(4);
	}

	void Kick(int Number)
	{
		if (!Network.isServer)
			return;
		PlayerKickNumber = Number;
		NetView.RPC("KickPlayerNumber", RPCMode.Others, Number);
	}

	/// <summary>
	/// Reaches every client; the one in the kicked slot leaves the room, once.
	/// </summary>
	[RPC]
	public void KickPlayerNumber(int NewPlayerKickNumber)
	{
		if (FAMPVMultiplayerManager.MyClientNumber == NewPlayerKickNumber && !CallKickPlayerOneTime)
		{
			CallKickPlayerOneTime = true;
			KickPlayer = true;
			Network.Disconnect();
		}
	}

	/// <summary>
	/// FAMPVMultiplayerManager reads the kicked slot as the player goes; the host forgets it a moment later.
	/// </summary>
	public IEnumerator OnPlayerDisconnected(NetworkPlayer networkPlayer)
	{
		yield return new WaitForSeconds(0.2f);
		PlayerKickNumber = 0;
	}
}
