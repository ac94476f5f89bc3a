/*
 * Moves the object forward along its own axis each physics step, but only while the
 * GameOffLineControl on the object named "GameControlOffline" reports the game started and not
 * ended. FixedUpdate works in a fixed order: footstep timing, a forward wall ray, crouch and jump
 * handling, a downward ground ray, speed changes from its own statics and from TakeObjectP3IA,
 * LifeP3IA and StaminaP3, clamping, the move, and last the state written to
 * Player3AnimationsIA.AnimationEstado and the three stamina flags. Its static bools are shared
 * with other code and reset in Start, and LateUpdate fixes the fake shadow's height after
 * movement.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityScript;
using Boo;
using System;
using UnityScript.Lang;
using UnityEngine.Serialization;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class Player3MovementIA : MonoBehaviour
{
    public AudioSource FootStepAudioSource;
    /// <summary>
    /// Counts down from 1 while moving on the ground; the footstep audio is enabled only while it
    /// lies strictly between 0.6 and 1.
    /// </summary>
    public float TimeFootStepTime = 1f;
    public Rigidbody ThisRigidbody;
    public float Atualspeed;
    public float jumpSpeed = 10f;
    public float angle;
    [System.NonSerialized]
    public static bool IsRunning;
    public float distToGround;
    public Collider ThisCollider;
    [System.NonSerialized]
    public static bool EstaNoChao;
    [System.NonSerialized]
    public static bool Jump;
    [System.NonSerialized]
    public static bool CanTurn;
    [System.NonSerialized]
    public static bool IsTakeObjectP3;
    [System.NonSerialized]
    public static bool IsTakeFlag;
    [System.NonSerialized]
    public static bool IsDropFlag;
    [System.NonSerialized]
    public static bool IsThrowObject;
    [System.NonSerialized]
    public static bool IsDown;
    [System.NonSerialized]
    public static bool IsDead;
    [System.NonSerialized]
    public static bool IsStoppedStamina;
    [System.NonSerialized]
    public static bool IsWalkingStamina;
    [System.NonSerialized]
    public static bool IsRunningStamina;
    public float JumpTime = 1f;
    public GameObject ColliderArena;
    public RaycastHit Colidido;
    public Transform RayTrans;
    public bool HitWall;
    public GameObject GameControlOfflineGO;
    public GameObject FakeShadowGO;
    public GameObject MoveDirectionDestroyGO;
    
    public virtual void Start()
    {
        GameControlOfflineGO = GameObject.Find("GameControlOffline");
        ColliderArena = GameObject.Find("FightArenaRound0");
        IsDead = false;
        IsDown = false;
        IsStoppedStamina = true;
        IsWalkingStamina = false;
        IsRunningStamina = false;
        IsThrowObject = false;
        IsTakeObjectP3 = false;
        IsTakeFlag = false;
        IsDropFlag = false;
        CanTurn = true;
        // Half the collider height, taken once; the ground ray in FixedUpdate reaches 0.1 past it
        // from the object's position.
        distToGround = ThisCollider.bounds.extents.y;
        EstaNoChao = true;
        IsRunning = false;
        Jump = false;
    }
    
    public virtual void LateUpdate()
    {
        // position returns a struct copy, so y is changed on a local and the vector assigned back;
        // x and z are kept as they are.
        var _recvr_ = FakeShadowGO.transform.position;
        Vector3 _loc_ = _recvr_;
        _loc_.y = -0.6259999F;
        _recvr_ = FakeShadowGO.transform.position = _loc_;
    }
    
    public virtual void FixedUpdate()
    {
        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
        {
            if (EstaNoChao)
            {
                // Example at a 0.02 s step: walking drops the timer 0.026 per step and it falls
                // below 0.6 after 16 steps (0.32 s), running drops 0.044 and needs 10 steps (0.2
                // s); the reset to 1 then mutes the audio for one step.
                if (Atualspeed == 0)
                    TimeFootStepTime = 1;
                
                if (Atualspeed > 0 && Atualspeed <= 2.1f)
                    TimeFootStepTime -= 1.3f * Time.fixedDeltaTime;
                
                if (Atualspeed > 2.1f)
                    TimeFootStepTime -= 2.2f * Time.fixedDeltaTime;
                
                
                if (TimeFootStepTime < 0.6f)
                    TimeFootStepTime = 1;
                
                if (TimeFootStepTime < 1 && TimeFootStepTime > 0.6f)
                    FootStepAudioSource.enabled = true;
                else
                    FootStepAudioSource.enabled = false;
            }
            else
                FootStepAudioSource.enabled = false;
            
            if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f))
            {
                // && binds before ||, so a ColliderArena hit enters this branch whatever Pegou is,
                // while a "Terreno" hit enters only when Pegou is false.
                if (Colidido.transform.gameObject == ColliderArena || Colidido.transform.tag == "Terreno" && !TakeObjectP3IA.Pegou)
                {
                    if (!IsRunning)
                        Atualspeed -= 15 * Time.fixedDeltaTime;
                    else
                        Atualspeed -= 30 * Time.fixedDeltaTime;
                    
                    HitWall = true;
                    Player3AnimationsIA.AnimationEstado = 10;
                    Jump = false;
                }
                else
                    HitWall = false;
                
                // A ColliderArena hit passes both tests, so braking adds up to 30 per second when
                // not running and 45 when running.
                if (Colidido.transform.gameObject == ColliderArena || Colidido.transform.tag == "Terreno" && TakeObjectP3IA.Pegou)
                {
                    Atualspeed -= 15 * Time.fixedDeltaTime;
                    Jump = false;
                }
            }
            else
                HitWall = false;
            
            if (IsDown && !TakeObjectP3IA.Pegou && EstaNoChao && !HitWall)
            {
                Atualspeed -= 30 * Time.fixedDeltaTime;
                Player3AnimationsIA.AnimationEstado = 9;
            }
            if (TakeObjectP3IA.Pegou || !EstaNoChao || HitWall || StaminaP3.AtualStamina < 0.1f)
                IsDown = false;
            
            // On the ground, Jump gives state 7 when standing and 8 when moving; JumpTime then
            // falls from 1, and once below 0.7 (about 0.3 s later) the vertical velocity is set to
            // jumpSpeed on each step.
            if (Jump && Atualspeed == 0 && EstaNoChao && !HitWall && !TakeObjectP3IA.Pegou)
                Player3AnimationsIA.AnimationEstado = 7;
            
            if (Jump && Atualspeed != 0 && EstaNoChao && !HitWall && !TakeObjectP3IA.Pegou)
                Player3AnimationsIA.AnimationEstado = 8;
            
            if (Jump && EstaNoChao && !HitWall && !TakeObjectP3IA.Pegou)
                JumpTime -= Time.fixedDeltaTime;
            
            if (!(JumpTime >= 0.7f) && !HitWall && !TakeObjectP3IA.Pegou)
            {
                var _recvr_ = ThisRigidbody.velocity;
                Vector3 _loc_ = _recvr_;
                _loc_.y = jumpSpeed;
                _recvr_ = ThisRigidbody.velocity = _loc_;
            }
            if (TakeObjectP3IA.Pegou)
                Jump = false;
            
            // EstaNoChao still holds the previous step's result here, since the ground ray runs
            // just after; leaving the ground resets JumpTime to 1, which stops the upward push
            // from the next step on.
            if (!EstaNoChao || StaminaP3.AtualStamina < 3)
            {
                Jump = false;
                IsRunning = false;
                JumpTime = 1;
                if (!IsTakeObjectP3)
                    Player3AnimationsIA.AnimationEstado = 0;
            }
            if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f))
                EstaNoChao = true;
            else
                EstaNoChao = false;
            
            if (TakeObjectP3IA.CanLookAgain && !LifeP3IA.Respaw)
                Atualspeed += 10 * Time.fixedDeltaTime;
            
            if (LifeP3IA.Respaw)
                Atualspeed -= 30 * Time.fixedDeltaTime;
            
            // Carrying brakes at 30 per second up to 2.1 and 20 above; when Pegou is true both
            // tests pass, taking 50 per second.
            if (Atualspeed <= 2.1f && EstaNoChao && IsTakeObjectP3 || TakeObjectP3IA.Pegou)
                Atualspeed -= 30 * Time.fixedDeltaTime;
            
            if (Atualspeed > 2.1f && EstaNoChao && IsTakeObjectP3 || TakeObjectP3IA.Pegou)
                Atualspeed -= 20 * Time.fixedDeltaTime;
            
            if (IsTakeFlag || IsDropFlag)
                Atualspeed = 0;
            
            if (IsThrowObject || IsDead)
                Atualspeed = 0;
            
            if (!EstaNoChao)
                Atualspeed -= 3.5f * Time.fixedDeltaTime;
            
            // Caps run in order: 4, then 2.1 unless running without a carried object, then a floor
            // of 0; e.g. 4.3 while not running ends at 2.1.
            if (Atualspeed >= 4)
                Atualspeed = 4;
            
            if (!IsRunning || TakeObjectP3IA.Pegou)
                if (Atualspeed >= 2.1f)
                    Atualspeed = 2.1f;
            
            if (Atualspeed <= 0)
                Atualspeed = 0;
            
            if (Atualspeed > 0)
                transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);
            
            // Each block below that assigns stamina flags sets exactly one of them true; if none
            // assigns, e.g. moving in the air or stopped against a wall, all three keep their last
            // values.
            if (Atualspeed > 0 && Atualspeed <= 2.1f && EstaNoChao && !Jump && !LifeP3IA.ContactAnim1 && !LifeP3IA.ContactAnim2)
            {
                if (!TakeObjectP3IA.Pegou && !IsTakeObjectP3 && !IsThrowObject)
                {
                    Player3AnimationsIA.AnimationEstado = 1;
                    IsStoppedStamina = false;
                    IsWalkingStamina = true;
                    IsRunningStamina = false;
                }
                if (TakeObjectP3IA.Pegou)
                {
                    IsStoppedStamina = false;
                    IsWalkingStamina = true;
                    IsRunningStamina = false;
                    if (TakeObjectP3IA.CanWalkWithObject)
                        Player3AnimationsIA.AnimationEstado = 5;
                }
            }
            // IsDown and HitWall keep this block out, so while crouching or against a wall it does
            // not overwrite the animation state with 0 or 25.
            if (Atualspeed == 0 && !Jump && !IsDown && !HitWall && !LifeP3IA.ContactAnim1 && !LifeP3IA.ContactAnim2)
            {
                IsStoppedStamina = true;
                IsWalkingStamina = false;
                IsRunningStamina = false;
                
                if (!IsTakeObjectP3 && !TakeObjectP3IA.Pegou && !IsThrowObject)
                    Player3AnimationsIA.AnimationEstado = 0;
                
                if (!IsTakeObjectP3 && TakeObjectP3IA.Pegou && !IsThrowObject)
                    Player3AnimationsIA.AnimationEstado = 25;
            }
            // Per the caps above, speed exceeds 2.1 only while IsRunning is true and Pegou is
            // false.
            if (Atualspeed > 2.1f && EstaNoChao && !Jump && !LifeP3IA.ContactAnim1 && !LifeP3IA.ContactAnim2 && !TakeObjectP3IA.Pegou)
            {
                IsStoppedStamina = false;
                IsWalkingStamina = false;
                IsRunningStamina = true;
                
                if (!TakeObjectP3IA.Pegou && !IsTakeObjectP3 && !IsThrowObject)
                    Player3AnimationsIA.AnimationEstado = 2;
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
