/*
 * Turns the shared integer AnimationEstado into Animator parameters on every physics step. The
 * owner sends its value to the other copies by RPC. A copy that is not the owner calls
 * ReceiveAnimations with its own current value, so it plays whatever the RPC last wrote. Codes 0
 * to 2, 5, 9, 10, 15 and 22 to 25 set parameters on every step. Codes 11 to 14 and 16 to 21 fire
 * once and then wait for PlayOneTime to clear. Codes 4, 6, 7 and 8 set their triggers again on
 * every step while the code holds. Code 3 and values outside 0 to 25 change nothing.
 */
using UnityEngine;
using System.Collections;

public class Player2Animations : MonoBehaviour
{
	public NetworkView NetView;
	/// <summary>
	/// Static, so all instances share one code; Start resets it to 0.
	/// </summary>
	static public int AnimationEstado;
	public Animator PlayerAnimator;

	/// <summary>
	/// One guard for every one-shot code, so starting one blocks all the others for two seconds.
	/// </summary>
	public bool PlayOneTime;

	// Use this for initialization
	void Start()
	{
		NetView = GetComponent<NetworkView>();
		AnimationEstado = 0;
	}

	void FixedUpdate()
	{
		// The RPC goes to others only, because the owner already holds the value it sends.
		if (NetView.isMine)
			NetView.RPC("ReceiveAnimations", RPCMode.Others, AnimationEstado);
		else
			ReceiveAnimations(AnimationEstado);

		// Animation IDLE
		if (AnimationEstado == 0)
		{
			// Idle leaves StopWall, OLYRunning and OLYRunning2 as they were; only code 1 clears
			// them.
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

		//Animation Walking
		if (AnimationEstado == 1)
		{

			// Walking clears both sprint bools, so dropping from a sprint to speed 1.5 or below
			// ends the sprint pose.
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
		//Animation Running
		if (AnimationEstado == 2)
		{

			PlayerAnimator.SetBool("WalkingObject", false);
			PlayerAnimator.SetBool("CAFWalkingFlag", false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Running", true);
			PlayerAnimator.SetBool("Down", false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// Take Object
		if (AnimationEstado == 4)
		{
			// Unguarded, so TakeObject is set again on every step until another code resets it.
			PlayerAnimator.SetTrigger("TakeObject");
			PlayerAnimator.SetBool("Running", false);
		}

		if (AnimationEstado == 5)
		{
			PlayerAnimator.SetBool("WalkingObject", true);
			PlayerAnimator.SetBool("Walking", false);
		}

		// Throw Object
		if (AnimationEstado == 6)
		{
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayerAnimator.SetTrigger("ThrowObject");
		}

		// Jump
		if (AnimationEstado == 7)
			PlayerAnimator.SetTrigger("Jump");
		// Jump walking
		if (AnimationEstado == 8)
			PlayerAnimator.SetTrigger("JumpWalking");

		// Down
		if (AnimationEstado == 9)
			PlayerAnimator.SetBool("Down", true);

		// StopWall
		if (AnimationEstado == 10)
		{
			PlayerAnimator.SetBool("StopWall", true);
			PlayerAnimator.SetBool("Walking", false);
			PlayerAnimator.SetBool("Running", false);
		}

		// Hit Strong

		if (AnimationEstado == 11 && !PlayOneTime)
		{
			// Example: if code 11 fires and code 12 arrives within 2 s, the front hit is skipped
			// and only plays if 12 is still set after PlayOneTime clears.
			PlayerAnimator.SetTrigger("HitFootRear");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());

		}

		if (AnimationEstado == 12 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("HitFootFront");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		// DAB Animation

		if (AnimationEstado == 13 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		// Pegar a bandeira antes de Correr
		if (AnimationEstado == 14 && !PlayOneTime)
		{
			// PlayOneTime stops the trigger from firing again every step while the code stays 14.
			PlayerAnimator.SetTrigger("CAFTakeFlag");
			PlayerAnimator.SetBool("Running", false);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		if (AnimationEstado == 15)
		{
			PlayerAnimator.SetBool("CAFWalkingFlag", true);
			PlayerAnimator.SetBool("Walking", false);
		}

		if (AnimationEstado == 16 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("SucesfullFlag");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		// Olympic
		if (AnimationEstado == 17 && !PlayOneTime)
		{
			// Example: code 17 sets OLYRunning and holds the guard; if the code turns to 18 within
			// 2 s, the switch to OLYRunning2 waits until MyCoroutine clears it.
			PlayerAnimator.SetBool("OLYRunning", true);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		if (AnimationEstado == 18 && !PlayOneTime)
		{
			PlayerAnimator.SetBool("OLYRunning", false);
			PlayerAnimator.SetBool("OLYRunning2", true);
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		// bomb animation
		if (AnimationEstado == 19 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("BOMCreateBomb");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}

		if (AnimationEstado == 20 && !PlayOneTime)
		{
			PlayerAnimator.SetTrigger("BOMKickBomb");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		// Cancelar a animação de pegar o objeto.
		if (AnimationEstado == 21 && !PlayOneTime)
		{
			// Resetting TakeObject stops a pending take from firing after the cancel.
			PlayerAnimator.SetTrigger("CancelTakeObject");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime = true;
			StartCoroutine(MyCoroutine());
		}
		// Vencedor
		if (AnimationEstado == 22)
		{
			// Codes 22 and 23 also reset both hit triggers, so a late hit cannot play over the win
			// or loss pose.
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
		// Perdedor
		if (AnimationEstado == 23)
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
		// Cancelar a animação de pegar o objeto.
		if (AnimationEstado == 24)
			PlayerAnimator.ResetTrigger("TakeObject");
		// Cancelar a animação de caminhar com o Objeto.
		if (AnimationEstado == 25)
			PlayerAnimator.SetBool("WalkingObject", false);

	}

	[RPC]
	void ReceiveAnimations(int NewAnimationEstado)
	{
		// Called by RPC on remote copies and directly on non-owners, where it writes back the
		// value already held.
		AnimationEstado = NewAnimationEstado;
	}

	/// <summary>
	/// Each one-shot starts its own coroutine, and the first to finish clears the shared guard.
	/// </summary>
	IEnumerator MyCoroutine()
	{
		// Tempo de duração em segundos.
		yield return new WaitForSeconds(2);
		// Permitir uma nova ação.
		PlayOneTime = false;
	}

}
