using System;
using UnityEngine;

/// <summary>
/// Danger Bridge's online rounds: whether one has started, and how many were played. Each round counts
/// itself in as it loads and puts the players in their places: as LoadingScreen2 picked them for rounds 1
/// and 2, swapped from round 3 (as NetworkManagerInGame spawns the cannon); the round's flags start clear.
/// Once every player has loaded, the host counts the lead-in down and sends it to the clients each physics
/// step; 3, 2, 1 and Go show in its last seconds, and past zero the round has started on every peer. As
/// OnlineRoundStartOLY does for the Olympic Race.
/// </summary>
[Serializable]
public class OnlineRoundStartDAB : MonoBehaviour
{
	[NonSerialized]
	public static bool RoundStartNow;
	[NonSerialized]
	public static int RoundCount;

	public NetworkView NetView;
	public NetworkManagerInGame NetworkManagerInGame;
	public AudioSource CameraAudioSource;
	// The cannon of the other peer looks its balls up 2 s after it is made, so the lead-in ends after that.
	public float TimeRoundStart = 6;
	public bool ThreePlayOneTime;
	public GameObject Three;
	public AudioClip ThreeSound;
	public GameObject Two;
	public GameObject One;
	public GameObject Gooo;
	public float TimeGoooOut = 1;

	public virtual void Awake ()
	{
		RoundCount++;
		bool p1OnCanhao = (LoadingScreen2.RandomPlayerPlace == 1) == (RoundCount < 3);
		DangerBridgeP1.OnCanhao = p1OnCanhao;
		DangerBridgeP1.OnBridge = !p1OnCanhao;
		DangerBridgeP2.OnCanhao = !p1OnCanhao;
		DangerBridgeP2.OnBridge = p1OnCanhao;
		DangerBridgeP1.AcrossBridge = DangerBridgeP1.OutBridge = DangerBridgeP1.BolaColidiu = DangerBridgeP1.PlayAnimationJumpOut = false;
		DangerBridgeP2.AcrossBridge = DangerBridgeP2.OutBridge = DangerBridgeP2.BolaColidiu = DangerBridgeP2.PlayAnimationJumpOut = false;
		OnlineEndGameDAB.EndGame = false;
		RoundStartNow = false;
	}

	public virtual void Start ()
	{
		NetView = GetComponent<NetworkView>();
		// Offline play has no host to wait for, so the round counts as started at once.
		if (!Network.isServer && !Network.isClient)
			RoundStartNow = true;
	}

	public virtual void FixedUpdate ()
	{
		if (Network.isServer && NetworkManagerInGame.AllPlayersLoaded && TimeRoundStart >= 0)
		{
			TimeRoundStart -= Time.fixedDeltaTime;
			NetView.RPC("OnlineTimeRoundStart", RPCMode.Others, TimeRoundStart);
		}

		if (TimeRoundStart < 3 && TimeRoundStart > 2)
		{
			Three.SetActive(true);
			if (!ThreePlayOneTime)
			{
				ThreePlayOneTime = true;
				CameraAudioSource.PlayOneShot(ThreeSound);
			}
		}
		if (TimeRoundStart < 2 && TimeRoundStart > 1)
		{
			Three.SetActive(false);
			Two.SetActive(true);
		}
		if (TimeRoundStart < 1 && TimeRoundStart > 0)
		{
			Two.SetActive(false);
			One.SetActive(true);
		}
		if (TimeRoundStart < 0)
		{
			One.SetActive(false);
			Gooo.SetActive(true);
			TimeGoooOut -= Time.deltaTime;
		}
		if (TimeGoooOut < 0)
			TimeGoooOut = 0;
		if (TimeGoooOut == 0)
			Gooo.SetActive(false);

		if (TimeRoundStart < 0)
			RoundStartNow = true;
	}

	[RPC]
	public virtual void OnlineTimeRoundStart ( float newTimeRoundStart )
	{
		TimeRoundStart = newTimeRoundStart;
	}
}
