using System;
using UnityEngine;

/// <summary>
/// An online round's start; OnlineRoundStartOLY, BOC and DAB each pass themselves as T, so each has a
/// RoundStartNow of its own. Once every player has loaded, the host counts the lead-in down and sends it to the
/// clients each physics step; 3, 2, 1 and Go show in its last seconds, and past zero the round has started on
/// every peer. As OnlineRoundStartFA and OnlineTimeRoundFA's lead-in do for Fight Arena.
/// </summary>
[Serializable]
public class OnlineRoundStart<T> : MonoBehaviour where T : OnlineRoundStart<T>
{
	public NetworkView NetView;
	public NetworkManagerInGame NetworkManagerInGame;
	[NonSerialized]
	public static bool RoundStartNow;
	public AudioSource CameraAudioSource;
	// The players are looked up 9 s after the round loads (BOCCamera, OnlineEndGameOLY, OLYCamera), so the
	// lead-in must end after that.
	public float TimeRoundStart = 10;
	public bool ThreePlayOneTime;
	public GameObject Three;
	public AudioClip ThreeSound;
	public GameObject Two;
	public GameObject One;
	public GameObject Gooo;
	public float TimeGoooOut = 1;
	
	public virtual void Start ()
	{
		NetView = GetComponent<NetworkView>();
		if (Network.isServer || Network.isClient)
			RoundStartNow = false;
		// Offline play has no host to wait for, so the round counts as started at once.
		if (!Network.isServer && !Network.isClient)
			RoundStartNow = true;
	}
	
	public virtual void FixedUpdate ()
	{
		// Only the host counts down, after all players have loaded, and sends the lead-in to the clients until it
		// has passed zero.
		if (Network.isServer && NetworkManagerInGame.AllPlayersLoaded && TimeRoundStart >= 0)
		{
			TimeRoundStart -= Time.fixedDeltaTime;
			NetView.RPC("OnlineTimeRoundStart", RPCMode.Others, TimeRoundStart);
		}
		
		// One digit shows per one-second band, and ThreePlayOneTime keeps the sound to one play.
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
		
		// Past zero the round has started.
		if (TimeRoundStart < 0)
			RoundStartNow = true;
	}
	
	[RPC]
	public virtual void OnlineTimeRoundStart ( float newTimeRoundStart )
	{
		TimeRoundStart = newTimeRoundStart;
	}
}
