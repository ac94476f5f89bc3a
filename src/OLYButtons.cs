/*
 * Turns taps on the object found as "TouchButton1" into speed for the local racer: each click adds
 * about 0.03 to the Atualspeed of the OlympicRace class that matches MyClientNumber, so ten taps
 * add 0.3. A tap counts only while the round has started, the game has not ended and that player's
 * stop-time flag is unset.
 */
using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

using UnityEngine.UI;

[System.Serializable]
public class OLYButtons : MonoBehaviour
{
	public bool ThisisButton1;

	public virtual void Start()
	{
		if (gameObject == GameObject.Find("TouchButton1")) {
			ThisisButton1 = true;
		}
	}

	public virtual void OnClick()
	{
		if (ThisisButton1 && OnlineRoundStartOLY.RoundStartNow && !OnlineEndGameOLY.EndGame) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1 && !OnlineEndGameOLY.Player1StopTime) {
				OlympicRaceP1.Atualspeed += 0.0299999993294477f;
			}
			if (FAMPVMultiplayerManager.MyClientNumber == 2 && !OnlineEndGameOLY.Player2StopTime) {
				OlympicRaceP2.Atualspeed += 0.0299999993294477f;
			}
			if (FAMPVMultiplayerManager.MyClientNumber == 3 && !OnlineEndGameOLY.Player3StopTime) {
				OlympicRaceP3.Atualspeed += 0.0299999993294477f;
			}
			if (FAMPVMultiplayerManager.MyClientNumber == 4 && !OnlineEndGameOLY.Player4StopTime) {
				OlympicRaceP4.Atualspeed += 0.0299999993294477f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
