/*
 * Keeps the player's stamina as one static value between 0 and 100 and adjusts it each physics
 * step from Player3Movement's stamina flags. At or below 1 it clears running. The owner scales the
 * StaminaBar, and while SendStaminaOnline is set it sends the value to other peers every step.
 */
using UnityEngine;
using System.Collections;

public class StaminaP3 : MonoBehaviour {
	public NetworkView NetView;
	
public static float AtualStamina = 100;
public float MaxStamina = 100;
public static bool SendStaminaOnline;
public bool SendStaminaOneSecond;

 public Transform StaminaBar;
 public float TimeSendUpdateStamina = 2;

public void Start () {
  NetView = GetComponent<NetworkView>();
  AtualStamina = 100;
  if(NetView.isMine) StaminaBar = GameObject.Find("Stamina").transform;
  SendStaminaOnline = false;
}

/// <summary>
/// Ends a send burst about 0.5 s after it starts. SendStaminaOneSecond keeps repeated steps from
/// starting extra coroutines.
/// </summary>
public IEnumerator StopSendStamina() {
  yield return new WaitForSeconds (0.5f);
  SendStaminaOneSecond = false;
  SendStaminaOnline = false;
}

public void FixedUpdate () {

    if(NetView.isMine) {
       // At 50 of 100 stamina, the bar's x scale becomes 0.5.
       var Multiply = AtualStamina / MaxStamina;
       StaminaBar.transform.localScale = new Vector3(Multiply,1,1);
       if(SendStaminaOnline) {
		NetView.RPC("MyAtualStamina", RPCMode.Others, AtualStamina);
		if(!SendStaminaOneSecond) {
		   SendStaminaOneSecond = true;
		   StartCoroutine(StopSendStamina());
		}
	}
    }
    else MyAtualStamina(AtualStamina);

  	// Clamping runs before this step's change, so the value can sit slightly outside 0–100 until
  	// the next step.
  	if(AtualStamina <= 1) Player3Movement.IsRunning = false;  
	if(AtualStamina <= 0) AtualStamina = 0;
	if(AtualStamina >= 100) AtualStamina = 100;
	// Rates per second: stopped +1.2, walking +0.9, running −3, diving −10. A dive cancels any
	// gain.
	if(Player3Movement.IsStoppedStamina && !Player3Movement.IsDown) AtualStamina += 1.2f * Time.fixedDeltaTime;
	if(Player3Movement.IsWalkingStamina && !Player3Movement.IsDown) AtualStamina += 0.9f * Time.fixedDeltaTime;
	if(Player3Movement.IsRunningStamina) AtualStamina -= 3f * Time.fixedDeltaTime;
	if(Player3Movement.IsDown) AtualStamina -= 10 * Time.fixedDeltaTime;

 
 }
 

 /// <summary>
 /// Remote copies accept incoming values; the owner ignores them and keeps its own.
 /// </summary>
 [RPC]
 public void MyAtualStamina (float NewAtualStamina) {
	if(!NetView.isMine) {
		AtualStamina = NewAtualStamina;
	}

 }
	
}
