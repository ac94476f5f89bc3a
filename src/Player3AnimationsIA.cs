/*
 * Translates Player3AnimationsIA.AnimationEstado, a static code shared by every instance of this
 * class, into Animator parameter writes on each physics step. Its branches cover the same codes as
 * Player2AnimationsIA (0–2 and 4–25), but the static is a separate field, so each player's code is
 * set independently. Plain states send their parameters again every step, while guarded ones go
 * through PlayOneTime and MyCoroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player3AnimationsIA : MonoBehaviour
{
	/// <summary>
	/// One value for all instances of this class; any instance's Start resets it to idle.
	/// </summary>
	[System.NonSerialized]
	public static int  AnimationEstado;
	public Animator  PlayerAnimator;
	/// <summary>
	/// A single lock for states 11–14 and 16–21. A guarded code set while the lock is closed is
	/// delayed, not dropped, as long as it still holds when the lock opens.
	/// </summary>
	public bool  PlayOneTime;
	
	public virtual void Start ()
	{
		AnimationEstado = 0;
		return;
	}
	
	public virtual void FixedUpdate ()
	{
		// Idle clears the moving, carrying and crouch bools and disarms armed triggers, but leaves
		// StopWall, the OLY bools and the hit triggers as they were.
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
		// Walking is the only state that clears StopWall and the OLYRunning bools.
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
		// Walking is not cleared here, so arriving from state 1 leaves Walking and Running both
		// true.
		if(AnimationEstado==2)
		{
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Running",true);
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// TakeObject is re-armed each step the code stays 4; states 6, 11, 12, 21 and 24 disarm
		// it.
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
		// Throwing drops both locomotion bools and disarms a pending TakeObject before arming
		// ThrowObject.
		if(AnimationEstado==6)
		{
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
			PlayerAnimator.ResetTrigger("TakeObject");
			PlayerAnimator.SetTrigger("ThrowObject");
		}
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
		// StopWall stays true after this state ends, until state 1 runs.
		if(AnimationEstado==10)
		{
			PlayerAnimator.SetBool("StopWall",true);
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
		}
		// Hit states also disarm TakeObject, so a grab armed before the hit cannot start after it.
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
		// These guarded states set PlayOneTime, so the trigger and the coroutine run at most once
		// per two seconds while the state holds.
		if((AnimationEstado==14)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("CAFTakeFlag");
			PlayOneTime=true;
			PlayerAnimator.SetBool("Running",false);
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
		// 17 and 18 set bools rather than triggers; OLYRunning2 is cleared only by state 1, so it
		// stays true after 18.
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
			PlayOneTime=true;
			PlayerAnimator.ResetTrigger("TakeObject");
			StartCoroutine(MyCoroutine());
		}
		// End-of-round states arm FAWin or FALost on every step and clear all locomotion bools and
		// action triggers, including the hit triggers. StopWall and the OLY bools are left as they
		// were.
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
		// 24 only disarms TakeObject, and 25 only clears WalkingObject.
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
	/// Waits two seconds of scaled time before clearing PlayOneTime, so a time scale of 0 keeps the
	/// lock closed. Deactivating the object stops the coroutine and leaves the lock set.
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
