/*
 * Converts the shared static AnimationEstado into Animator bool and trigger calls on every physics
 * step, after Start sets it to 0. States 0 to 10, 15 and 22 to 25 are applied again on each step,
 * while 11 to 14 and 16 to 21 fire once and then hold every gated state back through PlayOneTime
 * until MyCoroutine clears it. Beyond movement and one-shot actions, it cancels a pending take,
 * plays win and loss endings with a broad reset of movement parameters, and can clear TakeObject
 * or WalkingObject alone.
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
public class Player4AnimationsIA : MonoBehaviour
{
    /// <summary>
    /// Static, so one value serves every instance and any writer changes them all; values without a
    /// branch, such as 3 or above 25, change nothing.
    /// </summary>
    [System.NonSerialized]
    public static int AnimationEstado;
    public Animator PlayerAnimator;
    /// <summary>
    /// Public and serialized, so a value saved in the scene is its starting value; while true it
    /// blocks every gated state.
    /// </summary>
    public bool PlayOneTime;
    
    public virtual void Start() => AnimationEstado = 0;
    
    public virtual void FixedUpdate()
    {
        // Idle resets still-pending triggers, so a Jump or ThrowObject not yet consumed by a
        // transition does not play after the return.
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
        if (AnimationEstado == 2)
        {
            PlayerAnimator.SetBool("WalkingObject", false);
            PlayerAnimator.SetBool("CAFWalkingFlag", false);
            PlayerAnimator.ResetTrigger("ThrowObject");
            PlayerAnimator.SetBool("Running", true);
            PlayerAnimator.SetBool("Down", false);
            PlayerAnimator.ResetTrigger("BOMKickBomb");
        }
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
        // Besides the throw trigger, this clears walking, running and a pending TakeObject, so no
        // leftover take plays after the throw.
        if (AnimationEstado == 6)
        {
            PlayerAnimator.SetBool("Walking", false);
            PlayerAnimator.SetBool("Running", false);
            PlayerAnimator.ResetTrigger("TakeObject");
            PlayerAnimator.SetTrigger("ThrowObject");
        }
        // Re-armed on each step while the state holds, so after a transition consumes the trigger
        // it is set again at once.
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
        // Dropping a pending TakeObject keeps the take from playing after the hit.
        if (AnimationEstado == 11 && !PlayOneTime)
        {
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
        if (AnimationEstado == 13 && !PlayOneTime)
        {
            PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        // Example: state 14 at t=0 fires CAFTakeFlag; a switch to 16 at t=1 waits until the gate
        // opens at t=2, and staying on 14 fires CAFTakeFlag again at t=2.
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
            // OLYRunning stays true after the gate reopens; states 1 and 18 are the only ones that
            // set it false.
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
        // Cancel clears the pending TakeObject trigger.
        if (AnimationEstado == 21 && !PlayOneTime)
        {
            PlayerAnimator.SetTrigger("CancelTakeObject");
            PlayerAnimator.ResetTrigger("TakeObject");
            PlayOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        // Not gated, so FAWin is set again every step while the state holds; unlike idle, it also
        // clears both hit triggers.
        if (AnimationEstado == 22)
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
        // Neither 22 nor 23 resets FAWin or FALost, and idle does not either, so a trigger set by
        // one stays pending if the state moves to the other.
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
        // States 24 and 25 each change one parameter and leave the rest as earlier states set
        // them.
        if (AnimationEstado == 24)
            PlayerAnimator.ResetTrigger("TakeObject");
        
        if (AnimationEstado == 25)
            PlayerAnimator.SetBool("WalkingObject", false);
    }
    
    /// <summary>
    /// Two seconds in scaled time before the one-shot states can fire again.
    /// </summary>
    public virtual IEnumerator MyCoroutine()
    {
        // A wait begins only right after the flag is set, so no second one starts while one is
        // pending unless other code clears PlayOneTime.
        yield return new WaitForSeconds(2);
        PlayOneTime = false;
    }
    
    public virtual void Main()
    {
    }
}
