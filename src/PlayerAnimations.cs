/*
 * Drives a character's Animator from one integer state code and, over legacy Unity networking,
 * broadcasts that code from the owning peer. On the owning peer, each FixedUpdate sends the code
 * to the other peers by RPC; on the other peers, the code is applied locally. A chain of
 * independent if-blocks then maps the code to Animator bools and triggers. Codes 11–14 and 16–20
 * are gated by PlayOneTime, which MyCoroutine reopens after two seconds.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class PlayerAnimations : MonoBehaviour
{
	public NetworkView NetView;
	[NonSerialized]
	public static int AnimationEstado;
	
	/// <summary>
	/// Never assigned in this code, so it must be set on the component before FixedUpdate runs.
	/// </summary>
	public Animator PlayerAnimator;
	
	// Para bools que solamente activan trigger JIC
	public bool PlayOneTime = false;

	public void Start()
	{
		// Overwrites any NetworkView set in the inspector with the one on this GameObject.
		NetView = GetComponent<NetworkView>();
		// Resets the shared code, which affects every instance, not just this one.
		AnimationEstado = 0;	
	}

	public void FixedUpdate()
	{	
		// The send happens every physics step, even when the code has not changed.
		if(NetView.isMine)
			NetView.RPC("ReceiveAnimations",RPCMode.Others,AnimationEstado);
		else
			ReceiveAnimations(AnimationEstado);
		
		// Quieto
		if(AnimationEstado == 0)
		{
			// State 0 clears the locomotion bools and resets pending triggers, so a trigger set
			// earlier but not yet consumed does not fire after the player stops.
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);

			// Trigger, pero reseteado por seguridad
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.ResetTrigger("CAFTakeFlag");

			PlayerAnimator.ResetTrigger("Jump");
			PlayerAnimator.ResetTrigger("JumpWalking");

			PlayerAnimator.SetBool("Down", false);
			
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}

		// Caminando
		if(AnimationEstado == 1)
		{
			PlayerAnimator.SetBool("Walking", true);
			
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);

			// Trigger, pero reseteado por seguridad
			PlayerAnimator.ResetTrigger("ThrowObject");

			PlayerAnimator.SetBool("Down", false);
			
			PlayerAnimator.SetBool("StopWall", false);
			
			PlayerAnimator.SetBool("OLYRunning", false);
			
			PlayerAnimator.SetBool("OLYRunning2", false);
			
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}

		// Corriendo
		if(AnimationEstado == 2)
		{
			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);

			// Trigger, pero reseteado por seguridad
			PlayerAnimator.ResetTrigger("ThrowObject");

			// Running
			PlayerAnimator.SetBool("Running", true);

			PlayerAnimator.SetBool("Down", false);
			
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}			
		
		// Tomar - Quieto o corriendo
		if(AnimationEstado == 4)
		{
			// Not gated by PlayOneTime, so this trigger is set again on every physics step while
			// the code stays 4.
			PlayerAnimator.SetTrigger("TakeObject");
			
			PlayerAnimator.SetBool("Running", false);
		}
		
		// Tomar - Caminando
		if(AnimationEstado == 5)
		{
			// Walking is turned off so the carrying-walk bool is the only walk bool set while
			// carrying.
			PlayerAnimator.SetBool("WalkingObject", true);
			
			PlayerAnimator.SetBool("Walking", false);
		}
		
		// Aventar
		if(AnimationEstado == 6)
		{
			PlayerAnimator.SetTrigger("ThrowObject");
		}
		
		// Salto
		if(AnimationEstado == 7)
		{
			PlayerAnimator.SetTrigger("Jump");
		}

		// Salto CaminadoD
		if(AnimationEstado == 8)
		{
			PlayerAnimator.SetTrigger("JumpWalking");
		}
		
		// Agachado

		if(AnimationEstado == 9)
		{
			PlayerAnimator.SetBool("Down", true);
		}
		
		// Pared abajo o arriba
		if(AnimationEstado == 10)
		{
			PlayerAnimator.SetBool("StopWall", true);
			
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
		}
		
		
		// Hit Rear
		if(AnimationEstado == 11 && !PlayOneTime)
		{
			// PlayOneTime makes each of codes 11–14 and 16–20 fire once per window. If the code
			// stays 11 for three seconds, the trigger fires at 0 s and again on the first step
			// after 2 s.
			PlayerAnimator.SetTrigger("HitFootRear");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Hit Front
		if(AnimationEstado == 12 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("HitFootFront");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// DAB Hit
		if(AnimationEstado == 13 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Bandera Take
		if(AnimationEstado == 14 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("CAFTakeFlag");
			PlayerAnimator.SetBool("Running", false);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Caminando con bandera
		if(AnimationEstado == 15)
		{
			PlayerAnimator.SetBool("CAFWalkingFlag", true);
			PlayerAnimator.SetBool("Walking", false);
		}
		
		// Despliega bandera victoria
		if(AnimationEstado == 16 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("SucesfullFlag");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Corriendo Oli A
		if(AnimationEstado == 17 && !PlayOneTime)
		{
			// These are bools, not triggers, so they stay set after the gate reopens until state 1
			// clears them.
			PlayerAnimator.SetBool("OLYRunning", true);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Corriendo Oli B
		if(AnimationEstado == 18 && !PlayOneTime)
		{
			PlayerAnimator.SetBool("OLYRunning", false);
			PlayerAnimator.SetBool("OLYRunning2", true);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		
		// Crea BOMba
		if(AnimationEstado == 19 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("BOMCreateBomb");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		// Patea BOMba
		if(AnimationEstado == 20 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("BOMKickBomb");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
	}
	
	/// <summary>
	/// The attribute lets legacy networking call this method by name from the RPC call above.
	/// </summary>
	[RPC]
	public void ReceiveAnimations(int NewAnimationEstado)
	{
		AnimationEstado = NewAnimationEstado;
	}
	
	public IEnumerator MyCoroutine() {
	    // Uses scaled game time, so the two-second window stretches or shrinks with
	    // Time.timeScale.
	    yield return new WaitForSeconds(2);
	   	PlayOneTime = false;
	}
}
