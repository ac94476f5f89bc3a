/*
 * Rolls a networked ball: device tilt pushes its Rigidbody whenever it has no parent, the writing
 * side streams its position, and the reading side eases toward the received position. LateUpdate
 * keeps a separate shadow object under the ball and spins the ball to match the distance it
 * travelled. Balls with the four fire-ball clone names remove themselves over the network after
 * five seconds.
 */
using System.Collections.Generic;

[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.Rigidbody))]
public class RollABall : UnityEngine.MonoBehaviour
{
	public UnityEngine.NetworkView NetView;
	public UnityEngine.Vector3 tilt = UnityEngine.Vector3.zero;
	public System.Single speed;
	private System.Single circ;
	private UnityEngine.Vector3 previousPosition;
	public UnityEngine.Rigidbody thisRidigbody;
	public UnityEngine.Vector3 syncPosition = UnityEngine.Vector3.zero;
	public UnityEngine.Vector3 syncVelocity = UnityEngine.Vector3.zero;
	public UnityEngine.Quaternion syncRotation = UnityEngine.Quaternion.identity;
	public UnityEngine.Vector3 atualPosition = UnityEngine.Vector3.zero;
	public UnityEngine.Quaternion atualRotation;
	public UnityEngine.GameObject FakeShadowGO;

	public System.Collections.IEnumerator Start()
	{
		this.NetView = base.GetComponent<UnityEngine.NetworkView>();
		// Circumference from the collider's half-width: extents.x of 0.5 gives about 3.14.
		this.circ = 6.2831855f * base.GetComponent<UnityEngine.Collider>().bounds.extents.x;
		this.previousPosition = base.transform.position;
		this.thisRidigbody = base.GetComponent<UnityEngine.Rigidbody>();
		if (base.gameObject.name == "FireBallP1(Clone)" || base.gameObject.name == "FireBallP2(Clone)" || base.gameObject.name == "FireBallP3(Clone)" || base.gameObject.name == "FireBallP4(Clone)")
		{
			yield return new UnityEngine.WaitForSeconds((System.Single)5);
			UnityEngine.Network.Destroy(base.gameObject);
		}
	}

	public void OnSerializeNetworkView(UnityEngine.BitStream stream, UnityEngine.NetworkMessageInfo info)
	{
		if (stream.isWriting)
		{
			this.syncPosition = this.thisRidigbody.position;
			stream.Serialize(ref this.syncPosition);
		}
		if (!stream.isWriting)
		{
			// The reading side stores the received position here for FixedUpdate to interpolate
			// toward.
			stream.Serialize(ref this.atualPosition);
		}
	}

	public void FixedUpdate()
	{
		if (base.gameObject.transform.parent == null)
		{
			// Accelerometer y drives world x (negated) and accelerometer x drives world z; inside
			// FixedUpdate, deltaTime equals the fixed step.
			this.tilt.x = -UnityEngine.Input.acceleration.y;
			this.tilt.z = UnityEngine.Input.acceleration.x;
			this.thisRidigbody.AddForce(this.tilt * this.speed * UnityEngine.Time.deltaTime);
		}
		if (this.NetView.isMine == false && base.transform.parent == null)
		{
			// Each step closes 15 × fixedDeltaTime of the gap, which is 30% at a 0.02 s step, so
			// remote copies trail smoothly instead of snapping.
			this.thisRidigbody.position = UnityEngine.Vector3.Lerp(base.transform.position, this.atualPosition, UnityEngine.Time.fixedDeltaTime * 15);
		}
	}

	public void LateUpdate()
	{
		UnityEngine.Vector3 vector3 = new UnityEngine.Vector3(0, 0, 0);
		this.FakeShadowGO.transform.position = new UnityEngine.Vector3(this.FakeShadowGO.transform.position.x, -0.6259999f, this.FakeShadowGO.transform.position.z);
		this.FakeShadowGO.transform.position = new UnityEngine.Vector3(base.transform.position.x, this.FakeShadowGO.transform.position.y, this.FakeShadowGO.transform.position.z);
		// Shadow z is offset by the ball's height as well, so the higher the ball, the further the
		// shadow shifts along z.
		this.FakeShadowGO.transform.position = new UnityEngine.Vector3(this.FakeShadowGO.transform.position.x, this.FakeShadowGO.transform.position.y, base.transform.position.z + 0.4f + base.transform.position.y + 0.3501996f);
		UnityEngine.Quaternion shadowRotation = this.FakeShadowGO.transform.rotation;
		shadowRotation.eulerAngles = new UnityEngine.Vector3(270, 0, 0);
		this.FakeShadowGO.transform.rotation = shadowRotation;
		if (base.gameObject.transform.parent == null)
		{
			vector3 = base.transform.position - this.previousPosition;
			// Axis perpendicular to the horizontal movement: moving 0.314 along +x with circ 3.14
			// gives (0, 0, -0.314), which becomes -36 degrees about z, one tenth of a turn.
			vector3 = new UnityEngine.Vector3(vector3.z, 0, -vector3.x);
			base.transform.Rotate(vector3 / this.circ * 360, UnityEngine.Space.World);
			this.previousPosition = base.transform.position;
		}
	}
}
