/*
 * Drives the locally owned second player's character each physics step in an online match: it
 * reads a joystick, builds up a forward speed, turns toward the stick direction, jumps through the
 * rigidbody, and writes animation state numbers to Player2Animations.AnimationEstado. Flags shared
 * with other scripts live in static fields, so every instance, StaminaP2 and the pickup and life
 * scripts all see the same values. Start resets those statics and finds scene objects and the
 * joystick. FixedUpdate does its work only while GameOnlineControl reports the match started and
 * not ended, and only on the NetworkView owner. The stamina flags it sets are what StaminaP2 reads
 * to drain or refill stamina.
 */
using System;
using UnityEngine;

[Serializable]
public class Player2Movement : MonoBehaviour
{
    /// <summary>
    /// Current forward speed in units per second. FixedUpdate raises it from stick input, lowers it
    /// through several drag terms, then clamps it to 0..4 when running empty-handed and to 0..2.1
    /// otherwise.
    /// </summary>
    public float Atualspeed;
    /// <summary>
    /// Jump delay timer. It counts down from 1 while a jump is requested on the ground, lifts the
    /// body once below 0.7, and is reset to 1 when airborne or low on stamina.
    /// </summary>
    public float JumpTime;
    public Collider ThisCollider;
	public float angle;
    /// <summary>
    /// Half the collider's height, measured in Start; the ground ray reaches 0.1 beyond it.
    /// </summary>
    public float distToGround;
    public Transform RayTrans;
    /// <summary>
    /// Hit info from the forward wall ray, overwritten by each cast.
    /// </summary>
    public RaycastHit Colidido;
    public Rigidbody ThisRigidbody;
    public GameObject ColliderArena;
    public NetworkView NetView;
    public Joystick moveJoystick;
    /// <summary>
    /// Footstep timer that cycles between 1 and 0.6; the footstep audio source is enabled only
    /// while the timer is strictly between those bounds.
    /// </summary>
    public float TimeFootStepTime;
    public float jumpSpeed;
    public AudioSource FootStepAudioSource;
    /// <summary>
    /// Set each step from the forward ray; while true it blocks jumping and crouching and clears
    /// IsDown.
    /// </summary>
    public bool HitWall;
    public GameObject GameControlOnlineGO;
    public GameObject FakeShadowGO;
    public GameObject MoveDirectionDestroyGO;

    /// <summary>
    /// Defaults for serialized fields; values saved on the component in a scene or prefab replace
    /// them.
    /// </summary>
    public Player2Movement()
    {
        TimeFootStepTime = 1f;
        jumpSpeed = 10f;
        JumpTime = 1f;
    }

    public virtual void Start()
    {
        NetView = this.GetComponent<NetworkView>();
        GameControlOnlineGO = GameObject.Find("GameControlOnline");
        ColliderArena = GameObject.Find("FightArenaRound0");
        // Static fields outlive any single instance, so Start clears them to begin a round from
        // standing, grounded and empty-handed.
        Player2Movement.IsDead = false;
        Player2Movement.IsStoppedStamina = true;
        Player2Movement.IsWalkingStamina = false;
        Player2Movement.IsRunningStamina = false;
        Player2Movement.IsThrowObject = false;
        Player2Movement.IsTakeObjectP2 = false;
        Player2Movement.IsTakeFlag = false;
        Player2Movement.IsDropFlag = false;
        Player2Movement.CanTurn = true;
        Player2Movement.IsDown = false;
        // Needs ThisCollider to be assigned before Start; bounds extents are half the box size, so
        // this is the distance from centre to base.
        distToGround = ThisCollider.bounds.extents.y;
        Player2Movement.EstaNoChao = true;
        Player2Movement.IsRunning = false;
        Player2Movement.Jump = false;

        // Only the owner binds a joystick; other peers never read it because FixedUpdate is
        // guarded by the same isMine check.
        if (NetView.isMine)
        {
            // A value of 0 picks the object named LeftJoystick and any other value picks
            // LeftJoystickRight; PlayerPrefs.GetInt returns 0 for a missing key, so the left
            // layout is the default. If the named object is absent, moveJoystick keeps its
            // serialized value.
            if (PlayerPrefs.GetInt("ControllerModeConfig") == 0)
            {
                if ((bool)(UnityEngine.Object)GameObject.Find("LeftJoystick"))
                    this.moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
            }
            else if ((bool)(UnityEngine.Object)GameObject.Find("LeftJoystickRight"))
                this.moveJoystick = (Joystick)GameObject.Find("LeftJoystickRight").GetComponent("Joystick");
        }
    }

    /// <summary>
    /// Runs on every peer after movement and pins the fake shadow's world height while keeping its
    /// x and z.
    /// </summary>
    public virtual void LateUpdate()
    {
        var shadowPosition = FakeShadowGO.transform.position;
        shadowPosition.y = -0.626f;
        FakeShadowGO.transform.position = shadowPosition;
    }

    public virtual void FixedUpdate()
    {
        // All movement work is skipped before the match starts, after it ends, and on peers that
        // don't own this NetworkView.
        if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded && NetView.isMine)
        {
            if (Player2Movement.EstaNoChao)
            {
                // Example at a fixedDeltaTime of 0.02 while walking: the timer drops 0.026 per
                // step, audio turns on below 1, and about 16 steps later the timer passes 0.6 and
                // resets to 1, which silences that step. Running drops 0.044 per step, so the
                // cycle takes about 10 steps.
                if (Atualspeed == 0)
                    TimeFootStepTime = 1;

                if (Atualspeed > 0 && Atualspeed <= 2.1f)
                    TimeFootStepTime -= 1.3f * Time.fixedDeltaTime;

                if (Atualspeed > 2.1f)
                    TimeFootStepTime -= 2.2f * Time.fixedDeltaTime;

                if (TimeFootStepTime < 0.6f)
                    TimeFootStepTime = 1;

                if (TimeFootStepTime < 1f && TimeFootStepTime > 0.6f)
                    FootStepAudioSource.enabled = true;
                else
                    FootStepAudioSource.enabled = false;
            }
            else
                FootStepAudioSource.enabled = false;

            // Forward ray from RayTrans with a reach of 0.55, used as the wall sensor.
            if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f))
            {
                // The arena collider, or terrain while not holding an object, counts as a wall.
                // Speed bleeds off at 15 per second when walking or 30 when running, the state
                // becomes 10 and the jump is cancelled.
                if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && !TakeObjectP2.Pegou))
                {
                    if (!Player2Movement.IsRunning)
                        Atualspeed -= 15 * Time.fixedDeltaTime;
                    else
                        Atualspeed -= 30 * Time.fixedDeltaTime;

                    HitWall = true;
                    Player2Animations.AnimationEstado = 10;
                    Player2Movement.Jump = false;
                }
                else
                    HitWall = false;

                // This also matches arena hits, so hitting the arena stacks a further 15 per
                // second on top of the wall drag. Terrain hit while holding an object slows the
                // player without marking a wall.
                if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && TakeObjectP2.Pegou))
                {
                    Atualspeed -= 15 * Time.fixedDeltaTime;
                    Player2Movement.Jump = false;
                }
            }
            else
                HitWall = false;

            // Crouching on the ground, empty-handed and not at a wall, brakes at 30 per second and
            // shows state 9.
            if (Player2Movement.IsDown && !TakeObjectP2.Pegou && Player2Movement.EstaNoChao && !HitWall)
            {
                Atualspeed -= 30 * Time.fixedDeltaTime;
                Player2Animations.AnimationEstado = 9;
            }

            // Crouch ends when holding, airborne, at a wall, or when stamina falls below 0.1.
            if (TakeObjectP2.Pegou || !Player2Movement.EstaNoChao || HitWall || StaminaP2.AtualStamina < 0.1f)
                Player2Movement.IsDown = false;

            // State 7 is a jump from standing and state 8 is a jump while moving.
            if (Player2Movement.Jump && Atualspeed == 0 && Player2Movement.EstaNoChao && !HitWall && !TakeObjectP2.Pegou)
                Player2Animations.AnimationEstado = 7;

            if (Player2Movement.Jump && Atualspeed != 0 && Player2Movement.EstaNoChao && !HitWall && !TakeObjectP2.Pegou)
                Player2Animations.AnimationEstado = 8;

            // Example at 0.02 per step: JumpTime goes from 1 to 0.68 after 16 steps, so the lift
            // starts about 0.3 s after the jump request.
            if (Player2Movement.Jump && Player2Movement.EstaNoChao && !HitWall && !TakeObjectP2.Pegou)
                JumpTime -= Time.fixedDeltaTime;

            Vector3 Rotacao;

            // Upward velocity is set on every step while the timer is below 0.7. This stops when
            // the ground check further down reports airborne and the next step's reset puts
            // JumpTime back to 1.
            if (JumpTime < 0.7f && !HitWall && !TakeObjectP2.Pegou)
            {
                var jumpVelocity = ThisRigidbody.velocity;
                jumpVelocity.y = jumpSpeed;
                ThisRigidbody.velocity = jumpVelocity;
            }

            if (TakeObjectP2.Pegou)
                Player2Movement.Jump = false;

            // Airborne or stamina under 3 cancels both jump and running and rearms the jump timer.
            // The idle state is set unless an object is being taken.
            if (!Player2Movement.EstaNoChao || StaminaP2.AtualStamina < 3)
            {
                Player2Movement.Jump = false;
                Player2Movement.IsRunning = false;
                JumpTime = 1;

                if (!Player2Movement.IsTakeObjectP2)
                    Player2Animations.AnimationEstado = 0;
            }

            // The ground check runs after the jump and airborne logic, so those branches above use
            // the previous step's result.
            if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f))
                Player2Movement.EstaNoChao = true;
            else
                Player2Movement.EstaNoChao = false;

            Rotacao = new Vector3(transform.rotation.x, angle, transform.rotation.z);

            // Turning toward the stick angle needs the player at or below height 5.92, on the
            // ground and with both stick axes nonzero. The Slerp rate depends on state: 2 when
            // running, 8 when walking at speed 2 or more, and 12 below speed 2. Unity's
            // Time.deltaTime returns the fixed step inside FixedUpdate.
            if (transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && Player2Movement.IsRunning && !Player2Movement.IsDown && !LifeP2.Respaw && !Player2Movement.IsThrowObject && Player2Movement.EstaNoChao)
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 2 * Time.deltaTime);

            if (transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !Player2Movement.IsRunning && !Player2Movement.IsDown && !LifeP2.Respaw && Atualspeed >= 2 && !Player2Movement.IsThrowObject && Player2Movement.EstaNoChao)
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 8 * Time.deltaTime);

            // When holding an object this applies in addition to the rate-8 turn above, so both
            // interpolations run in the same step.
            if (transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !Player2Movement.IsRunning && !Player2Movement.IsDown && !LifeP2.Respaw && Atualspeed >= 2 && !Player2Movement.IsThrowObject && Player2Movement.EstaNoChao && TakeObjectP2.Pegou)
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 5 * Time.deltaTime);

            if (transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !Player2Movement.IsRunning && !Player2Movement.IsDown && !LifeP2.Respaw && Atualspeed < 2 && !Player2Movement.IsThrowObject && Player2Movement.EstaNoChao)
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 12 * Time.deltaTime);

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0)
            {
                var currentYaw = transform.rotation.eulerAngles.y;
                var currentRotation = transform.rotation;
                var currentEuler = currentRotation.eulerAngles;
                currentEuler.y = currentYaw;
                currentRotation.eulerAngles = currentEuler;
                transform.rotation = currentRotation;
            }

            if (moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && Player2Movement.EstaNoChao && !Player2Movement.IsDown)
            {
                // Gives the stick heading in degrees as atan2(-y, x); scaling both components by
                // the positive step size leaves the angle unchanged. Example: stick (1, 0) gives 0
                // and stick (0, 1) gives -90. Speed grows by 10 per second.
                angle = Mathf.Atan2(-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * 57.29578f;
                Atualspeed += 10 * Time.fixedDeltaTime;
            }

            // Respawning brakes the player at 30 per second.
            if (LifeP2.Respaw)
                Atualspeed -= 30 * Time.fixedDeltaTime;

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f && Player2Movement.EstaNoChao || (Player2Movement.IsTakeObjectP2 || Player2Movement.IsTakeFlag || Player2Movement.IsDropFlag))
                Atualspeed -= 15 * Time.fixedDeltaTime;

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 2.1f && Player2Movement.EstaNoChao || (!Player2Movement.IsTakeObjectP2 || !Player2Movement.IsTakeFlag))
                Atualspeed -= 0.15f * Time.fixedDeltaTime;

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 2.1f && Player2Movement.EstaNoChao || (Player2Movement.IsTakeObjectP2 || Player2Movement.IsDropFlag))
                Atualspeed -= 20 * Time.fixedDeltaTime;

            // Taking or dropping the flag, throwing and death zero the speed outright instead of
            // easing it down.
            if (Player2Movement.IsTakeFlag || Player2Movement.IsDropFlag)
                Atualspeed = 0;

            if (Player2Movement.IsThrowObject || Player2Movement.IsDead)
                Atualspeed = 0;

            // Airborne drag of 3.5 per second.
            if (!Player2Movement.EstaNoChao)
                Atualspeed -= 3.5f * Time.fixedDeltaTime;

            // Clamp order matters: the cap of 4 applies first, then 2.1 for walking or holding.
            // Example: walking at 2.0, adding 0.2 gives 2.2, which is cut back to 2.1. Negative
            // speeds end at 0.
            if (Atualspeed >= 4)
                Atualspeed = 4;

            if (!Player2Movement.IsRunning || TakeObjectP2.Pegou)
                if (Atualspeed >= 2.1f)
                    Atualspeed = 2.1f;

            if (Atualspeed <= 0)
                Atualspeed = 0;

            // Moves along the local z axis, so travel follows the current facing as the Slerp
            // turns it, not the stick directly.
            if (Atualspeed > 0)
                transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);

            // The walking band (0, 2.1] sets the walking stamina flags. The animation is state 1
            // when empty-handed, or state 5 when holding and TakeObjectP2 allows walking with the
            // object.
            if (Atualspeed > 0 && Atualspeed <= 2.1f && Player2Movement.EstaNoChao && !Player2Movement.Jump && !LifeP2.ContactAnim1 && !LifeP2.ContactAnim2)
            {
                if (!TakeObjectP2.Pegou && !Player2Movement.IsTakeObjectP2 && !Player2Movement.IsThrowObject)
                {
                    Player2Animations.AnimationEstado = 1;
                    Player2Movement.IsStoppedStamina = false;
                    Player2Movement.IsWalkingStamina = true;
                    Player2Movement.IsRunningStamina = false;
                }

                if (TakeObjectP2.Pegou)
                {
                    Player2Movement.IsStoppedStamina = false;
                    Player2Movement.IsWalkingStamina = true;
                    Player2Movement.IsRunningStamina = false;

                    if (TakeObjectP2.CanWalkWithObject)
                        Player2Animations.AnimationEstado = 5;
                }
            }

            // At a standstill the stopped stamina flags are set; the animation is idle 0 when
            // empty-handed or 25 when holding.
            if (Atualspeed == 0 && !Player2Movement.Jump && !Player2Movement.IsDown && !HitWall && !LifeP2.ContactAnim1 && !LifeP2.ContactAnim2)
            {
                Player2Movement.IsStoppedStamina = true;
                Player2Movement.IsWalkingStamina = false;
                Player2Movement.IsRunningStamina = false;

                if (!Player2Movement.IsTakeObjectP2)
                    if (!TakeObjectP2.Pegou && !Player2Movement.IsThrowObject)
                        Player2Animations.AnimationEstado = 0;

                if (!Player2Movement.IsTakeObjectP2)
                    if (TakeObjectP2.Pegou && !Player2Movement.IsThrowObject)
                        Player2Animations.AnimationEstado = 25;
            }

            // Speeds above 2.1 are reachable only while running empty-handed, because of the caps
            // above. This band sets the running stamina flags that StaminaP2 drains from, and
            // shows state 2.
            if (Atualspeed > 2.1f && Player2Movement.EstaNoChao && !Player2Movement.Jump && !LifeP2.ContactAnim1 && !LifeP2.ContactAnim2 && !TakeObjectP2.Pegou)
            {
                Player2Movement.IsStoppedStamina = false;
                Player2Movement.IsWalkingStamina = false;
                Player2Movement.IsRunningStamina = true;

                if (!TakeObjectP2.Pegou && !Player2Movement.IsTakeObjectP2 && !Player2Movement.IsThrowObject)
                    Player2Animations.AnimationEstado = 2;
            }
        }
    }

    /// <summary>
    /// Static flags shared by every instance and read or written by other scripts such as
    /// StaminaP2; Start resets them.
    /// </summary>
    public static bool IsRunning;
    public static bool EstaNoChao;
    public static bool Jump;
    public static bool CanTurn;
    public static bool IsTakeObjectP2;
    public static bool IsTakeFlag;
    public static bool IsDropFlag;
    public static bool IsThrowObject;
    public static bool IsDown;
    public static bool IsDead;
    public static bool IsStoppedStamina;
    public static bool IsWalkingStamina;
    public static bool IsRunningStamina;
}
