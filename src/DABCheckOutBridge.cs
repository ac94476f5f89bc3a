/*
 * When a round is running and the static InstanciadoPorMim flag is set, a player clone entering
 * this trigger sets its DangerBridge class's PlayAnimationJumpOut flag at once. Three seconds
 * later, a separate coroutine for each player sets that class's OutBridge flag.
 */
using System;
using System.Collections;
using UnityEngine;

public class DABCheckOutBridge : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every instance of this trigger.
    /// </summary>
    [NonSerialized]
    public static bool InstanciadoPorMim;
    public virtual void OnTriggerEnter(Collider Col)
    {
        if (OnlineRoundStartDAB.RoundStartNow == true && InstanciadoPorMim == true)
        {
            if (Col.gameObject.name == "PlayerP1(Clone)")
            {
                DangerBridgeP1.PlayAnimationJumpOut = true;
                this.StartCoroutine(this.MyCoroutine());
            }
            if (Col.gameObject.name == "PlayerP2(Clone)")
            {
               DangerBridgeP2.PlayAnimationJumpOut = true;
               this.StartCoroutine(this.MyCoroutine2());
            }
        }
    }
    public virtual IEnumerator MyCoroutine()
    {
        yield return new WaitForSeconds(3);
        DangerBridgeP1.OutBridge = true;
    }
    public virtual IEnumerator MyCoroutine2()
    {
        yield return new WaitForSeconds(3);
        DangerBridgeP2.OutBridge = true;
    }
}
