/*
 * Runs the pre-round countdown and the round clock. Once all players are loaded, the server lowers
 * TimeRoundStart and broadcasts both times every physics step, and clients take them in through
 * OnlineTimer. Every peer then shows the three, two, one and go images according to which
 * one-second band TimeRoundStart is in. When that value goes negative, each peer sets
 * OnlineRoundStartFA.RoundStartNow, and the clock is formatted into gText.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class OnlineTimeRoundFA : MonoBehaviour
{
	public NetworkView NetView;
	public NetworkManagerInGame NetworkManagerInGame;
	[NonSerialized]
	public static bool Restart;
	public AudioSource CameraAudioSource;
	public float TimeRoundStart = 20;
	public Text gText;
	public bool ThreePlayOneTime;
	public GameObject Three;
	public AudioClip ThreeSound;
	public GameObject Two;
	public GameObject One;
	public GameObject Gooo;
	public AudioClip GoooSound;
	public float TimeGoooOut = 1;
	[NonSerialized]
	public static float timer = 120;
	[NonSerialized]
	public static bool StopTime;
	
	public virtual void Start ()
	{
		NetView = GetComponent<NetworkView>();
		CameraAudioSource = (AudioSource) GameObject.Find("Camera").GetComponent(typeof (AudioSource));
		// A restart gets a shorter 10-second lead-in instead of 20.
		if (!Restart)
			TimeRoundStart = 20;
		else
			TimeRoundStart = 10;
		StopTime = false;
		timer = 120;
	}
	
	public virtual void FixedUpdate ()
	{
		if (Network.isServer && NetworkManagerInGame.AllPlayersLoaded)
		{
			TimeRoundStart -= Time.fixedDeltaTime;
			NetView.RPC("OnlineTimer", RPCMode.Others, timer, TimeRoundStart);
		}
		if (Network.isClient)
			OnlineTimer( timer, TimeRoundStart);
		
		if (timer < 30 && timer > 29)
			((TextScaleEffect)GetComponent(typeof(TextScaleEffect))).enabled = true;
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
		
		// Only the server counts the round clock down; clients get it from the RPC. StopTime
		// freezes the clock for everyone.
		if (TimeRoundStart < 0 && !StopTime)
		{
			OnlineRoundStartFA.RoundStartNow = true;
			if (Network.isServer)
				timer -= Time.fixedDeltaTime;
		}
		
		// Example: a timer of 75.4 gives Minutes 1 and Seconds 15, shown as 1:15. The {1:00}
		// format pads seconds to two digits, so 65 shows as 1:05.
		float Formula = Mathf.Abs (timer);
		int Seconds = (int)(Formula % 60);
		int Minutes = (int)(Formula / 60);

		string time = Minutes + ":" + Seconds;
		if (timer < 0)
			timer = 0;
		gText.text = time;
		gText.text = string.Format("{0}:{1:00}", Minutes, Seconds); 
		
		if (timer < 0)
			timer = 0;
	}
	
	[RPC]
	public virtual void OnlineTimer ( float newtimer, float newTimeRoundStart )
	{
		timer = newtimer;
		TimeRoundStart = newTimeRoundStart;
	}
}
