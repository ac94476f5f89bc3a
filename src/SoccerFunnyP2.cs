/*
 * Moves the locally owned second player in a soccer mode and lets them kick a spawned ball, using
 * the same speed, jump and turning scheme as the regular movement script but with slower rates and
 * a speed range of 0..3.5. Start is a coroutine: it resets state, binds the joystick on the owner,
 * then waits frame by frame until an object named SoccerBall(Clone) exists and stores it. A kick
 * is timed in FixedUpdate from the static KickSoccerBall flag. If the kick finds the ball, it sets
 * the ball's velocity locally and sends an RPC so other peers apply the same velocity.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class SoccerFunnyP2 : MonoBehaviour
{
    public float Atualspeed;
    public float JumpTime;
    public Collider ThisCollider;
    public bool CanTurn;
    public float angle;
    public float distToGround;
    public bool EstaNoChao;
    public Transform RayTrans;
    public RaycastHit Colidido;
    public Rigidbody ThisRigidbody;
    public Animator PlayerAnimator;
    public GameObject ColliderArena;
    public NetworkView NetView;
    public Joystick moveJoystick;
    public float jumpSpeed;
    public bool HitWall;
    public GameObject SoccerBallGO;
    /// <summary>
    /// Counts down from 0 while kicking; the ball is struck when the timer is between -0.5 and
    /// -0.4. At 0.02 per step that happens after about 21 steps, roughly 0.42 s.
    /// </summary>
    public float TimeKickSoccerBall;
    public Transform SoccerBallDirection;
    /// <summary>
    /// Ball speed along SoccerBallDirection's forward axis when a kick connects.
    /// </summary>
    public int KickPower;
    /// <summary>
    /// While true, steering and stick acceleration are skipped and speed drains at 9 per second.
    /// </summary>
    public bool Goal;
    public GameObject CameraPosition;

    public SoccerFunnyP2()
    {
        jumpSpeed = 10f;
        JumpTime = 1f;
    }

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so FixedUpdate can run before the ball is
    /// found. Until then SoccerBallGO is unassigned and no ray hit can match it.
    /// </summary>
    public virtual IEnumerator Start()
    {
        NetView = this.GetComponent<NetworkView>();
        ColliderArena = GameObject.Find("FightArenaRound0");
        CanTurn = true;
        // KickSoccerBall is static and shared, so it is cleared here for a new session.
        KickSoccerBall = false;
        distToGround = ThisCollider.bounds.extents.y;
        EstaNoChao = true;
        IsRunning = false;
        Jump = false;

        if (NetView.isMine)
            if ((bool)(UnityEngine.Object)GameObject.Find("LeftJoystick"))
                this.moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");

        // Polls the scene once per frame until the spawned ball object appears.
        while(!GameObject.Find("SoccerBall(Clone)"))
            yield return null;

        SoccerBallGO = GameObject.Find("SoccerBall(Clone)");
    }

    public virtual void FixedUpdate()
    {
        if (NetView.isMine)
        {
            // While kicking away from a wall, the kick animation (state 20) plays and the kick
            // timer runs; against a wall the timer pauses.
            if (!HitWall && KickSoccerBall)
            {
                Player2Animations.AnimationEstado = 20;
                TimeKickSoccerBall -= Time.fixedDeltaTime;
            }

            // The flag and timer are cleared before the ray check, so each kick tries to strike
            // exactly once, even if the ball is out of reach.
            if (TimeKickSoccerBall > -0.5f && TimeKickSoccerBall < -0.4f && KickSoccerBall)
            {
                KickSoccerBall = false;
                TimeKickSoccerBall = 0;

                if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f))
                    if (Colidido.transform.gameObject == SoccerBallGO)
                    {
                        // The ball's velocity is set locally first, then the RPC asks every other
                        // peer to set it from its own copy of KickPower and SoccerBallDirection.
                        SoccerBallGO.GetComponent<Rigidbody>().velocity = SoccerBallDirection.transform.forward * KickPower;
                        NetView.RPC("OnlineKickSoccerBall", RPCMode.Others);
                    }
            }

            // The wall sensor here is shorter (0.35) than the kick ray, and only the arena
            // collider counts as a wall.
            if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f))
            {
                if (Colidido.transform.gameObject == ColliderArena)
                {
                    Atualspeed -= 9 * Time.fixedDeltaTime;
                    HitWall = true;
                    Player2Animations.AnimationEstado = 10;
                    Jump = false;
                }
                else
                    HitWall = false;
            }
            else
                HitWall = false;

            // Crouching on the ground away from a wall brakes at 9 per second and shows state 9.
            if (IsDown && EstaNoChao && !HitWall)
            {
                Atualspeed -= 9 * Time.fixedDeltaTime;
                Player2Animations.AnimationEstado = 9;
            }

            if (!EstaNoChao || HitWall)
                IsDown = false;

            if (Jump && Atualspeed == 0 && EstaNoChao && !HitWall)
                Player2Animations.AnimationEstado = 7;

            if (Jump && Atualspeed != 0 && EstaNoChao && !HitWall)
                Player2Animations.AnimationEstado = 8;

            // Same jump delay as the regular movement: lift starts once JumpTime falls below 0.7,
            // about 16 steps at 0.02.
            if (Jump && EstaNoChao && !HitWall)
                JumpTime -= Time.fixedDeltaTime;

            Vector3 Rotacao;

            if (JumpTime < 0.7f && !HitWall)
            {
                var jumpVelocity = ThisRigidbody.velocity;
                jumpVelocity.y = jumpSpeed;
                ThisRigidbody.velocity = jumpVelocity;
            }

            // Airborne cancels jump and running, rearms the timer and always sets state 0.
            if (!EstaNoChao)
            {
                Jump = false;
                IsRunning = false;
                JumpTime = 1;
                Player2Animations.AnimationEstado = 0;
            }

            // The ground ray margin is 0.2 beyond the collider's half height; this runs after the
            // airborne logic, which uses the previous step's result.
            if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.2f))
                EstaNoChao = true;
            else
                EstaNoChao = false;

            if (!Goal)
            {
                Rotacao = new Vector3(transform.rotation.x, angle, transform.rotation.z);

                // The turn rate is 1.5 when running, 3 when walking at speed 1 or more, and 5
                // below speed 1. It needs both stick axes nonzero and the player on the ground.
                if (CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning && !IsDown && EstaNoChao)
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 1.5f * Time.deltaTime);

                if (CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !IsRunning && !IsDown && !LifeP2.Respaw && Atualspeed >= 1 && EstaNoChao)
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 3 * Time.deltaTime);

                if (CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !IsRunning && !IsDown && !LifeP2.Respaw && Atualspeed < 1 && EstaNoChao)
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(Rotacao), 5 * Time.deltaTime);

                if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && EstaNoChao)
                {
                    var currentYaw = transform.rotation.eulerAngles.y;
                    var currentRotation = transform.rotation;
                    var currentEuler = currentRotation.eulerAngles;
                    currentEuler.y = currentYaw;
                    currentRotation.eulerAngles = currentEuler;
                    transform.rotation = currentRotation;
                }

                if (moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && EstaNoChao && !KickSoccerBall)
                {
                    // Stick heading in degrees from atan2(-y, x); speed rises by 4 per second,
                    // slower than in the regular movement.
                    angle = Mathf.Atan2(-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * 57.29578f;
                    Atualspeed += 4 * Time.fixedDeltaTime;
                }
            }

            // Releasing the stick at walking speed on the ground brakes at 3 per second.
            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 1.5f && EstaNoChao)
                Atualspeed -= 3 * Time.fixedDeltaTime;

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 1.5f && EstaNoChao)
                Atualspeed -= 0.05f * Time.fixedDeltaTime;

            if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 1.5f && EstaNoChao)
                Atualspeed -= 9 * Time.fixedDeltaTime;

            // Kicking brakes at 6 per second, so the player slows during the wind-up.
            if (KickSoccerBall)
                Atualspeed -= 6 * Time.fixedDeltaTime;

            if (Goal)
                Atualspeed -= 9 * Time.fixedDeltaTime;

            // Airborne drag of 1.6 per second.
            if (!EstaNoChao)
                Atualspeed -= 1.6f * Time.fixedDeltaTime;

            if (Atualspeed >= 3.5f)
                Atualspeed = 3.5f;

            // The walking cap of 1.5 applies only on the ground, so speed above 1.5 carried into a
            // jump is kept until landing, apart from drag.
            if (!IsRunning && EstaNoChao)
                if (Atualspeed >= 1.5f)
                    Atualspeed = 1.5f;

            if (Atualspeed <= 0)
                Atualspeed = 0;

            if (Atualspeed > 0)
                transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);

            // Animation states by speed: 1 for walking in (0, 1.5], 0 for standing and 2 above
            // 1.5; kicking overrides all three.
            if (Atualspeed > 0 && Atualspeed <= 1.5f && EstaNoChao && !KickSoccerBall)
                Player2Animations.AnimationEstado = 1;

            if (Atualspeed == 0 && !IsDown && !HitWall && !KickSoccerBall)
                Player2Animations.AnimationEstado = 0;

            if (Atualspeed > 1.5f && EstaNoChao && !KickSoccerBall)
                Player2Animations.AnimationEstado = 2;
        }
    }

    /// <summary>
    /// Runs on the peers that receive the kick RPC.
    /// </summary>
    [RPC]
    public virtual void OnlineKickSoccerBall()
    {
        SoccerBallGO.GetComponent<Rigidbody>().velocity = SoccerBallDirection.transform.forward * KickPower;
    }

    /// <summary>
    /// Static flags shared by every instance; other scripts set KickSoccerBall, Jump and IsDown to
    /// start those actions.
    /// </summary>
    public static bool IsRunning;
    public static bool Jump;
    public static bool IsDown;
    public static bool KickSoccerBall;
}
