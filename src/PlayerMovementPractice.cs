/*
 * Drives a joystick-controlled character in fixed physics steps. FixedUpdate turns stick input
 * into a forward speed, a heading angle, a jump impulse, footstep audio and a numeric animation
 * state, then moves the transform along its local forward axis. Most state lives in public static
 * flags, so other scripts read and set them and every instance of this component shares them.
 * Start resets those flags, waits until the offline game controller reports the game as started,
 * and then picks the joystick. FixedUpdate does nothing before that same flag is set or after the
 * game ends, and LateUpdate pins the fake shadow to a fixed height.
 */
using UnityEngine;
using System.Collections;
using System;
[System.Serializable]
public class PlayerMovementPractice : MonoBehaviour
{
/// <summary>
/// Chosen in Start from one of two on-screen sticks. FixedUpdate reads its position for heading,
/// acceleration and braking.
/// </summary>
public Joystick moveJoystick;
/// <summary>
/// Forward speed in units per second. FixedUpdate keeps it between 0 and 4, and at most 2.1 unless
/// running with nothing carried.
/// </summary>
public float Atualspeed;
public float jumpSpeed = 10.0f;
/// <summary>
/// Heading in degrees, derived from the stick each step and reached by slerping the rotation toward
/// it.
/// </summary>
public float angle;
[System.NonSerialized] public static bool IsRunning = new bool();
/// <summary>
/// Half the collider height, so the ground ray reaches just past the collider's bottom.
/// </summary>
public float distToGround;
public Collider ThisCollider;
/// <summary>
/// Set by the downward ray near the end of each step, so the earlier jump and stamina checks see
/// the previous step's result.
/// </summary>
[System.NonSerialized] public static bool EstaNoChao = new bool();
[System.NonSerialized] public static bool Jump = new bool();
[System.NonSerialized] public static bool CanTurn = new bool();
[System.NonSerialized] public static bool IsTakeObject = new bool();
[System.NonSerialized] public static bool IsTakeFlag = new bool();
[System.NonSerialized] public static bool IsDropFlag = new bool();
[System.NonSerialized] public static bool IsThrowObject = new bool();
[System.NonSerialized] public static bool IsDown = new bool();
[System.NonSerialized] public static bool IsDead = new bool();
public AudioSource FootStepAudioSource;
/// <summary>
/// Footstep cycle timer: it runs down from 1 and is reset to 1 once it falls below 0.6.
/// </summary>
public float TimeFootStepTime = 1;
/// <summary>
/// Counts down while Jump is held on the ground. Below 0.7 the jump impulse is applied.
/// </summary>
public float JumpTime = 1;
public Rigidbody ThisRigidbody;
public GameObject ColliderArena;
public RaycastHit Colidido;
[System.NonSerialized] public static bool IsStoppedStamina = new bool();
[System.NonSerialized] public static bool IsWalkingStamina = new bool();
[System.NonSerialized] public static bool IsRunningStamina = new bool();
public Transform RayTrans;
public bool HitWall = new bool();
public GameObject GameControlOfflineGO;
public GameObject FakeShadowGO;
public GameObject MoveDirectionDestroyGO;
public IEnumerator Start()
{
	GameControlOfflineGO = GameObject.Find("GameControlOffline");
	ColliderArena = GameObject.Find("FightArenaRound0");
	IsDead = false;
	IsStoppedStamina = true;
	IsWalkingStamina = false;
	IsRunningStamina = false;
	IsThrowObject = false;
	IsTakeObject = false;
	IsTakeFlag = false;
	IsDropFlag = false;
	CanTurn = true;
	// Read from the collider bounds once, so a later change in collider size is not picked up.
	distToGround = ThisCollider.bounds.extents.y;
	EstaNoChao = true;
	IsRunning = false;
	Jump = false;
	// Polls each frame, so the joystick lookup below waits until the offline controller reports
	// the game as started.
	while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted)
	{
		yield return null;
	}
	// A setting of 0 selects the stick named LeftJoystick, and any other value selects
	// LeftJoystickRight. If the named object is absent, moveJoystick keeps its inspector value.
	if (PlayerPrefs.GetInt("ControllerModeConfig") == 0)
	{
		if (GameObject.Find("LeftJoystick"))
		{
			moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
		}
	}
	else
	{
		if (GameObject.Find("LeftJoystickRight"))
		{
			moveJoystick = (Joystick)GameObject.Find("LeftJoystickRight").GetComponent("Joystick");
		}
	}
}

public virtual void LateUpdate()
{
	// Runs after movement each frame, so the shadow follows the player in x and z but stays at a
	// fixed height.
	var pos = FakeShadowGO.transform.position;
	pos.y = -0.6259999f;
	FakeShadowGO.transform.position = pos;
}

public virtual void FixedUpdate()
{
	if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
	{
		if (EstaNoChao)
		{
			if (Atualspeed == 0)
			{
				TimeFootStepTime = 1;
			}
			// At walking speeds (above 0, up to 2.1) the timer runs at 1.3 per second, and above
			// 2.1 at 2.2 per second. Going from 1 down to 0.6 therefore takes about 0.31 s walking
			// and 0.18 s running, which is one footstep cycle.
			if (!(Atualspeed <= 0) && !(Atualspeed > 2.1f))
			{
				TimeFootStepTime -= 1.3f * Time.fixedDeltaTime;
			}
			if (!(Atualspeed <= 2.1f))
			{
				TimeFootStepTime -= 2.2f * Time.fixedDeltaTime;
			}
			if (!(TimeFootStepTime >= 0.6f))
			{
				TimeFootStepTime = 1;
			}
			// Audio is enabled only strictly between 0.6 and 1, so the step right after a reset
			// (exactly 1) disables it.
			if (!(TimeFootStepTime >= 1) && !(TimeFootStepTime <= 0.6f))
			{
				FootStepAudioSource.enabled = true;
			}
			else
			{
				FootStepAudioSource.enabled = false;
			}
		}
		else
		{
			FootStepAudioSource.enabled = false;
		}
		// Probes 0.55 units ahead of RayTrans for a wall.
		if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f))
		{
			// Hitting the arena object, or terrain while carrying nothing, brakes at 15 per second
			// (30 when running). It also flags a wall hit, sets animation state 10 and cancels the
			// jump. The arena object matches the next check too, so it brakes a further 15 per
			// second, giving 45 per second in total while running.
			if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou)))
			{
				if (!IsRunning)
				{
					Atualspeed -= 15 * Time.fixedDeltaTime;
				}
				else
				{
					Atualspeed -= 30 * Time.fixedDeltaTime;
				}
				HitWall = true;
				PlayerAnimationsPractice.AnimationEstado = 10;
				Jump = false;
			}
			else
			{
				HitWall = false;
			}
			if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou)))
			{
				Atualspeed -= 15 * Time.fixedDeltaTime;
				Jump = false;
			}
		}
		else
		{
			HitWall = false;
		}
		// A down slide brakes at 30 per second and sets animation state 9. The next check ends the
		// slide when carrying, airborne, against a wall or with stamina under 0.1.
		if (IsDown && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou) && EstaNoChao && !HitWall)
		{
			Atualspeed -= 30 * Time.fixedDeltaTime;
			PlayerAnimationsPractice.AnimationEstado = 9;
		}
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou) || !EstaNoChao || HitWall || !(StaminaP1Practice.AtualStamina >= 0.1f))
		{
			IsDown = false;
		}
		// The jump animation is state 7 when standing still and state 8 when moving.
		if (Jump && Atualspeed == 0 && EstaNoChao && !HitWall && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			PlayerAnimationsPractice.AnimationEstado = 7;
		}
		if (Jump && Atualspeed != 0 && EstaNoChao && !HitWall && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			PlayerAnimationsPractice.AnimationEstado = 8;
		}
		if (Jump && EstaNoChao && !HitWall && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			JumpTime -= Time.fixedDeltaTime;
		}
		// After Jump has been held on the ground for more than 0.3 s, JumpTime is below 0.7. From
		// then on, vertical velocity is set to jumpSpeed on each step while JumpTime stays there.
		// The next block restores JumpTime to 1 once the character is airborne or stamina is under
		// 3.
		if (!(JumpTime >= 0.7f) && !HitWall && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			var velocity = ThisRigidbody.velocity;
			velocity.y = jumpSpeed;
			ThisRigidbody.velocity = velocity;
		}
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			Jump = false;
		}
		if (!EstaNoChao || !(StaminaP1Practice.AtualStamina >= 3))
		{
			Jump = false;
			IsRunning = false;
			JumpTime = 1;
			if (!IsTakeObject)
			{
				PlayerAnimationsPractice.AnimationEstado = 0;
			}
		}
		// Ground test: a ray down from the transform position, reaching 0.1 past distToGround.
		if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f))
		{
			EstaNoChao = true;
		}
		else
		{
			EstaNoChao = false;
		}
		var euler = new Vector3(transform.rotation.x, angle, transform.rotation.z);
		// Turn rate depends on state: 2 when running, 8 when walking at speed 2 or more, and 12
		// below speed 2. When carrying, the later rate-5 slerp runs after the rate-8 one in the
		// same step. Every case requires a height of at most 5.92, ground contact, CanTurn, both
		// stick axes nonzero, and no slide, respawn or throw.
		if (!(transform.position.y > 5.92f) && CanTurn && (moveJoystick.position.x != 0 && moveJoystick.position.y != 0) && IsRunning && !IsDown && !LifeP1IA.Respaw && !IsThrowObject && EstaNoChao)
		{
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(euler), 2 * Time.deltaTime);
		}
		if (!(transform.position.y > 5.92f) && CanTurn && (moveJoystick.position.x != 0 && moveJoystick.position.y != 0) && !IsRunning && !IsDown && !LifeP1IA.Respaw && !(Atualspeed < 2) && !IsThrowObject && EstaNoChao)
		{
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(euler), 8 * Time.deltaTime);
		}
		if (!(transform.position.y > 5.92f) && CanTurn && (moveJoystick.position.x != 0 && moveJoystick.position.y != 0) && !IsRunning && !IsDown && !LifeP1IA.Respaw && !(Atualspeed < 2) && !IsThrowObject && EstaNoChao && Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(euler), 5 * Time.deltaTime);
		}
		if (!(transform.position.y > 5.92f) && CanTurn && (moveJoystick.position.x != 0 && moveJoystick.position.y != 0) && !IsRunning && !IsDown && !LifeP1IA.Respaw && !(Atualspeed >= 2) && !IsThrowObject && EstaNoChao)
		{
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(euler), 12 * Time.deltaTime);
		}
		if ((moveJoystick.position.x == 0 && moveJoystick.position.y == 0))
		{
			var currentY = transform.rotation.eulerAngles.y;
			var rotation = transform.rotation;
			var rotationEuler = rotation.eulerAngles;
			rotationEuler.y = currentY;
			rotation.eulerAngles = rotationEuler;
			transform.rotation = rotation;
		}
		if ((moveJoystick.position.x != 0 || moveJoystick.position.y != 0) && EstaNoChao && !IsDown)
		{
			// Scaling both axes by the same positive step leaves Atan2 unchanged, so the angle is
			// the stick direction in degrees (57.29578 converts from radians). For example, stick
			// (1, 0) gives 0 and (0, 1) gives -90. Stick input also accelerates the character at
			// 10 per second.
			angle = Mathf.Atan2(-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * 57.29578f;
			Atualspeed += 10 * Time.fixedDeltaTime;
		}
		if (LifeP1IA.Respaw)
		{
			Atualspeed -= 30 * Time.fixedDeltaTime;
		}
		// With the stick released, braking is 15 per second at walking speed or while taking an
		// object or flag. It is 20 per second above 2.1 or while taking an object or dropping a
		// flag. A drag of 0.15 per second also applies unless both IsTakeObject and IsTakeFlag are
		// set.
		if ((moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && !(Atualspeed > 2.1f) && EstaNoChao) || (IsTakeObject || IsTakeFlag || IsDropFlag))
		{
			Atualspeed -= 15 * Time.fixedDeltaTime;
		}
		if ((moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && !(Atualspeed <= 2.1f) && EstaNoChao) || (!IsTakeObject || !IsTakeFlag))
		{
			Atualspeed -= 0.15f * Time.fixedDeltaTime;
		}
		if ((moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && !(Atualspeed <= 2.1f) && EstaNoChao) || (IsTakeObject || IsDropFlag))
		{
			Atualspeed -= 20 * Time.fixedDeltaTime;
		}
		if (IsTakeFlag || IsDropFlag)
		{
			Atualspeed = 0;
		}
		if (IsThrowObject || IsDead)
		{
			Atualspeed = 0;
		}
		if (!EstaNoChao)
		{
			Atualspeed -= 3.5f * Time.fixedDeltaTime;
		}
		// Clamps run in order: cap at 4, then cap at 2.1 unless running empty-handed, then floor
		// at 0. For example, 4.3 while walking becomes 4 and then 2.1.
		if (!(Atualspeed < 4))
		{
			Atualspeed = 4;
		}
		if (!IsRunning || Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			if (!(Atualspeed < 2.1f))
			{
				Atualspeed = 2.1f;
			}
		}
		if (!(Atualspeed > 0))
		{
			Atualspeed = 0;
		}
		if (!(Atualspeed <= 0))
		{
			// Moves along local z, so the direction of travel comes only from the rotation set
			// above.
			transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);
		}
		// Sets stamina flags and animation by speed. Walking (above 0 to 2.1) gives state 1, or
		// state 5 when carrying and CanWalkWithObject is set. Stopped (exactly 0) gives state 0,
		// and running (above 2.1, empty-handed) gives state 2. Jumping and contact animations
		// block these updates.
		if (!(Atualspeed <= 0) && !(Atualspeed > 2.1f) && EstaNoChao && !Jump && !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2)
		{
			if (!Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou) && !IsTakeObject && !IsThrowObject)
			{
				PlayerAnimationsPractice.AnimationEstado = 1;
				IsStoppedStamina = false;
				IsWalkingStamina = true;
				IsRunningStamina = false;
			}
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
			{
				IsStoppedStamina = false;
				IsWalkingStamina = true;
				IsRunningStamina = false;
				if (TakeObjectPractice.CanWalkWithObject)
				{
					PlayerAnimationsPractice.AnimationEstado = 5;
				}
			}
		}
		if (Atualspeed == 0 && !Jump && !IsDown && !HitWall && !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2)
		{
			IsStoppedStamina = true;
			IsWalkingStamina = false;
			IsRunningStamina = false;
			if (!IsTakeObject && !IsThrowObject)
			{
				PlayerAnimationsPractice.AnimationEstado = 0;
			}
		}
		if (!(Atualspeed <= 2.1f) && EstaNoChao && !Jump && !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2 && !Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou))
		{
			IsStoppedStamina = false;
			IsWalkingStamina = false;
			IsRunningStamina = true;
			if (!Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou) && !IsTakeObject && !IsThrowObject)
			{
				PlayerAnimationsPractice.AnimationEstado = 2;
			}
		}
	}
}

public virtual void Main()
{
}
}
