/*
 * Turns a single shared integer state code into Animator parameter writes on every physics step.
 * AnimationEstado is static, so whatever assigns Player2AnimationsIA.AnimationEstado steers every
 * instance of this component at once; Player2MovementIA does this throughout its FixedUpdate.
 * Continuous states send their bools and triggers again on each step. One-shot states go through
 * the PlayOneTime lock, and MyCoroutine reopens it two seconds later. Codes with no branch, such
 * as 3 or anything above 25, leave the Animator untouched.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player2AnimationsIA : MonoBehaviour
{
	/// <summary>
	/// NonSerialized keeps the static out of the inspector and scene data. Each code is tested by
	/// its own if, but an int equals only one code, so at most one branch runs per step.
	/// </summary>
	[System.NonSerialized]
	public static int  AnimationEstado;
	public Animator  PlayerAnimator;
	/// <summary>
	/// Single lock shared by the guarded states 11–14 and 16–21. While it is true none of them
	/// fire, so a one-shot code set within two seconds of the previous one waits until MyCoroutine
	/// clears the lock, provided the code still holds then.
	/// </summary>
	public bool  PlayOneTime;
	
	public virtual void Start ()
	{
		// Every instance's Start writes the shared static, so an instance starting late puts the
		// state back to idle for all of them.
		AnimationEstado = 0;
		return;
	}
	
	public virtual void FixedUpdate ()
	{
		// Idle clears the locomotion, carrying and crouch bools and disarms pending triggers, so a
		// trigger that was armed but never consumed by a transition cannot fire later from idle.
		if(AnimationEstado==0)
		{
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.ResetTrigger("CAFTakeFlag");
			PlayerAnimator.ResetTrigger("Jump");
			PlayerAnimator.ResetTrigger("JumpWalking");
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// Walking is the only state that clears StopWall and both OLYRunning bools, so after a
		// wall stop (10) StopWall stays true until this state runs.
		if(AnimationEstado==1)
		{
			PlayerAnimator.SetBool("Walking",true);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.SetBool("StopWall",false);
			PlayerAnimator.SetBool("OLYRunning",false);
			PlayerAnimator.SetBool("OLYRunning2",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// Running never clears Walking, so coming straight from state 1 both bools are true
		// together.
		if(AnimationEstado==2)
		{
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Running",true);
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// TakeObject is armed again on every step the code stays 4; it stays armed until a
		// transition consumes it or state 6, 11, 12, 21 or 24 resets it.
		if(AnimationEstado==4)
		{
			PlayerAnimator.SetTrigger("TakeObject");
			PlayerAnimator.SetBool("Running",false);
		}
		if(AnimationEstado==5)
		{
			PlayerAnimator.SetBool("WalkingObject",true);
			PlayerAnimator.SetBool("Walking",false);
		}
		// Disarms a pending grab before arming the throw, so an unconsumed TakeObject cannot start
		// a grab after the throw.
		if(AnimationEstado==6)
		{
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayerAnimator.SetTrigger("ThrowObject");
		}
		// Jump and JumpWalking are re-armed each step the code holds; only states 0, 22 and 23
		// disarm them.
		if(AnimationEstado==7)
		{
			PlayerAnimator.SetTrigger("Jump");
		}
		if(AnimationEstado==8)
		{
			PlayerAnimator.SetTrigger("JumpWalking");
		}
		if(AnimationEstado==9)
		{
			PlayerAnimator.SetBool("Down",true);
		}
		if(AnimationEstado==10)
		{
			PlayerAnimator.SetBool("StopWall",true);
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
		}
		// One-shot: fires, locks PlayOneTime and starts the two-second unlock. For example, if the
		// code stays 11 for three seconds, HitFootRear is armed at 0 s and again at about 2 s.
		if((AnimationEstado==11)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("HitFootRear");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==12)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("HitFootFront");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==13)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==14)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("CAFTakeFlag");
			PlayerAnimator.SetBool("Running",false);
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if(AnimationEstado==15)
		{
			PlayerAnimator.SetBool("CAFWalkingFlag",true);
			PlayerAnimator.SetBool("Walking",false);
		}
		if((AnimationEstado==16)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("SucesfullFlag");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		// 17 and 18 write bools but are still locked; OLYRunning stays true after the lock opens
		// until state 1 or 18 clears it.
		if((AnimationEstado==17)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetBool("OLYRunning",true);
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==18)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetBool("OLYRunning",false);
			PlayerAnimator.SetBool("OLYRunning2",true);
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==19)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("BOMCreateBomb");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==20)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("BOMKickBomb");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==21)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("CancelTakeObject");
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		// Win and loss re-arm their trigger every step and clear every locomotion bool and action
		// trigger, including both hit triggers that idle leaves armed.
		if(AnimationEstado==22)
		{
			PlayerAnimator.SetTrigger("FAWin");
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.ResetTrigger("CAFTakeFlag");
			PlayerAnimator.ResetTrigger("Jump");
			PlayerAnimator.ResetTrigger("JumpWalking");
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
			PlayerAnimator.ResetTrigger("HitFootFront");
			PlayerAnimator.ResetTrigger("HitFootRear");
		}
		if(AnimationEstado==23)
		{
			PlayerAnimator.SetTrigger("FALost");
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.ResetTrigger("CAFTakeFlag");
			PlayerAnimator.ResetTrigger("Jump");
			PlayerAnimator.ResetTrigger("JumpWalking");
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
			PlayerAnimator.ResetTrigger("HitFootFront");
			PlayerAnimator.ResetTrigger("HitFootRear");
		}
		// 24 and 25 each clear one parameter and leave everything else as it was.
		if(AnimationEstado==24)
		{
			PlayerAnimator.ResetTrigger("TakeObject");
		}
		if(AnimationEstado==25)
		{
			PlayerAnimator.SetBool("WalkingObject",false);
		}
	}
	
	/// <summary>
	/// Started only by a guarded branch, right after the lock is set. It waits two seconds of
	/// scaled game time, then reopens the lock. Deactivating or destroying the object stops it,
	/// which leaves PlayOneTime true.
	/// </summary>
	public virtual IEnumerator MyCoroutine ()
	{
		yield return new WaitForSeconds(2);
		PlayOneTime=false;
	}
	public virtual void Main ()
	{
	}
}
