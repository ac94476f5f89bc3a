/*
 * Maps its own static AnimationEstado to Animator parameters each physics step, with the same
 * continuous and PlayOneTime-guarded scheme as Player2AnimationsIA, but only for codes 0–2 and
 * 4–20. Its throw state only arms ThrowObject, its hit states leave TakeObject armed, and there
 * are no win, loss or cancel states. Any code without a branch changes nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player2AnimationsPractice : MonoBehaviour
{
	/// <summary>
	/// This static belongs to this class alone, so writes to Player2AnimationsIA.AnimationEstado do
	/// not reach it; any instance's Start sets it back to 0.
	/// </summary>
	[System.NonSerialized]
	public static int  AnimationEstado;
	public Animator  PlayerAnimator;
	public bool  PlayOneTime;
	
	public virtual void Start ()
	{
		AnimationEstado = 0;
		return;
	}
	
	public virtual void FixedUpdate ()
	{
		// Idle clears the walking, running, carrying and crouch bools and disarms pending
		// triggers. StopWall and the OLY bools are cleared only by state 1.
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
		if(AnimationEstado==2)
		{
			PlayerAnimator.SetBool("WalkingObject",false);
			PlayerAnimator.SetBool("CAFWalkingFlag",false);
			PlayerAnimator.ResetTrigger("ThrowObject");
			PlayerAnimator.SetBool("Running",true);
			PlayerAnimator.SetBool("Down",false);
			PlayerAnimator.ResetTrigger("BOMKickBomb");
		}
		// Nothing in this class resets TakeObject, so once armed it stays armed until an Animator
		// transition consumes it.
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
		// Only arms ThrowObject. Walking and Running keep their values, and ThrowObject is
		// disarmed again only by state 0, 1 or 2.
		if(AnimationEstado==6)
		{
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
		if(AnimationEstado==10)
		{
			PlayerAnimator.SetBool("StopWall",true);
			PlayerAnimator.SetBool("Walking",false);
			PlayerAnimator.SetBool("Running",false);
		}
		// Hit states share the one PlayOneTime lock. For example, if 12 replaces 11 one second
		// after HitFootRear fired, HitFootFront waits about one more second for the lock to open.
		if((AnimationEstado==11)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("HitFootRear");
			PlayOneTime=true;
			StartCoroutine(MyCoroutine());
		}
		if((AnimationEstado==12)&&(PlayOneTime==false))
		{
			PlayerAnimator.SetTrigger("HitFootFront");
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
		if((AnimationEstado==17)&&(PlayOneTime==false))
		{
			// OLYRunning stays true after the lock opens; only state 1 or 18 sets it back to
			// false.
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
	}
	
	/// <summary>
	/// Clears the lock after two seconds of scaled time. Runs never overlap, because a branch
	/// starts one only while the lock is open and closes it in the same step.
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
