/*
 * Server-side logic that brings eight balls back into play after they leave this object's trigger,
 * mirrored to the other peers over RPC. Start waits for the ball group to exist, caches each ball
 * and its Rigidbody by name, then enables the work after a one-second pause. OnTriggerExit marks a
 * ball as out and OnTriggerStay refills its three-second timer. FixedUpdate counts the timer down
 * and, in two windows below zero, first parks the ball on a return point and then launches it.
 * Each server step is sent to the other peers, whose RPC handlers repeat the same transform and
 * velocity changes.
 */
using System.Collections.Generic;

[System.Serializable]
public class ReturnBallsToArena : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Filled in Start from this GameObject; every RPC below is sent through it, so the object
	/// needs a NetworkView.
	/// </summary>
	public UnityEngine.NetworkView NetView;
	/// <summary>
	/// Balls 1, 4 and 7 return at ReturnPoint1, balls 2, 5 and 8 at ReturnPoint2, and balls 3 and 6
	/// at ReturnPoint3; the same mapping is repeated in FixedUpdate and in the RPC handlers.
	/// </summary>
	public UnityEngine.Transform ReturnPoint1;
	public UnityEngine.Transform ReturnPoint2;
	public UnityEngine.Transform ReturnPoint3;
	/// <summary>
	/// Ball references are overwritten by name lookups in Start, so values assigned in the
	/// Inspector do not survive.
	/// </summary>
	public UnityEngine.GameObject BolaPraiaGO;
	public UnityEngine.GameObject BolaPraia2GO;
	public UnityEngine.GameObject BolaPraia3GO;
	public UnityEngine.GameObject BolaPraia4GO;
	public UnityEngine.GameObject BolaPraia5GO;
	public UnityEngine.GameObject BolaPraia6GO;
	public UnityEngine.GameObject BolaPraia7GO;
	public UnityEngine.GameObject BolaPraia8GO;
	/// <summary>
	/// Rigidbodies of the same balls, used only to set the launch velocity.
	/// </summary>
	public UnityEngine.Rigidbody BolaPraiaRig;
	public UnityEngine.Rigidbody BolaPraia2Rig;
	public UnityEngine.Rigidbody BolaPraia3Rig;
	public UnityEngine.Rigidbody BolaPraia4Rig;
	public UnityEngine.Rigidbody BolaPraia5Rig;
	public UnityEngine.Rigidbody BolaPraia6Rig;
	public UnityEngine.Rigidbody BolaPraia7Rig;
	public UnityEngine.Rigidbody BolaPraia8Rig;
	/// <summary>
	/// Set by OnTriggerExit on the server and not cleared anywhere in this class; while true, the
	/// matching timer keeps counting down.
	/// </summary>
	public System.Boolean Object1Out;
	public System.Boolean Object2Out;
	public System.Boolean Object3Out;
	public System.Boolean Object4Out;
	public System.Boolean Object5Out;
	public System.Boolean Object6Out;
	public System.Boolean Object7Out;
	public System.Boolean Object8Out;
	/// <summary>
	/// Seconds until a ball that has left the trigger is returned; OnTriggerStay resets each to 3
	/// while its ball is inside, so only time spent outside counts.
	/// </summary>
	public System.Single TimeReturnObject1;
	public System.Single TimeReturnObject2;
	public System.Single TimeReturnObject3;
	public System.Single TimeReturnObject4;
	public System.Single TimeReturnObject5;
	public System.Single TimeReturnObject6;
	public System.Single TimeReturnObject7;
	public System.Single TimeReturnObject8;
	/// <summary>
	/// Stays false until Start has found every ball, so FixedUpdate does not touch the references
	/// before they are filled.
	/// </summary>
	public System.Boolean ReceiveObjects;

	/// <summary>
	/// Seeds every timer with the same three seconds that OnTriggerStay restores.
	/// </summary>
	public ReturnBallsToArena()
	{
		this.TimeReturnObject1 = 3;
		this.TimeReturnObject2 = 3;
		this.TimeReturnObject3 = 3;
		this.TimeReturnObject4 = 3;
		this.TimeReturnObject5 = 3;
		this.TimeReturnObject6 = 3;
		this.TimeReturnObject7 = 3;
		this.TimeReturnObject8 = 3;
	}

	public System.Collections.IEnumerator Start()
	{
		this.NetView = base.GetComponent<UnityEngine.NetworkView>();
		// Polls once per frame until the instantiated ball group is in the scene, because the
		// balls are looked up by name and do not exist before it.
		while (!UnityEngine.GameObject.Find("FABallGroup(Clone)"))
		{
			yield return null;
		}
		this.BolaPraiaGO = UnityEngine.GameObject.Find("BolaPraia");
		this.BolaPraia2GO = UnityEngine.GameObject.Find("BolaPraia2");
		this.BolaPraia3GO = UnityEngine.GameObject.Find("BolaPraia3");
		this.BolaPraia4GO = UnityEngine.GameObject.Find("BolaPraia4");
		this.BolaPraia5GO = UnityEngine.GameObject.Find("BolaPraia5");
		this.BolaPraia6GO = UnityEngine.GameObject.Find("BolaPraia6");
		this.BolaPraia7GO = UnityEngine.GameObject.Find("BolaPraia7");
		this.BolaPraia8GO = UnityEngine.GameObject.Find("BolaPraia8");
		// Each Find is chained straight into GetComponent, so every named ball must be present and
		// active when the group appears; otherwise this line throws, the coroutine stops, and
		// ReceiveObjects stays false.
		this.BolaPraiaRig = UnityEngine.GameObject.Find("BolaPraia").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia2Rig = UnityEngine.GameObject.Find("BolaPraia2").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia3Rig = UnityEngine.GameObject.Find("BolaPraia3").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia4Rig = UnityEngine.GameObject.Find("BolaPraia4").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia5Rig = UnityEngine.GameObject.Find("BolaPraia5").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia6Rig = UnityEngine.GameObject.Find("BolaPraia6").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia7Rig = UnityEngine.GameObject.Find("BolaPraia7").GetComponent<UnityEngine.Rigidbody>();
		this.BolaPraia8Rig = UnityEngine.GameObject.Find("BolaPraia8").GetComponent<UnityEngine.Rigidbody>();
		// The extra one-second wait delays the start of FixedUpdate's work after the lookups.
		yield return new UnityEngine.WaitForSeconds((System.Single)1);
		this.ReceiveObjects = true;
	}

	public void FixedUpdate()
	{
		// Only the server times and moves the balls; other peers change them solely through the
		// RPC handlers below.
		if (UnityEngine.Network.isServer && this.ReceiveObjects)
		{
			// The countdown runs only for a ball marked out whose reference is non-null; with a
			// 0.02 s fixed step, a timer of 3 reaches zero after 150 steps.
			if (this.Object1Out && this.BolaPraiaGO)
			{
				this.TimeReturnObject1 -= UnityEngine.Time.fixedDeltaTime;
			}
			// Prepare window: on every fixed step while the timer is between 0 and -0.5, the ball
			// is re-parented to its return point at local origin and the prepare RPC is resent, so
			// at 0.02 s per step this repeats about 25 times.
			if (this.TimeReturnObject1 < 0 && this.TimeReturnObject1 > -0.5f)
			{
				this.BolaPraiaGO.transform.parent = this.ReturnPoint1;
				this.BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia", UnityEngine.RPCMode.Others, new object[0]);
			}
			// Launch window: between -0.5 and -0.7, the ball gets a velocity of 3 along the return
			// point's forward axis and is unparented, repeated for about 10 steps at 0.02 s; past
			// -0.7 neither window matches until OnTriggerStay refills the timer.
			if (this.TimeReturnObject1 < -0.5f && this.TimeReturnObject1 > -0.7f)
			{
				this.BolaPraiaRig.velocity = this.ReturnPoint1.transform.forward * 3;
				this.BolaPraiaGO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia", UnityEngine.RPCMode.Others, new object[0]);
			}
			// Balls 2 to 8 follow the same three steps as ball 1, differing only in their fields,
			// RPC names and return point.
			if (this.Object2Out && this.BolaPraia2GO)
			{
				this.TimeReturnObject2 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject2 < 0 && this.TimeReturnObject2 > -0.5f)
			{
				this.BolaPraia2GO.transform.parent = this.ReturnPoint2;
				this.BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia2", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject2 < -0.5f && this.TimeReturnObject2 > -0.7f)
			{
				this.BolaPraia2Rig.velocity = this.ReturnPoint2.transform.forward * 3;
				this.BolaPraia2GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia2", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object3Out && this.BolaPraia3GO)
			{
				this.TimeReturnObject3 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject3 < 0 && this.TimeReturnObject3 > -0.5f)
			{
				this.BolaPraia3GO.transform.parent = this.ReturnPoint3;
				this.BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia3", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject3 < -0.5f && this.TimeReturnObject3 > -0.7f)
			{
				this.BolaPraia3Rig.velocity = this.ReturnPoint3.transform.forward * 3;
				this.BolaPraia3GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia3", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object4Out && this.BolaPraia4GO)
			{
				this.TimeReturnObject4 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject4 < 0 && this.TimeReturnObject4 > -0.5f)
			{
				// Here the mapping wraps around: ball 4 goes back to ReturnPoint1, so two or three
				// balls can share one return point and be launched from the same spot.
				this.BolaPraia4GO.transform.parent = this.ReturnPoint1;
				this.BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia4", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject4 < -0.5f && this.TimeReturnObject4 > -0.7f)
			{
				this.BolaPraia4Rig.velocity = this.ReturnPoint1.transform.forward * 3;
				this.BolaPraia4GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia4", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object5Out && this.BolaPraia5GO)
			{
				this.TimeReturnObject5 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject5 < 0 && this.TimeReturnObject5 > -0.5f)
			{
				this.BolaPraia5GO.transform.parent = this.ReturnPoint2;
				this.BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia5", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject5 < -0.5f && this.TimeReturnObject5 > -0.7f)
			{
				this.BolaPraia5Rig.velocity = this.ReturnPoint2.transform.forward * 3;
				this.BolaPraia5GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia5", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object6Out && this.BolaPraia6GO)
			{
				this.TimeReturnObject6 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject6 < 0 && this.TimeReturnObject6 > -0.5f)
			{
				this.BolaPraia6GO.transform.parent = this.ReturnPoint3;
				this.BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia6", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject6 < -0.5f && this.TimeReturnObject6 > -0.7f)
			{
				this.BolaPraia6Rig.velocity = this.ReturnPoint3.transform.forward * 3;
				this.BolaPraia6GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia6", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object7Out && this.BolaPraia7GO)
			{
				this.TimeReturnObject7 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject7 < 0 && this.TimeReturnObject7 > -0.5f)
			{
				this.BolaPraia7GO.transform.parent = this.ReturnPoint1;
				this.BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia7", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject7 < -0.5f && this.TimeReturnObject7 > -0.7f)
			{
				this.BolaPraia7Rig.velocity = this.ReturnPoint1.transform.forward * 3;
				this.BolaPraia7GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia7", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.Object8Out && this.BolaPraia8GO)
			{
				this.TimeReturnObject8 -= UnityEngine.Time.fixedDeltaTime;
			}
			if (this.TimeReturnObject8 < 0 && this.TimeReturnObject8 > -0.5f)
			{
				this.BolaPraia8GO.transform.parent = this.ReturnPoint2;
				this.BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
				this.NetView.RPC("OnlinePrepareBolaPraia8", UnityEngine.RPCMode.Others, new object[0]);
			}
			if (this.TimeReturnObject8 < -0.5f && this.TimeReturnObject8 > -0.7f)
			{
				this.BolaPraia8Rig.velocity = this.ReturnPoint2.transform.forward * 3;
				this.BolaPraia8GO.transform.parent = null;
				this.NetView.RPC("OnlineReturnBolaPraia8", UnityEngine.RPCMode.Others, new object[0]);
			}
		}
	}

	/// <summary>
	/// Runs each physics step for every collider inside the trigger; a ball still inside keeps its
	/// timer pinned at 3, and a launched ball that comes back inside gets its timer refilled.
	/// </summary>
	public void OnTriggerStay(UnityEngine.Collider Col)
	{
		if (UnityEngine.Network.isServer)
		{
			if (Col.gameObject == this.BolaPraiaGO)
			{
				this.TimeReturnObject1 = 3;
			}
			if (Col.gameObject == this.BolaPraia2GO)
			{
				this.TimeReturnObject2 = 3;
			}
			if (Col.gameObject == this.BolaPraia3GO)
			{
				this.TimeReturnObject3 = 3;
			}
			if (Col.gameObject == this.BolaPraia4GO)
			{
				this.TimeReturnObject4 = 3;
			}
			if (Col.gameObject == this.BolaPraia5GO)
			{
				this.TimeReturnObject5 = 3;
			}
			if (Col.gameObject == this.BolaPraia6GO)
			{
				this.TimeReturnObject6 = 3;
			}
			if (Col.gameObject == this.BolaPraia7GO)
			{
				this.TimeReturnObject7 = 3;
			}
			if (Col.gameObject == this.BolaPraia8GO)
			{
				this.TimeReturnObject8 = 3;
			}
		}
	}

	/// <summary>
	/// Fires when a collider leaves the trigger; on the server it sets the matching out flag, which
	/// starts that ball's countdown in FixedUpdate.
	/// </summary>
	public void OnTriggerExit(UnityEngine.Collider Col)
	{
		if (UnityEngine.Network.isServer)
		{
			if (Col.gameObject == this.BolaPraiaGO)
			{
				this.Object1Out = true;
			}
			if (Col.gameObject == this.BolaPraia2GO)
			{
				this.Object2Out = true;
			}
			if (Col.gameObject == this.BolaPraia3GO)
			{
				this.Object3Out = true;
			}
			if (Col.gameObject == this.BolaPraia4GO)
			{
				this.Object4Out = true;
			}
			if (Col.gameObject == this.BolaPraia5GO)
			{
				this.Object5Out = true;
			}
			if (Col.gameObject == this.BolaPraia6GO)
			{
				this.Object6Out = true;
			}
			if (Col.gameObject == this.BolaPraia7GO)
			{
				this.Object7Out = true;
			}
			if (Col.gameObject == this.BolaPraia8GO)
			{
				this.Object8Out = true;
			}
		}
	}

	/// <summary>
	/// Called on the other peers by the server's prepare step; it repeats the same re-parenting so
	/// they see the ball parked at ReturnPoint1.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia()
	{
		this.BolaPraiaGO.transform.parent = this.ReturnPoint1;
		this.BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	/// <summary>
	/// Peer side of the launch step: the same velocity of 3 along ReturnPoint1's forward axis, then
	/// detach.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia()
	{
		this.BolaPraiaRig.velocity = this.ReturnPoint1.transform.forward * 3;
		this.BolaPraiaGO.transform.parent = null;
	}

	/// <summary>
	/// Handlers for balls 2 to 8 pair up the same way, each using the return point the server uses
	/// for that ball.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia2()
	{
		this.BolaPraia2GO.transform.parent = this.ReturnPoint2;
		this.BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia2()
	{
		this.BolaPraia2Rig.velocity = this.ReturnPoint2.transform.forward * 3;
		this.BolaPraia2GO.transform.parent = null;
	}

	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia3()
	{
		this.BolaPraia3GO.transform.parent = this.ReturnPoint3;
		this.BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia3()
	{
		this.BolaPraia3Rig.velocity = this.ReturnPoint3.transform.forward * 3;
		this.BolaPraia3GO.transform.parent = null;
	}

	/// <summary>
	/// Ball 4's handlers use ReturnPoint1, matching its server branch.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia4()
	{
		this.BolaPraia4GO.transform.parent = this.ReturnPoint1;
		this.BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia4()
	{
		this.BolaPraia4Rig.velocity = this.ReturnPoint1.transform.forward * 3;
		this.BolaPraia4GO.transform.parent = null;
	}

	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia5()
	{
		this.BolaPraia5GO.transform.parent = this.ReturnPoint2;
		this.BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia5()
	{
		this.BolaPraia5Rig.velocity = this.ReturnPoint2.transform.forward * 3;
		this.BolaPraia5GO.transform.parent = null;
	}

	/// <summary>
	/// Ball 6's handlers use ReturnPoint3, matching its server branch.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia6()
	{
		this.BolaPraia6GO.transform.parent = this.ReturnPoint3;
		this.BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia6()
	{
		this.BolaPraia6Rig.velocity = this.ReturnPoint3.transform.forward * 3;
		this.BolaPraia6GO.transform.parent = null;
	}

	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia7()
	{
		this.BolaPraia7GO.transform.parent = this.ReturnPoint1;
		this.BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia7()
	{
		this.BolaPraia7Rig.velocity = this.ReturnPoint1.transform.forward * 3;
		this.BolaPraia7GO.transform.parent = null;
	}

	[UnityEngine.RPC]
	public void OnlinePrepareBolaPraia8()
	{
		this.BolaPraia8GO.transform.parent = this.ReturnPoint2;
		this.BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
	}

	/// <summary>
	/// Last launch handler; ball 8 leaves from ReturnPoint2, like ball 5.
	/// </summary>
	[UnityEngine.RPC]
	public void OnlineReturnBolaPraia8()
	{
		this.BolaPraia8Rig.velocity = this.ReturnPoint2.transform.forward * 3;
		this.BolaPraia8GO.transform.parent = null;
	}
}
