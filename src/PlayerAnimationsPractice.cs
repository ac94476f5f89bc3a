/*
 * Drives a Unity Animator from one public static integer state code, so every instance of this
 * component shares the same code. On each physics step, FixedUpdate compares the code against a
 * series of independent checks, and the matching block sets or clears Animator bools and triggers.
 * Bools stay as set until a later state changes them. One-shot states (11–14 and 16–21) are gated
 * by PlayOneTime. Setting that flag starts MyCoroutine, which clears it two seconds later.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
[System.Serializable]
public class PlayerAnimationsPractice : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int AnimationEstado = 0;
    /// <summary>
    /// FixedUpdate uses this on every step without a null check, so it must be assigned before the
    /// first physics step.
    /// </summary>
    public Animator PlayerAnimator = null;
    /// <summary>
    /// Shared gate for all one-shot states. While it is true, none of states 11–14 or 16–21 can
    /// fire, even a different one from the state that set it.
    /// </summary>
    public bool PlayOneTime = false;
    public virtual void Start()
    {
        // Starts each scene in the idle state.
        AnimationEstado = 0;
    }
    /// <summary>
    /// The checks compare distinct values, so at most one block runs per step. Code 3, and any
    /// value outside 0–24, matches nothing and leaves every parameter as it was.
    /// </summary>
    public virtual void FixedUpdate()
    {
        //IDLE
        if (AnimationEstado == 0)
        {
            // Idle clears locomotion bools and resets pending triggers. This stops a trigger that
            // was set but not yet used by a transition from firing later.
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
        //WALKING
        if (AnimationEstado == 1)
        {
            // Unlike idle, walking also clears StopWall and both OLY running bools, so leaving
            // those states through walking returns them to false.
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
        //RUNNING
        if (AnimationEstado == 2)
        {
            PlayerAnimator.SetBool("WalkingObject", false);
            PlayerAnimator.SetBool("CAFWalkingFlag", false);
            PlayerAnimator.ResetTrigger("ThrowObject");
            // Walking is not cleared here, so running can be entered with Walking still true from
            // state 1.
            PlayerAnimator.SetBool("Running", true);
            PlayerAnimator.SetBool("Down", false);
            PlayerAnimator.ResetTrigger("BOMKickBomb");
        }
        //TAKE OBJECT
        if (AnimationEstado == 4)
        {
            // This trigger is not gated and is set again on every step while the code stays 4.
            // States 6, 11, 12, 21 and 24 reset it.
            PlayerAnimator.SetTrigger("TakeObject");
            PlayerAnimator.SetBool("Running", false);
        }
        //GO WITH OBJECT
        if (AnimationEstado == 5)
        {
            // Walking is cleared so the carry-walk and plain walk bools are not both true.
            PlayerAnimator.SetBool("WalkingObject", true);
            PlayerAnimator.SetBool("Walking", false);
        }
        //THROW OBJECT
        if (AnimationEstado == 6)
        {
            PlayerAnimator.SetBool("Walking", false);
            PlayerAnimator.SetBool("Running", false);
            PlayerAnimator.ResetTrigger("TakeObject");
            // TakeObject is reset first, so a pending pickup cannot fire after the throw.
            PlayerAnimator.SetTrigger("ThrowObject");
        }
        //JUMP
        if (AnimationEstado == 7)
            PlayerAnimator.SetTrigger("Jump");
        //JUMP WALKING
        if (AnimationEstado == 8)
            PlayerAnimator.SetTrigger("JumpWalking");
        //DOWN
        if (AnimationEstado == 9)
            PlayerAnimator.SetBool("Down", true);
        //STOP WALL
        if (AnimationEstado == 10)
        {
            PlayerAnimator.SetBool("StopWall", true);
            PlayerAnimator.SetBool("Walking", false);
            PlayerAnimator.SetBool("Running", false);
        }
        //HIT FOOTBALL DOWN
        if (AnimationEstado == 11 && !(PlayOneTime))
        {
            // Gated example: with the code held at 11 for five seconds, the trigger fires at 0 s.
            // The flag clears at about 2 s and the trigger fires on the next step, then again at
            // about 4 s, for three firings in total.
            PlayerAnimator.SetTrigger("HitFootRear");
            PlayerAnimator.ResetTrigger("TakeObject");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //HIT FOOTBALL UP
        if (AnimationEstado == 12 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("HitFootFront");
            PlayerAnimator.ResetTrigger("TakeObject");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //DAB ON BRIDGE OUT BRIDGE
        if (AnimationEstado == 13 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //HOLD INTHE AIR - flag
        if (AnimationEstado == 14 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("CAFTakeFlag");
            PlayerAnimator.SetBool("Running", false);
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //WALKING
        if (AnimationEstado == 15)
        {
            PlayerAnimator.SetBool("CAFWalkingFlag", true);
            PlayerAnimator.SetBool("Walking", false);
        }
        //JUMPING SUCCESFUL
        if (AnimationEstado == 16 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("SucesfullFlag");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //OLY RUNNING STAGE 1
        if (AnimationEstado == 17 && !(PlayOneTime))
        {
            // OLYRunning stays true after the gate clears, until stage 2 or the walking state
            // turns it off.
            PlayerAnimator.SetBool("OLYRunning", true);
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //OLY RUNNING STAGE 2
        if (AnimationEstado == 18 && !(PlayOneTime))
        {
            PlayerAnimator.SetBool("OLYRunning", false);
            // Stage 2 switches the bools in one step, so the two OLY running bools are never both
            // true from this code.
            PlayerAnimator.SetBool("OLYRunning2", true);
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //CREATE BOMB
        if (AnimationEstado == 19 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("BOMCreateBomb");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //KICK BOMB
        if (AnimationEstado == 20 && !(PlayOneTime))
        {
            PlayerAnimator.SetTrigger("BOMKickBomb");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //CANCEL TAKE OBJECT
        if (AnimationEstado == 21 && !(PlayOneTime))
        {
            // The pending TakeObject trigger is reset alongside the cancel trigger, so the pickup
            // cannot play after being cancelled.
            PlayerAnimator.SetTrigger("CancelTakeObject");
            PlayerAnimator.ResetTrigger("TakeObject");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        //FA WIN 
        if (AnimationEstado == 22)
        {
            // Not gated: FAWin is set again on every step while the code is 22. The rest of the
            // block matches idle, plus it resets both football kick triggers.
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
        //FA LOST
        if (AnimationEstado == 23)
        {
            // Mirrors the win block, but sets FALost instead.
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
        //RESET TAKE OBJECT
        if (AnimationEstado == 24)
            PlayerAnimator.ResetTrigger("TakeObject");
    }
    /// <summary>
    /// WaitForSeconds counts scaled game time, so changing Time.timeScale stretches or shortens the
    /// two-second lockout. Overlapping coroutines are not possible, because a new one is started
    /// only when the flag was false.
    /// </summary>
    public virtual IEnumerator MyCoroutine()
    {
        yield return new WaitForSeconds(2);
        PlayOneTime = false;
    }
    public virtual void Main()
    {
    }
    public PlayerAnimationsPractice()
    {
    }
}
