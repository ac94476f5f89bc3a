/*
 * Maps four on-screen touch buttons to input flags on the local player's static BomberChallenge
 * controller, choosing P1 to P4 by FAMPVMultiplayerManager.MyClientNumber. Start works out which
 * button this instance is by comparing its GameObject with named scene objects. Buttons 1 and 3
 * act on click, requesting a kick or a new bomb. Buttons 2 and 4 are held: a press sets the
 * running or down flag, and a release clears it.
 */
using UnityEngine;

[System.Serializable]
public class BOCTouchButtons : MonoBehaviour
{

	public bool ThisisButton1;
	public bool ThisisButton2;
	public bool ThisisButton3;
	public bool ThisisButton4;
	
	public void Start ()
	{
		// Find returns one object per name, so an instance that matches none of the four names
		// leaves every flag false and ignores all input.
		if (this.gameObject == GameObject.Find("TouchButton1")) {
			ThisisButton1 = true;
		}
		
		if (this.gameObject == GameObject.Find("TouchButton2")) {
			ThisisButton2 = true;
		}
		
		if (this.gameObject == GameObject.Find("TouchButton3")) {
			ThisisButton3 = true;
		}
		
		if (this.gameObject == GameObject.Find("TouchButton4")) {
			ThisisButton4 = true;
		}
	}

	/// <summary>
	/// Only buttons 1 and 3 respond to clicks; 2 and 4 are handled by the pointer methods.
	/// </summary>
	public void OnClick ()
	{
		// The kick is requested regardless of round state and is only ever set true here, never
		// cleared.
		if (ThisisButton1) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				BomberChallengeP1.KickBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				BomberChallengeP2.KickBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 3) {
				BomberChallengeP3.KickBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 4) {
				BomberChallengeP4.KickBomb = true;
			}
		}

		// A request is made only when the controller allows it and a slot is free, e.g. with
		// MaxBombs 2 and two live bombs it is refused until a Bomb explodes and decrements
		// AtualBombs.
		if (ThisisButton3) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1 && BomberChallengeP1.CanCreateBomb &&
				BomberChallengeP1.AtualBombs < BomberChallengeP1.MaxBombs) {
				BomberChallengeP1.CreateBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 2 && BomberChallengeP2.CanCreateBomb &&
				BomberChallengeP2.AtualBombs < BomberChallengeP2.MaxBombs) {
				BomberChallengeP2.CreateBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 3 && BomberChallengeP3.CanCreateBomb &&
				BomberChallengeP3.AtualBombs < BomberChallengeP3.MaxBombs) {
				BomberChallengeP3.CreateBomb = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 4 && BomberChallengeP4.CanCreateBomb &&
				BomberChallengeP4.AtualBombs < BomberChallengeP4.MaxBombs) {
				BomberChallengeP4.CreateBomb = true;
			}
		}
	}

	public void OnPointerDown ()
	{
		// Holding starts only while a round runs and the game has not ended.
		if (ThisisButton2 && OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				BomberChallengeP1.IsRunning = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				BomberChallengeP2.IsRunning = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 3) {
				BomberChallengeP3.IsRunning = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 4) {
				BomberChallengeP4.IsRunning = true;	
			}
		}

		if (ThisisButton4 && OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				BomberChallengeP1.IsDown = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				BomberChallengeP2.IsDown = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 3) {
				BomberChallengeP3.IsDown = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 4) {
				BomberChallengeP4.IsDown = true;	
			}
		}
	}
	
	/// <summary>
	/// Releasing clears the flag regardless of round state, so a hold that outlasts the round is
	/// still let go.
	/// </summary>
	public void OnPointerUp ()
	{
		if (ThisisButton2) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				BomberChallengeP1.IsRunning = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				BomberChallengeP2.IsRunning = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 3) {
				BomberChallengeP3.IsRunning = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 4) {
				BomberChallengeP4.IsRunning = false;	
			}
		}

		if (ThisisButton4) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				BomberChallengeP1.IsDown = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				BomberChallengeP2.IsDown = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 3) {
				BomberChallengeP3.IsDown = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 4) {
				BomberChallengeP4.IsDown = false;	
			}
		}
	}
}
