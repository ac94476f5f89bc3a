/*
 * Tracks one static stamina value shared by every instance. Each physics step drains or restores
 * it from Player4Movement's flags and clamps it to 0..100. The owning instance scales a bar's x to
 * the stamina fraction and, while SendStaminaOnline is set, broadcasts the value to other peers by
 * RPC.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StaminaP4 : MonoBehaviour {

	public NetworkView NetView;
	
	public static float AtualStamina = 100;
	public static bool SendStaminaOnline;
	public bool SendStaminaOneSecond;
	public Transform StaminaBar;
	public float MaxStamina = 100;
	public float TimeSendUpdateStamina = 2;
	
	public void Start(){
		
		NetView = GetComponent<NetworkView>();
		
		AtualStamina = 100;
		
		if(NetView.isMine){
			StaminaBar = GameObject.Find("Stamina").transform;
		}
		
		SendStaminaOnline = false;
		
	}
	
	/// <summary>
	/// Ends a send burst 0.5 seconds after it starts. Until then, FixedUpdate sends the value every
	/// step.
	/// </summary>
	public IEnumerator StopSendStamina(){
		
		yield return new WaitForSeconds(0.5f);
		
		SendStaminaOneSecond = false;
		SendStaminaOnline = false;
	}
	
	public void FixedUpdate(){
		
		if(NetView.isMine){
							
			StaminaBar.transform.localScale = new Vector3 (AtualStamina / MaxStamina, StaminaBar.transform.localScale.y, StaminaBar.transform.localScale.z);
			
			if(SendStaminaOnline){
				
				NetView.RPC("MyAtualStamina", RPCMode.Others, AtualStamina);
				
				if(!SendStaminaOneSecond){
					SendStaminaOneSecond = true;
					StartCoroutine(StopSendStamina());
				}
				
			}	
			
		}else{
			
			MyAtualStamina(AtualStamina);
		}
		
		// Clamping happens before this step's change, so the value can sit slightly outside 0..100
		// until the next step. For example, running drains 3 per second and takes about 33 seconds
		// to fall from 100 to 1, where running is cancelled.
		if (AtualStamina <= 1) {
			Player4Movement.IsRunning = false;
		}
			
		if (AtualStamina <= 0) {
			AtualStamina = 0;
		}
			
		if (AtualStamina >= 100) {
			AtualStamina = 100;
		}

		if (Player4Movement.IsStoppedStamina == true && Player4Movement.IsDown == false) {
			AtualStamina += 1.2f * Time.fixedDeltaTime;
		} 
		
		if (Player4Movement.IsWalkingStamina == true && Player4Movement.IsDown == false) {
			AtualStamina += 0.9f * Time.fixedDeltaTime;
		} 
			
		if(Player4Movement.IsRunningStamina == true){
			AtualStamina -= 3f * Time.fixedDeltaTime;
		}
			
		if (Player4Movement.IsDown == true) {
			AtualStamina -= 10f * Time.fixedDeltaTime;
		}
	}
	
	[RPC]
	public void MyAtualStamina(float NewAtualStamina){
		
		// Only remote copies accept the value, so an incoming call never overwrites the owner's
		// own stamina.
		if(!NetView.isMine){
			
			AtualStamina = NewAtualStamina;
			
		}
		
	}
	

}
