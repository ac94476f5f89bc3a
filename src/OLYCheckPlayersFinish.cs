/*
 * Marks the local player's finish. Each instance learns from its GameObject name which of the four
 * check triggers it is, and when the matching spawned player object enters it, it sets that
 * player's StopTime flag in OnlineEndGameOLY. The flag is set only on the peer whose
 * MyClientNumber matches, so each peer records its own player's finish. Once the flag is set,
 * OLYButtons stops adding speed for that player.
 */
using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

[System.Serializable]
public class OLYCheckPlayersFinish : MonoBehaviour
{
	public bool ThisIsCheckP1Time;
	public bool ThisIsCheckP2Time;
	public bool ThisIsCheckP3Time;
	public bool ThisIsCheckP4Time;

	public virtual void Start()
	{
		if (gameObject.name == "CheckP1Time") {
			ThisIsCheckP1Time = true;
		}
		if (gameObject.name == "CheckP2Time") {
			ThisIsCheckP2Time = true;
		}
		if (gameObject.name == "CheckP3Time") {
			ThisIsCheckP3Time = true;
		}
		if (gameObject.name == "CheckP4Time") {
			ThisIsCheckP4Time = true;
		}
	}

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.name == "PlayerP1(Clone)" && ThisIsCheckP1Time && FAMPVMultiplayerManager.MyClientNumber == 1) {
			OnlineEndGameOLY.Player1StopTime = true;
		}
		if (Col.gameObject.name == "PlayerP2(Clone)" && ThisIsCheckP2Time && FAMPVMultiplayerManager.MyClientNumber == 2) {
			OnlineEndGameOLY.Player2StopTime = true;
		}
		if (Col.gameObject.name == "PlayerP3(Clone)" && ThisIsCheckP3Time && FAMPVMultiplayerManager.MyClientNumber == 3) {
			OnlineEndGameOLY.Player3StopTime = true;
		}
		if (Col.gameObject.name == "PlayerP4(Clone)" && ThisIsCheckP4Time && FAMPVMultiplayerManager.MyClientNumber == 4) {
			OnlineEndGameOLY.Player4StopTime = true;
		}
	}

	public virtual void Main()
	{
	}
}
