/*
 * Turns on-screen touch-button events into flags on static player scripts for a networked match of
 * up to four players. Start works out which of four buttons this object is by comparing it with
 * scene objects found by name, and reads the local client number from PlayerPrefs. The server
 * drives player 1, and client numbers 1, 2 and 3 drive players 2, 3 and 4. OnClick handles
 * throwing and jumping, while OnPointerDown and OnPointerUp set and clear running and the down
 * state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[System.Serializable]
public class FATouchButtons : MonoBehaviour{
	public bool ThisisButton1;
	public bool ThisisButton2;
	public bool ThisisButton3;
	public bool ThisisButton4;
	public int MyClientNumber;

	public GameObject GameControlOnlineGO;

public void Start(){
	GameControlOnlineGO = GameObject.Find("GameControlOnline");
	// int.Parse throws on a stored value that is not an integer, so this key must be saved before
	// the buttons start.
	MyClientNumber = int.Parse(PlayerPrefs.GetString("MyClientNumber"));

	// Each check compares against the first object found with that name. If none matches, all four
	// flags stay false and every handler below does nothing.
	if(gameObject==GameObject.Find("TouchButton1"))ThisisButton1 = true;
	if(gameObject==GameObject.Find("TouchButton2"))ThisisButton2 = true;
	if(gameObject==GameObject.Find("TouchButton3"))ThisisButton3 = true;
	if(gameObject==GameObject.Find("TouchButton4"))ThisisButton4 = true;

}

public void OnClick(){
	if (ThisisButton1) {
		// A throw only happens while the local player holds an object. The sound, throw and
		// animation flags are set together.
		if (Network.isServer && TakeObject.Pegou) {
	VoiceSoundsP1.EnableAttackSoundGO = true;
			TakeObject.LanceObjeto = true;
			PlayerMovement.IsThrowObject = true;
		}
		if (MyClientNumber == 1 && Network.isClient && TakeObjectP2.Pegou) {
	VoiceSoundsP2.EnableAttackSoundGO = true;
			TakeObjectP2.LanceObjeto = true;
			Player2Movement.IsThrowObject = true;
		}

		if (MyClientNumber == 2 && Network.isClient && TakeObjectP3.Pegou) {
	VoiceSoundsP3.EnableAttackSoundGO = true;
			TakeObjectP3.LanceObjeto = true;
			Player3Movement.IsThrowObject = true;
		}

		if (MyClientNumber == 3 && Network.isClient && TakeObjectP4.Pegou) {
	VoiceSoundsP4.EnableAttackSoundGO = true;
			TakeObjectP4.LanceObjeto = true;
			Player4Movement.IsThrowObject = true;
		}

	}
		// Jump has no match-state or stamina check, unlike the hold buttons below.
		if (ThisisButton3) {
			if (Network.isServer)
				PlayerMovement.Jump = true;

			if (Network.isClient) {
				if(MyClientNumber==1)Player2Movement.Jump = true;
				if(MyClientNumber==2)Player3Movement.Jump = true;
				if(MyClientNumber==3)Player4Movement.Jump = true;

			}
	}
}
public void OnPointerDown(){

	if (ThisisButton2 && GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl> ().GameOnlineEnded) {
		if (Network.isServer) {
			// The two checks make running follow the threshold exactly. At 0.05 running is forced
			// off, and at 0.1 it turns on.
			if(StaminaP1.AtualStamina >= 0.1f)
				PlayerMovement.IsRunning = true;

			if(StaminaP1.AtualStamina < 0.1f)
				PlayerMovement.IsRunning = false;

		}
		if (Network.isClient) {
			if(MyClientNumber==1){
			if(StaminaP2.AtualStamina >= 0.1f)
			Player2Movement.IsRunning = true;

			if(StaminaP2.AtualStamina < 0.1f)
			Player2Movement.IsRunning = false;

			}
			if(MyClientNumber==2){
			if(StaminaP3.AtualStamina >= 0.1f)
			Player3Movement.IsRunning = true;

			if(StaminaP3.AtualStamina < 0.1f)
			Player3Movement.IsRunning = false;
			}
			if(MyClientNumber==3){
			if(StaminaP4.AtualStamina >= 0.1f)
			Player4Movement.IsRunning = true;

			if(StaminaP4.AtualStamina < 0.1f)
			Player4Movement.IsRunning = false;
			}
		}
	}

	if (ThisisButton4 && GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl> ().GameOnlineEnded) {
		if (Network.isServer) {
			// Going down needs more than 3 stamina. Between 0.1 and 3, for example 2, neither
			// branch runs, so the flag keeps its earlier value.
			if(StaminaP1.AtualStamina > 3)
			PlayerMovement.IsDown = true;

			if(StaminaP1.AtualStamina < 0.1f)
			PlayerMovement.IsDown = false;
		}
		if (Network.isClient) {
			if(MyClientNumber==1){
			if(StaminaP2.AtualStamina > 3)
			Player2Movement.IsDown = true;

			if(StaminaP2.AtualStamina < 0.1f)
			Player2Movement.IsDown = false;
			}
			if(MyClientNumber==2){
			if(StaminaP3.AtualStamina > 3)
			Player3Movement.IsDown = true;

			if(StaminaP3.AtualStamina < 0.1f)
			Player3Movement.IsDown = false;
			}
			if(MyClientNumber==3){
			if(StaminaP4.AtualStamina > 3)
			Player4Movement.IsDown = true;

			if(StaminaP4.AtualStamina < 0.1f)
			Player4Movement.IsDown = false;
			}
		}
	}
}
public void OnPointerUp(){
		// Release clears the flags whatever the match state, so a held button cannot leave the
		// player running or down.
		if (ThisisButton2) {
			if (Network.isServer)
				PlayerMovement.IsRunning = false;

			if (Network.isClient) {
				if(MyClientNumber==1)Player2Movement.IsRunning = false;
				if(MyClientNumber==2)Player3Movement.IsRunning = false;
				if(MyClientNumber==3)Player4Movement.IsRunning = false;

			}
		}

		if (ThisisButton4) {
			if (Network.isServer)
			PlayerMovement.IsDown = false;

			if (Network.isClient) {
				if(MyClientNumber==1)Player2Movement.IsDown = false;
				if(MyClientNumber==2)Player3Movement.IsDown = false;
				if(MyClientNumber==3)Player4Movement.IsDown = false;

			}
		}
}
}
