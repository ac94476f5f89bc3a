/*
 * Drives the fourth, computer-controlled fighter on each physics step while the offline match is
 * running. It ages a footstep timer, probes ahead for walls and below for ground, and builds one
 * forward speed from acceleration, braking and caps. It then moves the body along its local
 * forward axis and publishes an animation code and one of three stamina states. Most state is
 * static, so every instance and the companion classes whose flags it reads (carrying, respawn,
 * contact) share it, and Start resets it. The ground flag is refreshed midway through the step, so
 * checks above that point see the previous step's value.
 */
using UnityEngine;

[System.Serializable]
public class Player4MovementIA : MonoBehaviour
{
    public AudioSource FootStepAudioSource;
    public float TimeFootStepTime=1;
    public Rigidbody ThisRigidbody;
	public float Atualspeed;
	public float jumpSpeed=10;
	public float angle;
	static public bool IsRunning;

    public float distToGround; 
    public Collider ThisCollider;
    static public bool EstaNoChao;
	static public bool Jump;

	static public bool CanTurn;

    static public bool IsTakeObjectP4;

    static public bool IsTakeFlag;

     static public bool IsDropFlag;

    static public bool IsThrowObject;

	static public bool IsDown;
	static public bool IsDead;

	static public bool IsStoppedStamina;
	static public bool IsWalkingStamina;
	static public bool IsRunningStamina;

	public float JumpTime=1;

	public GameObject ColliderArena;
 
    public RaycastHit Colidido;//Algo que pode ser colidido

    public Transform RayTrans;

    public bool HitWall;

	public GameObject GameControlOfflineGO;

    public GameObject FakeShadowGO;

	public GameObject MoveDirectionDestroyGO;

	void Start(){

		GameControlOfflineGO = GameObject.Find ("GameControlOffline");

		ColliderArena = GameObject.Find ("FightArenaRound0");

		IsDead = false;

		IsDown = false;

		IsStoppedStamina = true;
		IsWalkingStamina = false;
		IsRunningStamina = false;

		IsThrowObject = false;
		IsTakeObjectP4 = false;

		IsTakeFlag = false;
		IsDropFlag = false;

		CanTurn = true;

		// This is half the collider's height. The ground ray reaches 0.1 beyond it below the
		// object's origin, so the body counts as grounded only within that margin.
		distToGround = ThisCollider.bounds.extents.y; 

		EstaNoChao=true;
		
		IsRunning = false;
		
		Jump=false;


	}

	/// <summary>
	/// This runs after movement and physics, so the shadow follows the body horizontally. It is
	/// pinned to one fixed height, so it stays put during jumps.
	/// </summary>
	void LateUpdate() 
	{
		float yAwake = -0.6259999f;
		FakeShadowGO.transform.position = new Vector3(FakeShadowGO.transform.position.x, yAwake,FakeShadowGO.transform.position.z);		
	}

	void FixedUpdate () {

		if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) {
			if(EstaNoChao){
				if(Atualspeed==0){TimeFootStepTime=1;}
				// The footstep timer restarts at 1 when stopped. It drains 1.3 per second when
				// walking (up to 2.1) and 2.2 when faster, and wraps back to 1 below 0.6. A cycle
				// therefore lasts about 0.31 s walking or 0.18 s running.
				if (Atualspeed > 0f && Atualspeed<=2.1f) {TimeFootStepTime-= 1.3f * Time.fixedDeltaTime;}
				if (Atualspeed > 2.1f) {TimeFootStepTime-=2.2f *  Time.fixedDeltaTime;}
				if(TimeFootStepTime<0.6f){TimeFootStepTime=1;}
				// The source is on only while the timer is strictly between 0.6 and 1, so it is
				// off at rest and for the step right after each wrap.
				if(TimeFootStepTime<1 && TimeFootStepTime>0.6f){FootStepAudioSource.enabled=true;}else{FootStepAudioSource.enabled=false;}
			}else{FootStepAudioSource.enabled=false;}

            if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f)) {
                // Because && binds tighter than ||, the arena object counts as a wall whether or
                // not something is carried. A Terreno-tagged hit counts only when nothing is
                // carried. An arena hit also satisfies the next test, so it brakes in both blocks.
                if(Colidido.transform.gameObject == ColliderArena || Colidido.transform.tag == "Terreno" && !TakeObjectP4IA.Pegou){
					if(!IsRunning){Atualspeed -= 15f * Time.fixedDeltaTime;}else{Atualspeed -= 30f * Time.fixedDeltaTime;}
                    HitWall=true;
				    Player4AnimationsIA.AnimationEstado=10;
					Jump = false;
			}else{HitWall=false;}

				if(Colidido.transform.gameObject == ColliderArena || Colidido.transform.tag == "Terreno" && TakeObjectP4IA.Pegou){
					Atualspeed -= 15f * Time.fixedDeltaTime;

					Jump = false;
				}


            }else {HitWall=false;}




            // While down, grounded, empty-handed and not against a wall, speed drains at 30 per
            // second.
            if(IsDown && !TakeObjectP4IA.Pegou && EstaNoChao && !HitWall){Atualspeed -= 30f * Time.fixedDeltaTime;
			        	Player4AnimationsIA.AnimationEstado=9;
				}
            if (TakeObjectP4IA.Pegou || !EstaNoChao || HitWall || StaminaP4.AtualStamina < 0.1f) { IsDown = false; }

			if (Jump && Atualspeed==0 && EstaNoChao && !HitWall && !TakeObjectP4IA.Pegou) {
			Player4AnimationsIA.AnimationEstado=7;
				}
			if(Jump && Atualspeed!=0 && EstaNoChao && !HitWall && !TakeObjectP4IA.Pegou) {
			Player4AnimationsIA.AnimationEstado=8;
				}
            if (Jump && EstaNoChao && !HitWall && !TakeObjectP4IA.Pegou) {JumpTime -= Time.fixedDeltaTime;}
			// Upward velocity is reapplied every step while JumpTime is below 0.7, which is after
			// 0.3 s of a grounded jump. JumpTime returns to 1 only when the body leaves the ground
			// or stamina drops under 3, which ends the boost.
			if(!(JumpTime>=0.7f) && !HitWall && !TakeObjectP4IA.Pegou){ThisRigidbody.velocity = new Vector3(ThisRigidbody.velocity.x, jumpSpeed, ThisRigidbody.velocity.z);}
           
            if (TakeObjectP4IA.Pegou) { Jump = false; }


            // Low stamina or being airborne cancels both jump and run. The idle code is written
            // only when no object is being taken.
            if (!EstaNoChao || StaminaP4.AtualStamina < 3)  {Jump = false; IsRunning = false;JumpTime=1;
                    if(!IsTakeObjectP4)
                        { 
			        Player4AnimationsIA.AnimationEstado=0;
				    }          
				}

			if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f)){EstaNoChao=true;}else{EstaNoChao=false;}

            // The only acceleration, 10 per second, comes from the companion CanLookAgain flag,
            // and none comes during respawn.
            if(TakeObjectP4IA.CanLookAgain && !LifeP4IA.Respaw)Atualspeed += 10f * Time.fixedDeltaTime;

            if (LifeP4IA.Respaw) Atualspeed -= 30f * Time.fixedDeltaTime;

             // With the same precedence, carrying alone triggers both this decrement and the next
             // one, 50 per second in total.
             if (Atualspeed <= 2.1f && EstaNoChao && IsTakeObjectP4 || TakeObjectP4IA.Pegou) Atualspeed -= 30f * Time.fixedDeltaTime;
           
            
             if (Atualspeed > 2.1f && EstaNoChao && IsTakeObjectP4 || TakeObjectP4IA.Pegou) Atualspeed -= 20f * Time.fixedDeltaTime;
													
		

            if (IsTakeFlag || IsDropFlag) Atualspeed = 0;

			if (IsThrowObject || IsDead) Atualspeed = 0;

            if(!EstaNoChao)Atualspeed-=3.5f * Time.fixedDeltaTime;

			// Speed is capped at 4 overall, and at 2.1 unless running and empty-handed. It is then
			// clamped at zero, so Translate never moves backward. For example, running at 4 and
			// picking up an object drops speed to 2.1 in that same step.
			if(Atualspeed>=4){Atualspeed=4;}
			if (!IsRunning || TakeObjectP4IA.Pegou)  {if(Atualspeed>=2.1f ){Atualspeed=2.1f;}}

			if(Atualspeed<=0){Atualspeed=0;}

			if (Atualspeed > 0) transform.Translate(0,0, Atualspeed * Time.fixedDeltaTime);

			// This is the walking band (0, 2.1]. Later assignments in a step override earlier
			// ones, so the AnimationEstado left at the end of the step is the one that takes
			// effect.
			if(Atualspeed>0 && Atualspeed<=2.1f && EstaNoChao && !Jump
				&& !LifeP4IA.ContactAnim1 && !LifeP4IA.ContactAnim2)
			{												
					if(!TakeObjectP4IA.Pegou && !IsTakeObjectP4 && !IsThrowObject)
					{
						Player4AnimationsIA.AnimationEstado=1;
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
					}

					if(TakeObjectP4IA.Pegou)
					{
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
						
						if(TakeObjectP4IA.CanWalkWithObject){
						Player4AnimationsIA.AnimationEstado=5;}
					}


			}

		// Full stop with no jump, fall, wall or hit contact gives the stopped stamina state. A
		// carried object selects code 25 instead of 0.
		if(Atualspeed==0 && !Jump && !IsDown && !HitWall && !LifeP4IA.ContactAnim1 && !LifeP4IA.ContactAnim2)
			{
				IsStoppedStamina = true;
				IsWalkingStamina = false;
				IsRunningStamina = false;

			if(!IsTakeObjectP4 && !TakeObjectP4IA.Pegou && !IsThrowObject){Player4AnimationsIA.AnimationEstado=0;}
            
            if(!IsTakeObjectP4 && TakeObjectP4IA.Pegou && !IsThrowObject){ Player4AnimationsIA.AnimationEstado=25; }

			}


			// Above 2.1 on the ground, the running stamina state is set. The run animation is
			// written only when nothing is being taken, carried or thrown.
			if(Atualspeed>2.1f && EstaNoChao && !Jump && !LifeP4IA.ContactAnim1 && !LifeP4IA.ContactAnim2
				&& !TakeObjectP4IA.Pegou
				)			
			{
				IsStoppedStamina = false;
				IsWalkingStamina = false;
				IsRunningStamina = true;

					if(!TakeObjectP4IA.Pegou && !IsTakeObjectP4 && !IsThrowObject){Player4AnimationsIA.AnimationEstado=2;}
				
			}
        }
	} //FixedUpdate
}
