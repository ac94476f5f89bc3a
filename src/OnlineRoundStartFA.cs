/*
 * Holds a static round-started flag: offline play sets it at once, while networked play clears it
 * and the server sends its value to the other peers by RPC.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class OnlineRoundStartFA : MonoBehaviour
{
	public NetworkView NetView;
	[NonSerialized]
	public static bool RoundStartNow;
	
	public virtual IEnumerator Start ()
	{
		NetView = GetComponent<NetworkView>();
		if (Network.isServer || Network.isClient)
			RoundStartNow = false;
		if (!Network.isServer && !Network.isClient)
			RoundStartNow = true;
		if (Network.isServer)
		{
			while (RoundStartNow)
				yield return null;
			NetView.RPC("CheckRoundStartNow", RPCMode.Others, RoundStartNow);
		}
	}
	
	public virtual void FixedUpdate ()
	{
		if (Network.isClient && !RoundStartNow)
			CheckRoundStartNow ( RoundStartNow );
	}
	
	/// <summary>
	/// Called remotely by the server's RPC; overwrites the shared static flag with the sender's
	/// value.
	/// </summary>
	[RPC]
	public virtual void CheckRoundStartNow ( bool NewRoundStartNow )
	{
		RoundStartNow = NewRoundStartNow;
	}
}
