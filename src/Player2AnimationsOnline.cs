/*
 * Mirrors a player's animation state across the network by sending one integer code and
 * translating it into Animator parameters. On each physics step the owning instance sends the
 * static AnimationEstado to other peers through ReceiveAnimations. ReceiveAnimations stores the
 * code in that same static field. Every instance then maps the code onto bools and triggers of
 * PlayerAnimator. Codes for one-off actions pass through the PlayOneTime latch, which MyCoroutine
 * clears after two seconds, so a held code does not retrigger on every step.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class Player2AnimationsOnline : MonoBehaviour
{
    public NetworkView NetView;

    /// <summary>
    /// Static, so all instances in this process share one animation code. Start resets it to 0, and
    /// each received RPC overwrites it.
    /// </summary>
    public static int AnimationEstado;

    public Animator PlayerAnimator;

    /// <summary>
    /// Latch that lets a one-shot code change the animator once, then blocks repeats until
    /// MyCoroutine clears it two seconds later.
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
        // The owner pushes the code to other peers on every physics step, unbuffered. A non-owner
        // passes in the current value, so its animation follows whatever ReceiveAnimations last
        // stored.
        if (NetView.isMine)
            NetView.RPC("ReceiveAnimations", RPCMode.Others, AnimationEstado);
        else
            ReceiveAnimations(AnimationEstado);

        // Codes 0 to 2 clear the carried-object, flag and bomb states and set the locomotion
        // bools. Code 3 and values above 20 match no branch and leave the animator as it is.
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

        // Codes 4 to 10 and 15 are not latched, so they are applied again on every physics step
        // for as long as the code holds.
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
        // Example: code 11 held for three seconds sets HitFootRear at the first step. Every later
        // step is skipped until the latch clears at two seconds, and then the trigger is set
        // again.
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

        // OLYRunning is a bool rather than a trigger, yet it also passes through the latch, so it
        // is set at most once every two seconds.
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


    /// <summary>
    /// Called by name from the owner's NetView.RPC. It writes the static field, so the value
    /// applies to every instance of this script on the receiving machine.
    /// </summary>
    [RPC]
    public void ReceiveAnimations(int NewAnimationEstado)
    {
        AnimationEstado = NewAnimationEstado;
    }

    /// <summary>
    /// Started only by a one-shot branch, and only while PlayOneTime is false. As a result, at most
    /// one reset is pending at any time.
    /// </summary>
    public IEnumerator MyCoroutine()
    {
        yield return new WaitForSeconds(2);
        PlayOneTime = false;
    }
}
