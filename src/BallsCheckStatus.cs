/*
 * Tracks eight shared balls over Unity's legacy networking, with static per-ball flags for damage,
 * ownership and which of four players threw it, plus per-instance availability flags. Start clears
 * every static flag and then detaches all eight balls from their parents. The owning instance
 * waits one second, detaches them locally and asks the other peers to do the same through the
 * RetireParent RPC. Each physics step, FixedUpdate copies the static flags into instance fields,
 * marks a ball available when it exists and has no parent, and ends a ball's damage state once its
 * speed drops below 10. The static flags are shared by every instance of this class, so any
 * instance's Start or FixedUpdate changes them for all.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[Serializable]
public class BallsCheckStatus : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from this GameObject. Its isMine value decides which path Start takes, and
    /// RetireParent checks it too.
    /// </summary>
    public NetworkView NetView;

    /// <summary>
    /// Thirty-two static flags, one for each of four players and eight balls, shared by every
    /// instance. FixedUpdate clears all four players' flags for a ball at the same moment it clears
    /// that ball's damage flag.
    /// </summary>
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia2;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia3;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia4;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia5;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia6;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia7;
    [NonSerialized]
    public static bool Player1ThrowedBolaPraia8;

    [NonSerialized]
    public static bool Player2ThrowedBolaPraia;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia2;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia3;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia4;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia5;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia6;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia7;
    [NonSerialized]
    public static bool Player2ThrowedBolaPraia8;

    [NonSerialized]
    public static bool Player3ThrowedBolaPraia;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia2;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia3;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia4;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia5;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia6;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia7;
    [NonSerialized]
    public static bool Player3ThrowedBolaPraia8;

    [NonSerialized]
    public static bool Player4ThrowedBolaPraia;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia2;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia3;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia4;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia5;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia6;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia7;
    [NonSerialized]
    public static bool Player4ThrowedBolaPraia8;
    
    /// <summary>
    /// The eight balls this component manages. After Start detaches them, whether each still has a
    /// parent is what FixedUpdate reads as availability.
    /// </summary>
    public GameObject BolaPraiaGO;
    public GameObject BolaPraia2GO;
    public GameObject BolaPraia3GO;
    public GameObject BolaPraia4GO;
    public GameObject BolaPraia5GO;
    public GameObject BolaPraia6GO;
    public GameObject BolaPraia7GO;
    public GameObject BolaPraia8GO;

    /// <summary>
    /// The rigidbodies of the balls. FixedUpdate reads one only while the matching CauseDanos flag
    /// is true, to compare its speed with 10.
    /// </summary>
    public Rigidbody BolaPraiaRig;
    public Rigidbody BolaPraia2Rig;
    public Rigidbody BolaPraia3Rig;
    public Rigidbody BolaPraia4Rig;
    public Rigidbody BolaPraia5Rig;
    public Rigidbody BolaPraia6Rig;
    public Rigidbody BolaPraia7Rig;
    public Rigidbody BolaPraia8Rig;

    /// <summary>
    /// Recomputed on every physics step. A flag is true only when its GameObject reference is live
    /// and has no parent, so reparenting a ball makes it unavailable on the next step.
    /// </summary>
    public bool BolaPraiaEstaDisponivel;
    public bool BolaPraia2EstaDisponivel;
    public bool BolaPraia3EstaDisponivel;
    public bool BolaPraia4EstaDisponivel;
    public bool BolaPraia5EstaDisponivel;
    public bool BolaPraia6EstaDisponivel;
    public bool BolaPraia7EstaDisponivel;
    public bool BolaPraia8EstaDisponivel;

    /// <summary>
    /// Static damage flags, cleared by every Start. FixedUpdate turns one off, along with that
    /// ball's thrown flags, once the ball is slower than 10 units per second.
    /// </summary>
    [NonSerialized]
    public static bool BolaPraiaCauseDanos;
    [NonSerialized]
    public static bool BolaPraia2CauseDanos;
    [NonSerialized]
    public static bool BolaPraia3CauseDanos;
    [NonSerialized]
    public static bool BolaPraia4CauseDanos;
    [NonSerialized]
    public static bool BolaPraia5CauseDanos;
    [NonSerialized]
    public static bool BolaPraia6CauseDanos;
    [NonSerialized]
    public static bool BolaPraia7CauseDanos;
    [NonSerialized]
    public static bool BolaPraia8CauseDanos;

    /// <summary>
    /// Instance copies of the static damage flags, refreshed on every FixedUpdate. Being public
    /// non-static fields, they can show the shared state in the Inspector of each instance.
    /// </summary>
    public bool BolaPraiaCauseDanosCheck;
    public bool BolaPraia2CauseDanosCheck;
    public bool BolaPraia3CauseDanosCheck;
    public bool BolaPraia4CauseDanosCheck;
    public bool BolaPraia5CauseDanosCheck;
    public bool BolaPraia6CauseDanosCheck;
    public bool BolaPraia7CauseDanosCheck;
    public bool BolaPraia8CauseDanosCheck;

    /// <summary>
    /// Static flags cleared by Start and copied into the TemDonoCheck fields each physics step.
    /// Nothing else in this class reads them.
    /// </summary>
    [NonSerialized]
    public static bool BolaPraiaTemDono;
    [NonSerialized]
    public static bool BolaPraia2TemDono;
    [NonSerialized]
    public static bool BolaPraia3TemDono;
    [NonSerialized]
    public static bool BolaPraia4TemDono;
    [NonSerialized]
    public static bool BolaPraia5TemDono;
    [NonSerialized]
    public static bool BolaPraia6TemDono;
    [NonSerialized]
    public static bool BolaPraia7TemDono;
    [NonSerialized]
    public static bool BolaPraia8TemDono;

    public bool BolaPraiaTemDonoCheck;
    public bool BolaPraia2TemDonoCheck;
    public bool BolaPraia3TemDonoCheck;
    public bool BolaPraia4TemDonoCheck;
    public bool BolaPraia5TemDonoCheck;
    public bool BolaPraia6TemDonoCheck;
    public bool BolaPraia7TemDonoCheck;
    public bool BolaPraia8TemDonoCheck;

    /// <summary>
    /// Because it returns IEnumerator, Unity runs Start as a coroutine, which lets the owner's
    /// branch pause for one second without blocking the frame.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // Statics keep their values across instances and scene loads, so each instance resets all
        // of them here. A later instance's Start therefore wipes flags set while an earlier one
        // was running.
        Player1ThrowedBolaPraia = false;
        Player2ThrowedBolaPraia = false;

        Player1ThrowedBolaPraia2 = false;
        Player1ThrowedBolaPraia3 = false;
        Player1ThrowedBolaPraia4 = false;
        Player1ThrowedBolaPraia5 = false;
        Player1ThrowedBolaPraia6 = false;
        Player1ThrowedBolaPraia7 = false;
        Player1ThrowedBolaPraia8 = false;

        Player2ThrowedBolaPraia = false;
        Player2ThrowedBolaPraia2 = false;
        Player2ThrowedBolaPraia3 = false;
        Player2ThrowedBolaPraia4 = false;
        Player2ThrowedBolaPraia5 = false;
        Player2ThrowedBolaPraia6 = false;
        Player2ThrowedBolaPraia7 = false;
        Player2ThrowedBolaPraia8 = false;

        Player3ThrowedBolaPraia = false;
        Player3ThrowedBolaPraia2 = false;
        Player3ThrowedBolaPraia3 = false;
        Player3ThrowedBolaPraia4 = false;
        Player3ThrowedBolaPraia5 = false;
        Player3ThrowedBolaPraia6 = false;
        Player3ThrowedBolaPraia7 = false;
        Player3ThrowedBolaPraia8 = false;

        Player4ThrowedBolaPraia = false;
        Player4ThrowedBolaPraia2 = false;
        Player4ThrowedBolaPraia3 = false;
        Player4ThrowedBolaPraia4 = false;
        Player4ThrowedBolaPraia5 = false;
        Player4ThrowedBolaPraia6 = false;
        Player4ThrowedBolaPraia7 = false;
        Player4ThrowedBolaPraia8 = false;


        // Must be assigned before the isMine test below and before RetireParent runs, since both
        // read it.
        NetView = GetComponent<NetworkView>();

        BolaPraiaTemDono = false;
        BolaPraia2TemDono = false;
        BolaPraia3TemDono = false;
        BolaPraia4TemDono = false;
        BolaPraia5TemDono = false;
        BolaPraia6TemDono = false;
        BolaPraia7TemDono = false;
        BolaPraia8TemDono = false;

        BolaPraiaCauseDanos = false;
        BolaPraia2CauseDanos = false;
        BolaPraia3CauseDanos = false;
        BolaPraia4CauseDanos = false;
        BolaPraia5CauseDanos = false;
        BolaPraia6CauseDanos = false;
        BolaPraia7CauseDanos = false;
        BolaPraia8CauseDanos = false;

        // Owner: wait, detach locally, then broadcast. Any other peer: call RetireParent at once,
        // so it detaches the balls in its own Start without waiting for the RPC.
        if (NetView.isMine)
        {
            // The one-second pause applies only to the owner. Non-owners detach immediately, so
            // for about a second the owner's balls are still parented while other peers' are not.
            yield return new WaitForSeconds(1);

            // Setting parent to null keeps each ball's world position but stops it from following
            // this object. It also makes it count as available in FixedUpdate.
            BolaPraiaGO.transform.parent = null;
            BolaPraia2GO.transform.parent = null;
            BolaPraia3GO.transform.parent = null;
            BolaPraia4GO.transform.parent = null;

            BolaPraia5GO.transform.parent = null;
            BolaPraia6GO.transform.parent = null;
            BolaPraia7GO.transform.parent = null;
            BolaPraia8GO.transform.parent = null;

            // RPCMode.All also runs the call on the sender. On the owner, RetireParent's isMine
            // guard turns that local call into a no-op, because the balls were already detached
            // just above.
            NetView.RPC("RetireParent", RPCMode.All);
        }
        else
            RetireParent();

    }

    /// <summary>
    /// Runs each physics step in a fixed order: mirror the static flags, recompute availability,
    /// then end the damage state of any slow ball. Availability is computed before the damage
    /// checks, but neither part depends on the other.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // Copies are taken before the damage checks below. A damage flag cleared later in this
        // same step still shows true in its Check field until the next step.
        BolaPraiaTemDonoCheck = BolaPraiaTemDono;
        BolaPraia2TemDonoCheck = BolaPraia2TemDono;
        BolaPraia3TemDonoCheck = BolaPraia3TemDono;
        BolaPraia4TemDonoCheck = BolaPraia4TemDono;

        BolaPraia5TemDonoCheck = BolaPraia5TemDono;
        BolaPraia6TemDonoCheck = BolaPraia6TemDono;
        BolaPraia7TemDonoCheck = BolaPraia7TemDono;
        BolaPraia8TemDonoCheck = BolaPraia8TemDono;

        BolaPraiaCauseDanosCheck = BolaPraiaCauseDanos;
        BolaPraia2CauseDanosCheck = BolaPraia2CauseDanos;
        BolaPraia3CauseDanosCheck = BolaPraia3CauseDanos;
        BolaPraia4CauseDanosCheck = BolaPraia4CauseDanos;

        BolaPraia5CauseDanosCheck = BolaPraia5CauseDanos;
        BolaPraia6CauseDanosCheck = BolaPraia6CauseDanos;
        BolaPraia7CauseDanosCheck = BolaPraia7CauseDanos;
        BolaPraia8CauseDanosCheck = BolaPraia8CauseDanos;

        // Unity's bool conversion on a GameObject is false when the reference is unassigned or the
        // object has been destroyed. In that case the ball counts as unavailable, and its
        // transform is never touched.
        if (BolaPraiaGO)
        {
            if (BolaPraiaGO.transform.parent == null)
                BolaPraiaEstaDisponivel = true;
            else
                BolaPraiaEstaDisponivel = false;
        }
        else
            BolaPraiaEstaDisponivel = false;

        if (BolaPraia2GO)
        {
            if (BolaPraia2GO.transform.parent == null)
                BolaPraia2EstaDisponivel = true;
            else
                BolaPraia2EstaDisponivel = false;
        }
        else
            BolaPraia2EstaDisponivel = false;

        if (BolaPraia3GO)
        {
            if (BolaPraia3GO.transform.parent == null)
                BolaPraia3EstaDisponivel = true;
            else
                BolaPraia3EstaDisponivel = false;
        }
        else
            BolaPraia3EstaDisponivel = false;

        if (BolaPraia4GO)
        {
            if (BolaPraia4GO.transform.parent == null)
                BolaPraia4EstaDisponivel = true;
            else
                BolaPraia4EstaDisponivel = false;
        }
        else
            BolaPraia4EstaDisponivel = false;

        if (BolaPraia5GO)
        {
            if (BolaPraia5GO.transform.parent == null)
                BolaPraia5EstaDisponivel = true;
            else
                BolaPraia5EstaDisponivel = false;
        }
        else
            BolaPraia5EstaDisponivel = false;

        if (BolaPraia6GO)
        {
            if (BolaPraia6GO.transform.parent == null)
                BolaPraia6EstaDisponivel = true;
            else
                BolaPraia6EstaDisponivel = false;
        }
        else
            BolaPraia6EstaDisponivel = false;

        if (BolaPraia7GO)
        {
            if (BolaPraia7GO.transform.parent == null)
                BolaPraia7EstaDisponivel = true;
            else
                BolaPraia7EstaDisponivel = false;
        }
        else
            BolaPraia7EstaDisponivel = false;

        if (BolaPraia8GO)
        {
            if (BolaPraia8GO.transform.parent == null)
                BolaPraia8EstaDisponivel = true;
            else
                BolaPraia8EstaDisponivel = false;
        }
        else
            BolaPraia8EstaDisponivel = false;

        // Velocity magnitude is the ball's speed. For example, velocity (6, 0, 8) has magnitude
        // 10, so the ball keeps its damage state. Velocity (3, 0, 4) has magnitude 5, so the flag
        // and all four players' thrown flags for this ball are cleared together.
        if (BolaPraiaCauseDanos)
            if (!(BolaPraiaRig.velocity.magnitude >= 10))
            {
                BolaPraiaCauseDanos = false;
                Player1ThrowedBolaPraia = false;
                Player2ThrowedBolaPraia = false;
                Player3ThrowedBolaPraia = false;
                Player4ThrowedBolaPraia = false;
            }

        // Same speed rule as the first ball, applied to ball 2. Each ball is checked on its own,
        // so slowing one never clears another ball's flags.
        if (BolaPraia2CauseDanos)
            if (!(BolaPraia2Rig.velocity.magnitude >= 10))
            {
                BolaPraia2CauseDanos = false;
                Player1ThrowedBolaPraia2 = false;
                Player2ThrowedBolaPraia2 = false;
                Player3ThrowedBolaPraia2 = false;
                Player4ThrowedBolaPraia2 = false; ;
            }

        if (BolaPraia3CauseDanos)
            if (!(BolaPraia3Rig.velocity.magnitude >= 10))
            {
                BolaPraia3CauseDanos = false;
                Player1ThrowedBolaPraia3 = false;
                Player2ThrowedBolaPraia3 = false;
                Player3ThrowedBolaPraia3 = false;
                Player4ThrowedBolaPraia3 = false; ;
            }

        // Ball 4 follows the same rule. Its rigidbody is only read while BolaPraia4CauseDanos is
        // true, so a slow ball with the flag off costs nothing here.
        if (BolaPraia4CauseDanos)
            if (!(BolaPraia4Rig.velocity.magnitude >= 10))
            {
                BolaPraia4CauseDanos = false;
                Player1ThrowedBolaPraia4 = false;
                Player2ThrowedBolaPraia4 = false;
                Player3ThrowedBolaPraia4 = false;
                Player4ThrowedBolaPraia4 = false; ;
            }

        if (BolaPraia5CauseDanos)
            if (!(BolaPraia5Rig.velocity.magnitude >= 10))
            {
                BolaPraia5CauseDanos = false;
                Player1ThrowedBolaPraia5 = false;
                Player2ThrowedBolaPraia5 = false;
                Player3ThrowedBolaPraia5 = false;
                Player4ThrowedBolaPraia5 = false; ;
            }

        if (BolaPraia6CauseDanos)
            if (!(BolaPraia6Rig.velocity.magnitude >= 10))
            {
                BolaPraia6CauseDanos = false;
                Player1ThrowedBolaPraia6 = false;
                Player2ThrowedBolaPraia6 = false;
                Player3ThrowedBolaPraia6 = false;
                Player4ThrowedBolaPraia6 = false; ;
            }

        if (BolaPraia7CauseDanos)
            if (!(BolaPraia7Rig.velocity.magnitude >= 10))
            {
                BolaPraia7CauseDanos = false;
                Player1ThrowedBolaPraia7 = false;
                Player2ThrowedBolaPraia7 = false;
                Player3ThrowedBolaPraia7 = false;
                Player4ThrowedBolaPraia7 = false; ;
            }

        // Last of the eight identical checks. Any change to the speed threshold or to which flags
        // are cleared has to be repeated in every block.
        if (BolaPraia8CauseDanos)
            if (!(BolaPraia8Rig.velocity.magnitude >= 10))
            {
                BolaPraia8CauseDanos = false;
                Player1ThrowedBolaPraia8 = false;
                Player2ThrowedBolaPraia8 = false;
                Player3ThrowedBolaPraia8 = false;
                Player4ThrowedBolaPraia8 = false; ;
            }
    }

    
    /// <summary>
    /// The attribute lets NetView.RPC call this method by its name string. Renaming it requires
    /// changing the string in Start as well.
    /// </summary>
    [RPC]
    public virtual void RetireParent()
    {
        // Only non-owning instances detach here. This covers both the direct call from their own
        // Start and the RPC broadcast from the owner, and it makes the owner's local copy of the
        // RPC do nothing.
        if (!NetView.isMine)
        {
            BolaPraiaGO.transform.parent = null;
            BolaPraia2GO.transform.parent = null;
            BolaPraia3GO.transform.parent = null;
            BolaPraia4GO.transform.parent = null;

            BolaPraia5GO.transform.parent = null;
            BolaPraia6GO.transform.parent = null;
            BolaPraia7GO.transform.parent = null;
            BolaPraia8GO.transform.parent = null;
        }
    }

    public virtual void Main()
    {

    }
}
