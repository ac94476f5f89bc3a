/*
 * Maps one static integer, AnimationEstado, onto Animator bools and triggers on every physics step
 * after Start sets it to 0. The field is static, so all instances of this class share one value
 * and any writer steers them all. States 0 to 10 and 15 are reapplied each step; states 11 to 14
 * and 16 to 20 fire once, set PlayOneTime, and stay blocked until MyCoroutine clears it two
 * seconds later.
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
public class Player3AnimationsPractice : MonoBehaviour
{
    [System.NonSerialized]
    public static int AnimationEstado;
    public Animator PlayerAnimator;
    /// <summary>
    /// Shared gate for every one-shot state: while true, none of them fires, whichever state is
    /// current.
    /// </summary>
    public bool PlayOneTime;
    
    public virtual void Start() => AnimationEstado = 0;
    
    public virtual void FixedUpdate()
    {
        // Idle also resets triggers that are still pending, so a Jump or ThrowObject not yet
        // consumed by a transition cannot play after the return to idle.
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
        // Walking is not touched here, so coming from state 1 it stays true next to Running.
        if (AnimationEstado == 2)
        {
            PlayerAnimator.SetBool("WalkingObject", false);
            PlayerAnimator.SetBool("CAFWalkingFlag", false);
            PlayerAnimator.ResetTrigger("ThrowObject");
            PlayerAnimator.SetBool("Running", true);
            PlayerAnimator.SetBool("Down", false);
            PlayerAnimator.ResetTrigger("BOMKickBomb");
        }
        // No branch tests 3 or any value above 20, so those values leave all parameters as they
        // were.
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
        // These triggers are set again each step while the state holds, so once a transition
        // consumes one it is re-armed on the next step.
        if (AnimationEstado == 6)
            PlayerAnimator.SetTrigger("ThrowObject");
        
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
        // Example: state 11 at t=0 fires HitFootRear and closes the gate; a switch to 12 at t=1
        // waits until t=2, while staying on 11 fires HitFootRear again at t=2.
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
        if (AnimationEstado == 17 && !PlayOneTime)
        {
            // OLYRunning stays true after the gate reopens; only states 1 and 18 set it back to
            // false.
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
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the gate stays closed.
        yield return new WaitForSeconds(2);
        PlayOneTime = false;
    }
    
    public virtual void Main()
    {
    }
}
