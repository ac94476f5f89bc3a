using UnityEngine;

/// <summary>
/// A player's place in Danger Bridge; DangerBridgeP1 and P2 each pass themselves as T, so each has statics of
/// its own: on the cannon or on the bridge, and what happened on it. On the character: at the round's start it
/// stands at its place (the scene's "PlayerPositionCanhao" or "PlayerPositionPonte"); on the bridge the owner
/// walks it with the stick once the round has started, until it jumps out; a ball's hit and the jump out play
/// their animations.
/// </summary>
[System.Serializable]
public class DangerBridgePlayer<T> : MonoBehaviour where T : DangerBridgePlayer<T>
{
	public static bool OnCanhao;
	public static bool OnBridge;
	public static bool BolaColidiu;
	public static bool AcrossBridge;
	public static bool OutBridge;
	public static bool PlayAnimationJumpOut;

	public NetworkView NetView;
	public Animator PlayerAnimator;
	public Joystick moveJoystick;
	public float Speed = 2.5f;
	public bool JumpedOut;

	void Start()
	{
		NetView = GetComponent<NetworkView>();
		GameObject place = GameObject.Find(OnCanhao ? "PlayerPositionCanhao" : "PlayerPositionPonte");
		if (place)
		{
			transform.position = place.transform.position;
			transform.rotation = place.transform.rotation;
		}
		if (NetView.isMine && GameObject.Find("LeftJoystick"))
			moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
	}

	void FixedUpdate()
	{
		// The player's HitObjects script only raises the flag: the hit is played here and the flag cleared.
		if (BolaColidiu)
		{
			BolaColidiu = false;
			PlayerAnimator.SetTrigger("DABBolaColidiu");
		}
		if (PlayAnimationJumpOut && !JumpedOut)
		{
			JumpedOut = true;
			PlayerAnimator.SetTrigger("DABJumpOut");
		}

		if (OnBridge && NetView.isMine && moveJoystick && !JumpedOut && OnlineRoundStartDAB.RoundStartNow && !OnlineEndGameDAB.EndGame)
		{
			Vector3 move = new Vector3(moveJoystick.position.x, 0, moveJoystick.position.y);
			transform.position += move * Speed * Time.fixedDeltaTime;
			PlayerAnimator.SetBool("DABWalk", move != Vector3.zero);
		}
	}
}
