/*
 * Turns the shared static AnimationEstado number into Animator parameters every fixed step. The
 * owning instance sends the number to other peers as a buffered RPC each step, and non-owners feed
 * their own value back in. Locomotion states set and clear bools on every step. The one-shot
 * states are gated by PlayOneTime, so each of them fires its trigger once and then waits for
 * MyCoroutine to clear the gate after 2 s. LifeP4 writes states 11 and 12, and OlympicRaceP4
 * writes states 0, 1, 17 and 18.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player4Animations : MonoBehaviour
{
	public NetworkView NetView;

	[System.NonSerialized]
	public static int AnimationEstado = 0;
	
	public Animator PlayerAnimator;
		public bool PlayOneTime = false;
	
	public void Start()
	{
		NetView = GetComponent<NetworkView>();
		AnimationEstado = 0;
	}


	public void FixedUpdate() 
	{
		// With OthersBuffered, each call is also stored for peers that connect later.
		if(NetView.isMine)
		NetView.RPC("ReceiveAnimations", RPCMode.OthersBuffered, AnimationEstado);
		
		else
		ReceiveAnimations(AnimationEstado);
		
		

		// Idle clears the movement bools and the pending triggers so nothing queued fires
		// afterwards.
		if(AnimationEstado == 0)
		{			
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.ResetTrigger("CAFTakeFlag");
			PlayerAnimator.ResetTrigger("Jump");
			PlayerAnimator.ResetTrigger("JumpWalking");
			PlayerAnimator.SetBool("Down", false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		
		// Walking also clears both race-running bools, so a race runner dropping to state 1 leaves
		// those animations.
		if(AnimationEstado == 1)
		{
			PlayerAnimator.SetBool("Walking", true);
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Down", false);
			PlayerAnimator.SetBool("StopWall", false);
			PlayerAnimator.SetBool("OLYRunning", false);
			PlayerAnimator.SetBool("OLYRunning2", false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}	

		if(AnimationEstado == 2)
		{
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Running", true); 
			PlayerAnimator.SetBool("Down", false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		
		// States 4 to 10 and 15 are not gated, so their triggers and bools are set again on every
		// step while the state holds.
		if(AnimationEstado == 4)//TakeObject
		{
			PlayerAnimator.SetTrigger("TakeObject");
			PlayerAnimator.SetBool("Running", false);
		}
		
		if(AnimationEstado == 5)
		{
			PlayerAnimator.SetBool("WalkingObject", true);
			PlayerAnimator.SetBool("Walking", false);
		}
		
		if(AnimationEstado == 6)//AnimationsState.ThrowObject
		{
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayerAnimator.SetTrigger("ThrowObject");
		}
			
		if(AnimationEstado == 7)//Jump
		{
			PlayerAnimator.SetTrigger("Jump");
		}
		
		if(AnimationEstado == 8)//JumpWalking
		{
			PlayerAnimator.SetTrigger("JumpWalking");
		}
		
		if(AnimationEstado == 9)//Down
		{
			PlayerAnimator.SetBool("Down", true);
		}
		
		if(AnimationEstado == 10)//StopWall
		{
			PlayerAnimator.SetBool("StopWall", true);
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
		}
		
		// The gate is shared, so another gated state entered within 2 s waits for it to clear.
		if(AnimationEstado == 11)//Hit1
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("HitFootRear");
				PlayerAnimator.ResetTrigger("TakeObject");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}
			
		if(AnimationEstado == 12)//Hit2
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("HitFootFront");
				PlayerAnimator.ResetTrigger("TakeObject");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}

		if(AnimationEstado == 13) //DAB
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}
			
		// Like 11 to 13, this state sets PlayOneTime, so its trigger is set and MyCoroutine
		// started once per 2 s window. States 16 to 21 behave the same.
		if(AnimationEstado == 14)//TakeFlag CAF
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("CAFTakeFlag");
				PlayOneTime = true;
				PlayerAnimator.SetBool("Running", false);
				StartCoroutine(MyCoroutine());
			}
		}
		
		if(AnimationEstado == 15)//WalkingFlag CAF
		{
			PlayerAnimator.SetBool("CAFWalkingFlag", true);
			PlayerAnimator.SetBool("Walking", false);
		}
		
		if(AnimationEstado == 16)//SucesfullFlag CAF
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("SucesfullFlag");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}
		
		if(AnimationEstado == 17)//OLYRunning
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetBool("OLYRunning", true);
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}

		// Example: if speed moves from state 17 to 18 within 2 s of entering 17, OLYRunning2 is
		// set only after the gate clears.
		if(AnimationEstado == 18)//OLYRunning2
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetBool("OLYRunning", false);
				PlayerAnimator.SetBool("OLYRunning2", true);
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}

		if(AnimationEstado == 19)//BOMCreateBomb
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("BOMCreateBomb");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}

		if(AnimationEstado == 20)//BOMKickBomb
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("BOMKickBomb");
				PlayOneTime = true;
				StartCoroutine(MyCoroutine());
			}
		}
		
		if(AnimationEstado == 21)//CancelTakeObject
		{
			if(PlayOneTime == false){
				PlayerAnimator.SetTrigger("CancelTakeObject");
				PlayOneTime = true;
				PlayerAnimator.ResetTrigger("TakeObject");
				StartCoroutine(MyCoroutine());
			}
		}


		// The win and lost states clear every movement and action parameter and are not gated, so
		// the result trigger is set on each step.
		if(AnimationEstado == 22)//Win
				{
					PlayerAnimator.SetTrigger("FAWin");
					PlayerAnimator.SetBool("Walking", false);
					PlayerAnimator.SetBool("Running", false);
					PlayerAnimator.SetBool("WalkingObject", false);
					PlayerAnimator.SetBool("CAFWalkingFlag", false);
					PlayerAnimator.ResetTrigger("ThrowObject");
					PlayerAnimator.ResetTrigger("CAFTakeFlag");
					PlayerAnimator.ResetTrigger("Jump");
					PlayerAnimator.ResetTrigger("JumpWalking");
					PlayerAnimator.SetBool("Down", false);
					PlayerAnimator.ResetTrigger("BOMKickBomb");
					PlayerAnimator.ResetTrigger("HitFootFront");
					PlayerAnimator.ResetTrigger("HitFootRear");
				}
		
		if(AnimationEstado == 23)//Lost
				{
					PlayerAnimator.SetTrigger("FALost");
					PlayerAnimator.SetBool("Walking", false);
					PlayerAnimator.SetBool("Running", false);
					PlayerAnimator.SetBool("WalkingObject", false);
					PlayerAnimator.SetBool("CAFWalkingFlag", false);
					PlayerAnimator.ResetTrigger("ThrowObject");
					PlayerAnimator.ResetTrigger("CAFTakeFlag");
					PlayerAnimator.ResetTrigger("Jump");
					PlayerAnimator.ResetTrigger("JumpWalking");
					PlayerAnimator.SetBool("Down", false);
					PlayerAnimator.ResetTrigger("BOMKickBomb");
					PlayerAnimator.ResetTrigger("HitFootFront");
					PlayerAnimator.ResetTrigger("HitFootRear");
				}
			
			// States 24 and 25 each clear one parameter.
			if(AnimationEstado == 24)//Reset Trigger TakeObject
				{
					PlayerAnimator.ResetTrigger("TakeObject");
				}
			
			if(AnimationEstado == 25)
				{
					PlayerAnimator.SetBool("WalkingObject", false);
				}
	}
	
	[RPC]
	public void ReceiveAnimations(int NewAnimationEstado)
	{
		AnimationEstado = NewAnimationEstado;
	}
		
	/// <summary>
	/// Only the gated blocks start this coroutine, and each does so only when the gate is open, so
	/// at most one runs at a time.
	/// </summary>
	public IEnumerator MyCoroutine(){
		yield return new WaitForSeconds(2);
		PlayOneTime = false;
	}	
}
