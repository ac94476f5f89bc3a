using System;
using UnityEngine;

/// <summary>
/// Danger Bridge's online end of a round: the bridge zones' flags end it on every peer, the walker winning
/// by crossing (AcrossBridge) and the cannon's player when the walker jumps out (OutBridge); the winner's
/// text shows with the name the lobby set, and after a while the host loads the next round for everyone.
/// </summary>
[Serializable]
public class OnlineEndGameDAB : MonoBehaviour
{
	[NonSerialized]
	public static bool EndGame;
	[NonSerialized]
	public static string Player1WinText;
	[NonSerialized]
	public static string Player2WinText;

	public NetworkView NetView;
	public UnityEngine.UI.Text Player1WinTextGO;
	public UnityEngine.UI.Text Player2WinTextGO;
	public float TimeNextRound = 4;
	public bool NextRoundOneTime;

	public virtual void Start ()
	{
		NetView = GetComponent<NetworkView>();
	}

	public virtual void FixedUpdate ()
	{
		if (!EndGame && OnlineRoundStartDAB.RoundStartNow)
		{
			if (DangerBridgeP1.AcrossBridge || DangerBridgeP2.OutBridge)
			{
				EndGame = true;
				Player1WinTextGO.text = Player1WinText + " Venceu!";
				Player1WinTextGO.gameObject.SetActive(true);
			}
			else if (DangerBridgeP2.AcrossBridge || DangerBridgeP1.OutBridge)
			{
				EndGame = true;
				Player2WinTextGO.text = Player2WinText + " Venceu!";
				Player2WinTextGO.gameObject.SetActive(true);
			}
		}

		if (EndGame && Network.isServer && !NextRoundOneTime)
		{
			TimeNextRound -= Time.fixedDeltaTime;
			if (TimeNextRound < 0)
			{
				NextRoundOneTime = true;
				NetView.RPC("OnlineNextRound", RPCMode.All);
			}
		}
	}

	[RPC]
	public virtual void OnlineNextRound ()
	{
		Application.LoadLevel(Application.loadedLevelName);
	}
}
