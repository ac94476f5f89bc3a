/*
 * Keeps one shared stamina value that rises or falls each physics step according to the movement
 * flags PlayerMovement publishes. The owner scales the on-screen bar to this value and, while a
 * send is requested, broadcasts it for about half a second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StaminaP1 : MonoBehaviour {
	public NetworkView NetView;
	
	/// <summary>
	/// The value is static, so every instance and PlayerMovement read the same number.
	/// </summary>
	public static float AtualStamina = 100;
	public bool SendStaminaOneSecond;
	public static bool SendStaminaOnline;
	
	public Transform StaminaBar;
	
	public float MaxStamina = 100;
	public float TimeSendUpdateStamina = 2;
	
	// Use this for initialization
	void Start () {
		NetView = GetComponent<NetworkView>();
		AtualStamina = 100;
		if(NetView.isMine){
			StaminaBar = GameObject.Find("Stamina").transform;
		}
		SendStaminaOnline = false;
	}
	
	/// <summary>
	/// Ends the broadcast window 0.5 s after the first send; SendStaminaOneSecond stops a second
	/// coroutine from starting in the meantime.
	/// </summary>
	IEnumerator StopSendStamina () {
		yield return new WaitForSeconds(0.5f);
		SendStaminaOneSecond = false;
		SendStaminaOnline = false;
	}
	
	void FixedUpdate () {
	
		if(NetView.isMine){
			float XStamina = AtualStamina/MaxStamina;
			Vector3 myScale = StaminaBar.transform.localScale;
			myScale.x = XStamina;
			StaminaBar.transform.localScale = myScale;
			if(SendStaminaOnline == true){
				NetView.RPC("MyAtualStamina", RPCMode.Others, AtualStamina);
				if(!SendStaminaOneSecond){
					SendStaminaOneSecond = true;
					StartCoroutine(StopSendStamina());
				}
			}
		}else{
			MyAtualStamina(AtualStamina);
		}
		
		if(AtualStamina <= 1){
			PlayerMovement.IsRunning = false;
		}
		// Clamping runs before the rate changes, so the value can sit up to one step outside 0 to
		// 100. Running costs 3 per second, so a full bar lasts about 33 s.
		if(AtualStamina <= 0){
			AtualStamina = 0;
		}
		if(AtualStamina >= 100){
			AtualStamina = 100;
		}
		if(PlayerMovement.IsStoppedStamina == true && PlayerMovement.IsDown == false){
			AtualStamina += 1.2f * Time.fixedDeltaTime;
		}
		if(PlayerMovement.IsWalkingStamina == true && PlayerMovement.IsDown == false){
			AtualStamina += 0.9f * Time.fixedDeltaTime;
		}
		if(PlayerMovement.IsRunningStamina == true){
			AtualStamina -= 3 * Time.fixedDeltaTime;
		}
		if(PlayerMovement.IsDown == true){
			AtualStamina -= 10 * Time.fixedDeltaTime;
		}
	}
	
	[RPC] void MyAtualStamina(float NewAtualStamina){
		if(!NetView.isMine){
			AtualStamina = NewAtualStamina;	
		}
	}
}
