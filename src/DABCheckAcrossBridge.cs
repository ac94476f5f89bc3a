/*
 * Once a round is running and the static InstanciadoPorMim flag is set, a player clone entering
 * this trigger is recorded in its own field. One second later, the matching DangerBridge class
 * gets its static AcrossBridge flag.
 */
using System;
using System.Collections;
using UnityEngine;

public class DABCheckAcrossBridge : MonoBehaviour
{
    [NonSerialized]
    public static bool InstanciadoPorMim;
    public bool P1Across;
    public bool P2Across;
    public virtual void OnTriggerEnter(Collider Col)
    {
        if (OnlineRoundStartDAB.RoundStartNow == true && InstanciadoPorMim == true)
        {
            if (Col.gameObject.name == "PlayerP1(Clone)")
            {
                P1Across = true;
                this.StartCoroutine(this.MyCoroutine());
            }
            if (Col.gameObject.name == "PlayerP2(Clone)")
            {
                P2Across = true;
                this.StartCoroutine(this.MyCoroutine());
            }
        }
    }
    public virtual IEnumerator MyCoroutine()
    {
        yield return new WaitForSeconds(1);
        // Both fields are checked and neither is ever reset here, so a later P2 entry also sets
        // P1's flag again.
        if (P1Across == true)
            DangerBridgeP1.AcrossBridge = true;
        if (P2Across == true)
            DangerBridgeP2.AcrossBridge = true;
    }
}
