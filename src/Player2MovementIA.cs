/*
 * Moves a character forward along its own facing each physics step and derives its footstep sound,
 * jump, crouch and wall behaviour from a speed value clamped to 0–4. FixedUpdate reads shared
 * static flags from TakeObjectP2IA, LifeP2IA and StaminaP2, and writes
 * Player2AnimationsIA.AnimationEstado and three stamina flags. Later checks overwrite earlier
 * animation codes in the same step. The ground ray runs near the end, so earlier checks see the
 * previous step's EstaNoChao. Start has to find GameControlOffline before FixedUpdate runs, and
 * nothing moves until that controller reports a started, unfinished game. LateUpdate pins the
 * shadow's height.
 */
using System;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

[System.Serializable]
public class Player2MovementIA : MonoBehaviour
{
	
	public AudioSource FootStepAudioSource;
	/// <summary>
	/// Footstep cycle timer that counts down from 1 toward 0.6; the footstep source is enabled only
	/// while the timer is strictly between those values.
	/// </summary>
	public float  TimeFootStepTime=1f;
	public Rigidbody  ThisRigidbody;
	/// <summary>
	/// Forward speed in units per second, kept within 0–4, or 0–2.1 unless running without holding.
	/// </summary>
	public float  Atualspeed;
	public float  jumpSpeed=10f;
	public float  angle;
	[System.NonSerialized]
	public static bool  IsRunning;
	public float  distToGround;
	public Collider  ThisCollider;
	[System.NonSerialized]
	public static bool  EstaNoChao;
	[System.NonSerialized]
	public static bool  Jump;
	[System.NonSerialized]
	public static bool  CanTurn;
	[System.NonSerialized]
	public static bool  IsTakeObjectP2;
	[System.NonSerialized]
	public static bool  IsTakeFlag;
	[System.NonSerialized]
	public static bool  IsDropFlag;
	[System.NonSerialized]
	public static bool  IsThrowObject;
	[System.NonSerialized]
	public static bool  IsDown;
	[System.NonSerialized]
	public static bool  IsDead;
	[System.NonSerialized]
	public static bool  IsStoppedStamina;
	[System.NonSerialized]
	public static bool  IsWalkingStamina;
	[System.NonSerialized]
	public static bool  IsRunningStamina;
	/// <summary>
	/// Counts down from 1 while a jump is requested on the ground; below 0.7 the upward velocity is
	/// applied.
	/// </summary>
	public float  JumpTime=1f;
	public GameObject  ColliderArena;
	public RaycastHit  Colidido;
	public Transform  RayTrans;
	public bool  HitWall;
	public GameObject  GameControlOfflineGO;
	public GameObject  FakeShadowGO;
	public GameObject  MoveDirectionDestroyGO;
	
	/// <summary>
	/// Finds the controller and arena objects by name and resets every static flag. Because the
	/// statics are shared, each instance's Start resets them for all instances.
	/// </summary>
	public virtual void Start ()
	{
		GameControlOfflineGO=GameObject.Find("GameControlOffline");
		ColliderArena=GameObject.Find("FightArenaRound0");
		IsDead=false;
		IsDown=false;
		IsStoppedStamina=true;
		IsWalkingStamina=false;
		IsRunningStamina=false;
		IsThrowObject=false;
		IsTakeObjectP2=false;
		IsTakeFlag=false;
		IsDropFlag=false;
		CanTurn=true;
		// Half the collider's world-space height; the ground ray reaches 0.1 beyond it.
		distToGround=ThisCollider.bounds.extents.y;
		EstaNoChao=true;
		IsRunning=false;
		Jump=false;
		return;
	}
	
	public virtual void  LateUpdate ()
	{
		// Runs after the frame's updates, keeping the shadow's own x and z and forcing its y to a
		// fixed world height.
		var shadowPosition = new Vector3(FakeShadowGO.transform.position.x,(-0.6259999f),FakeShadowGO.transform.position.z);
		FakeShadowGO.transform.position=shadowPosition;
	}
	
	public virtual void FixedUpdate ()
	{
		if((GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted)&&(GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded==false))
		{
			if(EstaNoChao)
			{
				if(Atualspeed==0)
				{
					TimeFootStepTime=1;
				}
				if((Atualspeed>0)&&(Atualspeed<=2.1f))
				{
					TimeFootStepTime-=1.3f*Time.fixedDeltaTime;
				}
				if(Atualspeed>2.1f)
				{
					TimeFootStepTime-=2.2f*Time.fixedDeltaTime;
				}
				// Wraps the timer back to 1 once it passes 0.6. At walking speed with 0.02 s steps
				// it loses 0.026 per step, so one cycle takes 16 steps (about 0.31 s); at running
				// speed it loses 0.044 per step, about 0.2 s per cycle.
				if(TimeFootStepTime<0.6f)
				{
					TimeFootStepTime=1;
				}
				// At exactly 1 (right after a wrap, or while standing) the source is off, so it is
				// switched off for one step in every cycle.
				if((TimeFootStepTime<1)&&(TimeFootStepTime>0.6f))
				{
					FootStepAudioSource.enabled=true;
				}
				 else
				{
					FootStepAudioSource.enabled=false;
				}
			}
			 else
			{
				FootStepAudioSource.enabled=false;
			}
			// Forward ray of 0.55 from RayTrans. Hitting the arena object, or a Terreno-tagged
			// object while not holding, counts as a wall: speed drops by 15 per second (30 if
			// running) and animation 10 is chosen.
			if(Physics.Raycast(RayTrans.transform.position,RayTrans.transform.forward,out Colidido,0.55f))
			{
				if((Colidido.transform.gameObject==ColliderArena)||((Colidido.transform.tag=="Terreno")&&(TakeObjectP2IA.Pegou==false)))
				{
					if(IsRunning==false)
					{
						Atualspeed-=15*Time.fixedDeltaTime;
					}
					 else
					{
						Atualspeed-=30*Time.fixedDeltaTime;
					}
					HitWall=true;
					Player2AnimationsIA.AnimationEstado=10;
					Jump=false;
				}
				 else
				{
					HitWall=false;
				}
				// While holding, the same obstacles slow the character by 15 per second without
				// setting HitWall. The arena object passes both tests, so when not holding it
				// costs 30 or 45 per second in total.
				if((Colidido.transform.gameObject==ColliderArena)||((Colidido.transform.tag=="Terreno")&&(TakeObjectP2IA.Pegou)))
				{
					Atualspeed-=15*Time.fixedDeltaTime;
					Jump=false;
				}
			}
			 else
			{
				HitWall=false;
			}
			// Crouch slide: loses 30 per second and selects animation 9. The next check cancels
			// IsDown while holding, airborne, blocked, or with stamina under 0.1.
			if((IsDown)&&(TakeObjectP2IA.Pegou==false)&&(EstaNoChao)&&(HitWall==false))
			{
				Atualspeed-=30*Time.fixedDeltaTime;
				Player2AnimationsIA.AnimationEstado=9;
			}
			if((TakeObjectP2IA.Pegou)||(EstaNoChao==false)||(HitWall)||(StaminaP2.AtualStamina<0.1f))
			{
				IsDown=false;
			}
			// Jump animation is 7 when standing and 8 when moving.
			if((Jump)&&(Atualspeed==0)&&(EstaNoChao)&&(HitWall==false)&&(TakeObjectP2IA.Pegou==false))
			{
				Player2AnimationsIA.AnimationEstado=7;
			}
			if((Jump)&&(Atualspeed!=0)&&(EstaNoChao)&&(HitWall==false)&&(TakeObjectP2IA.Pegou==false))
			{
				Player2AnimationsIA.AnimationEstado=8;
			}
			// JumpTime falls by the step length on each grounded step with Jump set. The upward
			// velocity starts once it drops under 0.7, about 0.3 s later (16 steps at 0.02 s), and
			// is reapplied every step until the character is detected off the ground and the block
			// below resets JumpTime.
			if((Jump)&&(EstaNoChao)&&(HitWall==false)&&(TakeObjectP2IA.Pegou==false))
			{
				JumpTime-=Time.fixedDeltaTime;
			}
			if((JumpTime<0.7f)&&(HitWall==false)&&(TakeObjectP2IA.Pegou==false))
			{
				var jumpVelocity = new Vector3(ThisRigidbody.velocity.x,jumpSpeed,ThisRigidbody.velocity.z);
				ThisRigidbody.velocity=jumpVelocity;
			}
			if(TakeObjectP2IA.Pegou)
			{
				Jump=false;
			}
			// Being airborne or having stamina under 3 cancels jumping and running and resets
			// JumpTime; the animation returns to idle unless IsTakeObjectP2 is set.
			if((EstaNoChao==false)||(StaminaP2.AtualStamina<3))
			{
				Jump=false;
				IsRunning=false;
				JumpTime=1;
				if(IsTakeObjectP2==false)
				{
					Player2AnimationsIA.AnimationEstado=0;
				}
			}
			// Downward ray from the object's own position; checks earlier in FixedUpdate only see
			// its result on the next step.
			if(Physics.Raycast(transform.position,(-Vector3.up),distToGround+0.1f))
			{
				EstaNoChao=true;
			}
			 else
			{
				EstaNoChao=false;
			}
			// Accelerates by 10 per second while CanLookAgain is set and not respawning. At 0.02 s
			// steps that adds 0.2 per step: 2.1 is reached in 11 steps, or 4 in 20 when running.
			if((TakeObjectP2IA.CanLookAgain)&&(LifeP2IA.Respaw==false))
			{
				Atualspeed+=10*Time.fixedDeltaTime;
			}
			if(LifeP2IA.Respaw)
			{
				Atualspeed-=30*Time.fixedDeltaTime;
			}
			// When Pegou is set, both this check and the next one run, taking 50 per second; with
			// the 10 added above, holding brings speed down by 40 per second net.
			if(((Atualspeed<=2.1f)&&(EstaNoChao)&&(IsTakeObjectP2))||(TakeObjectP2IA.Pegou))
			{
				Atualspeed-=30*Time.fixedDeltaTime;
			}
			if(((Atualspeed>2.1f)&&(EstaNoChao)&&(IsTakeObjectP2))||(TakeObjectP2IA.Pegou))
			{
				Atualspeed-=20*Time.fixedDeltaTime;
			}
			// Taking or dropping the flag, throwing and death stop the character outright for that
			// step; the clamps below keep the 0.
			if((IsTakeFlag)||(IsDropFlag))
			{
				Atualspeed=0;
			}
			if((IsThrowObject)||(IsDead))
			{
				Atualspeed=0;
			}
			if(EstaNoChao==false)
			{
				Atualspeed-=3.5f*Time.fixedDeltaTime;
			}
			// Caps: at most 4, at most 2.1 when not running or while holding, and never below 0,
			// so the Translate below only ever moves forward.
			if(Atualspeed>=4)
			{
				Atualspeed=4;
			}
			if((IsRunning==false)||(TakeObjectP2IA.Pegou))
			{
				if(Atualspeed>=2.1f)
				{
					Atualspeed=2.1f;
				}
			}
			if(Atualspeed<=0)
			{
				Atualspeed=0;
			}
			if(Atualspeed>0)
			{
				// Moves along local z, the character's facing, by speed times the step length.
				transform.Translate(0,0,Atualspeed*Time.fixedDeltaTime);
			}
			// Walking speed on the ground with no contact animation, hold, take or throw picks
			// animation 1 and walking stamina.
			if((Atualspeed>0)&&(Atualspeed<=2.1f)&&(EstaNoChao)&&(Jump==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(TakeObjectP2IA.Pegou==false)&&(IsTakeObjectP2==false)&&(IsThrowObject==false))
			{
				Player2AnimationsIA.AnimationEstado=1;
				IsStoppedStamina=false;
				IsWalkingStamina=true;
				IsRunningStamina=false;
			}
			// Holding at walking speed still counts as walking for stamina; animation 5 is chosen
			// only when CanWalkWithObject is also set.
			if((Atualspeed>0)&&(Atualspeed<=2.1f)&&(EstaNoChao)&&(Jump==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(TakeObjectP2IA.Pegou))
			{
				IsStoppedStamina=false;
				IsWalkingStamina=true;
				IsRunningStamina=false;
			}
			if((Atualspeed>0)&&(Atualspeed<=2.1f)&&(EstaNoChao)&&(Jump==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(TakeObjectP2IA.Pegou)&&(TakeObjectP2IA.CanWalkWithObject))
			{
				Player2AnimationsIA.AnimationEstado=5;
			}
			// Standing still and not jumping, crouching or blocked counts as stopped stamina; the
			// animation is 0, or 25 when holding, which only clears WalkingObject.
			if((Atualspeed==0)&&(Jump==false)&&(IsDown==false)&&(HitWall==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false))
			{
				IsStoppedStamina=true;
				IsWalkingStamina=false;
				IsRunningStamina=false;
			}
			if((Atualspeed==0)&&(Jump==false)&&(IsDown==false)&&(HitWall==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(IsTakeObjectP2==false)&&(TakeObjectP2IA.Pegou==false)&&(IsThrowObject==false))
			{
				Player2AnimationsIA.AnimationEstado=0;
			}
			if((Atualspeed==0)&&(Jump==false)&&(IsDown==false)&&(HitWall==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(IsTakeObjectP2==false)&&(TakeObjectP2IA.Pegou)&&(IsThrowObject==false))
			{
				Player2AnimationsIA.AnimationEstado=25;
			}
			// Above 2.1 on the ground without holding counts as running stamina, and animation 2
			// is chosen unless taking or throwing.
			if((Atualspeed>2.1f)&&(EstaNoChao)&&(Jump==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(TakeObjectP2IA.Pegou==false))
			{
				IsStoppedStamina=false;
				IsWalkingStamina=false;
				IsRunningStamina=true;
			}
			if((Atualspeed>2.1f)&&(EstaNoChao)&&(Jump==false)&&(LifeP2IA.ContactAnim1==false)&&(LifeP2IA.ContactAnim2==false)&&(TakeObjectP2IA.Pegou==false)&&(IsTakeObjectP2==false)&&(IsThrowObject==false))
			{
				Player2AnimationsIA.AnimationEstado=2;
			}
		}
	}
	
	public virtual void Main ()
	{
	}
}
