/*
 * Each physics step turns the shared static AnimationEstado into Animator bool and trigger calls,
 * with Start resetting it to 0. Since the field is static, one value drives every instance of this
 * class. States 0 to 10 and 15 are applied again on every step, while states 11 to 14 and 16 to 20
 * fire once and close the PlayOneTime gate, which MyCoroutine reopens after two seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityScript;
using Boo;
using System;
using UnityScript.Lang;
using System.Collections.Generic;
using UnityEngine.Serialization;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class Player4AnimationsPractice : MonoBehaviour
{
    [System.NonSerialized]
    public static int AnimationEstado;
    /// <summary>
    /// Every branch of FixedUpdate calls through this reference, so it has to be set before the
    /// first physics step with a handled state.
    /// </summary>
    public Animator PlayerAnimator;
    public bool PlayOneTime;
    
    public virtual void Start() => AnimationEstado = 0;
    
    public virtual void FixedUpdate()
    {
        // Resets the movement bools and any pending triggers, so a Jump, JumpWalking or
        // ThrowObject set before the return to idle is not played later.
        if (AnimationEstado == 0)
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
        if (AnimationEstado == 1)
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
        // Leaves Walking as it was, so after state 1 both Walking and Running are true.
        if (AnimationEstado == 2)
        {
            PlayerAnimator.SetBool("WalkingObject", false);
            PlayerAnimator.SetBool("CAFWalkingFlag", false);
            PlayerAnimator.ResetTrigger("ThrowObject");
            PlayerAnimator.SetBool("Running", true);
            PlayerAnimator.SetBool("Down", false);
            PlayerAnimator.ResetTrigger("BOMKickBomb");
        }
        // State 3 has no branch, nor has any value above 20; they leave the Animator untouched.
        if (AnimationEstado == 4)
        {
            PlayerAnimator.SetTrigger("TakeObject");
            PlayerAnimator.SetBool("Running", false);
        }
        if (AnimationEstado == 5)
        {
            PlayerAnimator.SetBool("WalkingObject", true);
            PlayerAnimator.SetBool("Walking", false);
        }
        if (AnimationEstado == 6)
            PlayerAnimator.SetTrigger("ThrowObject");
        
        // Set again each step while the state holds, so a consumed Jump trigger is re-armed at
        // once on the next step.
        if (AnimationEstado == 7)
            PlayerAnimator.SetTrigger("Jump");
        
        if (AnimationEstado == 8)
            PlayerAnimator.SetTrigger("JumpWalking");
        
        if (AnimationEstado == 9)
            PlayerAnimator.SetBool("Down", true);
        
        if (AnimationEstado == 10)
        {
            PlayerAnimator.SetBool("StopWall", true);
            PlayerAnimator.SetBool("Walking", false);
            PlayerAnimator.SetBool("Running", false);
        }
        // Worked case: a switch from 11 to 13 one second after HitFootRear fired must wait for the
        // gate, so DABOnBridgeOutBridge fires at two seconds.
        if (AnimationEstado == 11 && !PlayOneTime)
        {
            PlayerAnimator.SetTrigger("HitFootRear");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        if (AnimationEstado == 12 && !PlayOneTime)
        {
            PlayerAnimator.SetTrigger("HitFootFront");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        if (AnimationEstado == 13 && !PlayOneTime)
        {
            PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        if (AnimationEstado == 14 && !PlayOneTime)
        {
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
        // OLYRunning is a bool and persists after the gate opens; states 1 and 18 are the only
        // ones that clear it.
        if (AnimationEstado == 17 && !PlayOneTime)
        {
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
    }
    
    public virtual IEnumerator MyCoroutine()
    {
        // Uses scaled time; a pause with Time.timeScale at 0 keeps every one-shot state blocked.
        yield return new WaitForSeconds(2);
        PlayOneTime = false;
    }
    
    public virtual void Main()
    {
    }
}
