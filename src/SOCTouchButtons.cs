using UnityEngine;

/// <summary>
/// Soccer Funny's touch buttons: 1 kicks the ball, 2 runs while held, 3 jumps, 4 crouches while held.
/// Each press drives the soccer player of this peer's client number (1 or 2).
/// </summary>
[System.Serializable]
public class SOCTouchButtons : MonoBehaviour
{

	public bool ThisisButton1;
	public bool ThisisButton2;
	public bool ThisisButton3;
	public bool ThisisButton4;
	
	public void Start ()
	{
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
	/// Button 1 starts a kick and button 3 a jump; the player's script resolves them.
	/// </summary>
	public void OnClick ()
	{
		if (ThisisButton1) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.KickSoccerBall = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.KickSoccerBall = true;
			}
		}

		if (ThisisButton3) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.Jump = true;
			}

			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.Jump = true;
			}
		}
	}

	/// <summary>
	/// Buttons 2 and 4 are hold buttons: running and crouching last while they are down.
	/// </summary>
	public void OnPointerDown ()
	{
		if (ThisisButton2) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.IsRunning = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.IsRunning = true;	
			}
		}

		if (ThisisButton4) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.IsDown = true;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.IsDown = true;	
			}
		}
	}
	
	public void OnPointerUp ()
	{
		if (ThisisButton2) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.IsRunning = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.IsRunning = false;	
			}
		}

		if (ThisisButton4) {
			if (FAMPVMultiplayerManager.MyClientNumber == 1) {
				SoccerFunnyP1.IsDown = false;	
			}
			
			if (FAMPVMultiplayerManager.MyClientNumber == 2) {
				SoccerFunnyP2.IsDown = false;	
			}
		}
	}
}
