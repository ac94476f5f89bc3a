/*
 * Moves the player-one computer fighter on each physics step. A repeating timer switches running
 * on, a footstep timer gates a sound, and raycasts find the arena wall ahead and the ground below.
 * A single speed grows while GoMoveIA is set, is braked or zeroed by carry, flag, respawn and
 * death states, is capped, and is applied as a local forward translation. Small tilts are rotated
 * back toward upright, and a large pitch is treated as a fall that freezes movement. Animation
 * codes and stamina states go out through static fields shared by every instance, which Start
 * resets.
 */
using UnityEngine;

[System.Serializable]
public class PlayerMovementIA : MonoBehaviour
{
    public AudioSource FootStepAudioSource;
    public float TimeFootStepTime=1;
    public float TimeRunning=5;
	public Animator PlayerAnimator;
    public Rigidbody ThisRigidbody;
	public Joystick moveJoystick;
	
	public float ChangeSpeedPlayerJoystick=0.525f;
	public Transform cameraTransform;
    public Transform CenterofMass;
	public float Atualspeed;
	public float jumpSpeed=10;
	public float angle;
	public float inAirMultiplier=0.25f;
    public Vector2 rotationSpeed=new Vector2(50,25);
    public Animator animator;
    public bool CaiuDeFrente;
    public bool CaiuDeCosta;

	private Transform thisTransform;
	private CharacterController character;
	private Vector3 velocity;
	private bool canJump=true;

    public bool RoundStartNow;
    public Vector3 movement;
    static public bool MovementType1;
    static public bool MovementType2;
	static public float speed=4;
	static public bool IsRunning;

        public float distToGround; 
        public Collider ThisCollider;
        static public bool EstaNoChao;
		static public bool Jump;
    public bool EquilibrarParaTras;
    public bool EquilibrarParaFrente;
    public bool EquilibrarParaDireita;
    public bool EquilibrarParaEsquerda;
	static public bool CanTurn;

    static public bool IsTakeObject;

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

	static public bool GoMoveIA;

	void Start(){

		ColliderArena = GameObject.Find ("FightArenaRound0");

		IsDead = false;

		IsStoppedStamina = true;
		IsWalkingStamina = false;
		IsRunningStamina = false;

		IsThrowObject = false;

		IsTakeObject = false;

		IsTakeFlag = false;
		IsDropFlag = false;

		CanTurn = true;

		// This is half the collider's height. The ground ray reaches 0.1 past it below the
		// object's origin.
		distToGround = ThisCollider.bounds.extents.y; 
		MovementType1 = true;
		EstaNoChao=true;
		
		IsRunning = false;
		
		Jump=false;

        

		// The joystick is optional here; OnEndGame skips it when it is not assigned.
		if (GameObject.Find ("LeftJoystick")) moveJoystick = (Joystick)GameObject.Find ("LeftJoystick").GetComponent ("Joystick");
		
		// Cache component lookup at startup instead of doing this every frame
		thisTransform = (Transform)GetComponent(typeof(Transform));
		character = (CharacterController)GetComponent(typeof(CharacterController));

		GameObject Spawn = GameObject.Find ("PlayerSpawn");

		// When a PlayerSpawn object exists, the body is moved onto it; otherwise it keeps its
		// scene position.
		if (Spawn)
			thisTransform.position = Spawn.transform.position;

        
   }

	/// <summary>
	/// Faces the body along its horizontal CharacterController velocity. A speed of 0.1 or less
	/// leaves the facing unchanged, so a near-stopped body keeps its heading.
	/// </summary>
	public void FaceMovementDirection()
	{
		Vector3 horizontalVelocity = character.velocity; 
		horizontalVelocity.y = 0; 
		if (horizontalVelocity.magnitude > 0.1f) thisTransform.forward = horizontalVelocity.normalized;		
	}

    /// <summary>
    /// Disabling this component stops FixedUpdate from running.
    /// </summary>
    void OnEndGame(){
		if (moveJoystick != null) moveJoystick.Disable();
        enabled=false;        
    }


	void FixedUpdate () {

		TimeRunning-=Time.fixedDeltaTime;

        
        // TimeRunning starts at 5 and drops 1 per second. IsRunning is switched on while it is
        // between 3 and 5, and the timer wraps to 5 once it falls below -4, giving a cycle of
        // about 9 s. Within this method, IsRunning is cleared only by respawn or leaving the
        // ground.
        if(TimeRunning<5 && TimeRunning>3 && !LifeP1IA.Respaw)IsRunning = true ;

        if(LifeP1IA.Respaw)IsRunning = false;

        if(TimeRunning<-4 || LifeP1IA.Respaw){TimeRunning=5;}



        if(Atualspeed==0){TimeFootStepTime=1;}
        // The footstep timer drains 1 per second up to speed 1.5 and 2 per second above it. It
        // wraps from below 0.6 back to 1, so a step lasts about 0.4 s walking or 0.2 s running.
        if (Atualspeed > 0f && Atualspeed<=1.5f) {TimeFootStepTime-=Time.fixedDeltaTime;}
        if (Atualspeed > 1.5f) {TimeFootStepTime-=2 *  Time.fixedDeltaTime;}
        if(TimeFootStepTime<0.6f){TimeFootStepTime=1;}
        if(TimeFootStepTime<1 && TimeFootStepTime>0.6f){FootStepAudioSource.enabled=true;}else{FootStepAudioSource.enabled=false;}

            if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f)) {
                // Only the arena object counts as a wall here, and only when neither an object nor
                // the flag is carried. Any other hit clears HitWall.
                if(Colidido.transform.gameObject == ColliderArena && !TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag){
					Atualspeed -= 9f * Time.fixedDeltaTime;
                    HitWall=true;
				    PlayerAnimationsPractice.AnimationEstado=10;
					Jump = false;
			}else{HitWall=false;}


            }else {HitWall=false;}




            if(IsDown && !TakeObjectIA.Pegou && EstaNoChao && !HitWall){Atualspeed -= 9f * Time.fixedDeltaTime;
                PlayerAnimationsPractice.AnimationEstado=9;}
            if (TakeObjectIA.Pegou || CaptureTheFlagP1.PegouFlag || !EstaNoChao ||  HitWall) { IsDown = false; }
										
			if (Jump && Atualspeed==0 && EstaNoChao && !HitWall && !TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag) {PlayerAnimationsPractice.AnimationEstado=7;}
			if(Jump && Atualspeed!=0 && EstaNoChao && !HitWall && !TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag) {PlayerAnimationsPractice.AnimationEstado=8;}
            if (Jump && EstaNoChao && !HitWall && !TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag) {JumpTime -= Time.fixedDeltaTime;}
			// Upward velocity is reapplied each step once JumpTime is below 0.7, after 0.3 s of a
			// grounded jump. It stops only when leaving the ground resets JumpTime to 1.
			if(!(JumpTime>=0.7f) && !HitWall && !TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag){ThisRigidbody.velocity = new Vector3(ThisRigidbody.velocity.x, jumpSpeed, ThisRigidbody.velocity.z);}  
            if (TakeObjectIA.Pegou || CaptureTheFlagP1.PegouFlag){Jump = false;}

            // This uses the previous step's ground flag, because the downward ray is cast just
            // after it.
            if (!EstaNoChao) {Jump = false; IsRunning = false;JumpTime=1;PlayerAnimationsPractice.AnimationEstado=0;}

			if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f)){EstaNoChao=true;}else{EstaNoChao=false;}

			// This is the only acceleration: 4 per second while GoMoveIA is set, the body is
			// grounded and it is not down.
			if(GoMoveIA && EstaNoChao && !IsDown){Atualspeed += 4f * Time.fixedDeltaTime;}


						
		if(EstaNoChao){			
		if(transform.rotation.eulerAngles.x> 359.5f || transform.rotation.eulerAngles.x <0.5f || 
           transform.rotation.eulerAngles.z> 359.5f || transform.rotation.eulerAngles.z <0.5f)
			{
				EquilibrarParaTras=false;
				EquilibrarParaFrente=false;
				EquilibrarParaDireita=false;
				EquilibrarParaEsquerda=false;
				
			}
		
		// Euler angles read back in the range 0 to 360. A small backward pitch is therefore 0.8 to
		// 23 and a small forward pitch is 322.5 to 359.5, and the z pair maps the same way to
		// right and left. The flags are recomputed only on the ground, so in the air they keep
		// their last values.
		if(transform.rotation.eulerAngles.x> 0.8f && transform.rotation.eulerAngles.x<=23){EquilibrarParaTras=true;}else{EquilibrarParaTras=false;}		
		if(transform.rotation.eulerAngles.x> 322.5f && transform.rotation.eulerAngles.x<=359.5f){EquilibrarParaFrente=true;}else{EquilibrarParaFrente=false;}

		if(transform.rotation.eulerAngles.z> 0.8f && transform.rotation.eulerAngles.z<=23){EquilibrarParaDireita=true;}else{EquilibrarParaDireita=false;}
		if(transform.rotation.eulerAngles.z> 322.5f && transform.rotation.eulerAngles.z<=359.5f){EquilibrarParaEsquerda=true;}else{EquilibrarParaEsquerda=false;}
		
		}

		
		// Correction rotates toward zero at 70 degrees per second for a backward pitch and 65
		// otherwise. At a 0.02 s step, x = 10 becomes 8.6, and x = 359 becomes 360.3, which reads
		// back as about 0.3. A detected fall suppresses the correction.
		if(EquilibrarParaTras && !CaiuDeFrente && !CaiuDeCosta){transform.eulerAngles = new Vector3(transform.rotation.eulerAngles.x-70*Time.fixedDeltaTime,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z);}
		if(EquilibrarParaFrente && !CaiuDeFrente && !CaiuDeCosta){transform.eulerAngles = new Vector3(transform.rotation.eulerAngles.x+65*Time.fixedDeltaTime,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z);}

		if(EquilibrarParaEsquerda && !CaiuDeFrente && !CaiuDeCosta){transform.eulerAngles = new Vector3(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z+65*Time.fixedDeltaTime);}
		if(EquilibrarParaDireita && !CaiuDeFrente && !CaiuDeCosta){transform.eulerAngles = new Vector3(transform.rotation.eulerAngles.x,transform.rotation.eulerAngles.y,transform.rotation.eulerAngles.z-65*Time.fixedDeltaTime);}



		// A pitch narrowly inside 80 to 85 or 270 to 275 marks a fall in that direction.
		if (transform.rotation.eulerAngles.x > 80 && transform.rotation.eulerAngles.x < 85){CaiuDeFrente=true;}else{CaiuDeFrente=false;}
		if (transform.rotation.eulerAngles.x > 270 && transform.rotation.eulerAngles.x < 275){CaiuDeCosta=true;}else{CaiuDeCosta=false;}
		
		
		if(LifeP1IA.Respaw)Atualspeed -= 15f * Time.fixedDeltaTime;


            // At slow ground speed, taking an object or the flag, or dropping the flag, stops the
            // body dead. Above 1.5, taking an object or dropping the flag brakes at 9 per second
            // instead.
            if (Atualspeed <= 1.5f && EstaNoChao) if (IsTakeObject || IsTakeFlag || IsDropFlag) Atualspeed = 0;

            if (Atualspeed > 1.5f && EstaNoChao) if (IsTakeObject || IsDropFlag) Atualspeed -= 9f * Time.fixedDeltaTime;
													
		

            if (IsTakeFlag || IsDropFlag) Atualspeed = 0;

			if (IsThrowObject || IsDead) Atualspeed = 0;

            // While airborne, speed decays at 1.6 per second.
            if(!EstaNoChao)Atualspeed-=1.6f * Time.fixedDeltaTime;

			// Speed is capped at 3 overall. It is capped at 1.5 when grounded and not running, or
			// whenever an object or the flag is carried, so an empty-handed body in the air keeps
			// up to 3.
			if(Atualspeed>=3){Atualspeed=3;}
			if(!IsRunning && EstaNoChao || TakeObjectIA.Pegou || CaptureTheFlagP1.PegouFlag){if(Atualspeed>=1.5f ){Atualspeed=1.5f;}}

			// A pitch within 60 to 105 or 240 to 285 counts as lying over. Speed is zeroed and all
			// balance flags are cleared for this step.
			if(transform.rotation.eulerAngles.x>= 60 && transform.rotation.eulerAngles.x <=105 ||
					     transform.rotation.eulerAngles.x>= 240 && transform.rotation.eulerAngles.x <=285)
			{
				Atualspeed=0;			
				EquilibrarParaTras=false;
				EquilibrarParaFrente=false;
				EquilibrarParaDireita=false;
				EquilibrarParaEsquerda=false;
				
			}

			if(Atualspeed<=0){Atualspeed=0;}

			if (Atualspeed > 0) transform.Translate(0,0, Atualspeed * Time.fixedDeltaTime);

			// This is the walking band (0, 1.5]. When several branches match, the last
			// AnimationEstado written wins, so carrying both an object and the flag (while not
			// dropping it) ends on code 15.
			if(Atualspeed>0 && Atualspeed<=1.5f && EstaNoChao && !Jump
				&& !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2)
			{												
					if(!TakeObjectIA.Pegou && !CaptureTheFlagP1.PegouFlag)
					{
						PlayerAnimationsPractice.AnimationEstado = 1;
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
					}

				if(TakeObjectIA.Pegou)
				{
					IsStoppedStamina = false;
					IsWalkingStamina = true;
					IsRunningStamina = false;
					PlayerAnimationsPractice.AnimationEstado = 5;
				}


				if(CaptureTheFlagP1.PegouFlag && !IsDropFlag)
				{									
					IsStoppedStamina = false;
					IsWalkingStamina = true;
					IsRunningStamina = false;
					PlayerAnimationsPractice.AnimationEstado = 15;
				}


			}
		
            // At a full stop, the stopped stamina state is set. The idle code is skipped while the
            // flag is being taken or dropped, so that animation is not overwritten.
            if(Atualspeed==0 && !Jump && !IsDown && !HitWall && !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2)
			{
				IsStoppedStamina = true;
				IsWalkingStamina = false;
				IsRunningStamina = false;

				if(!IsTakeFlag && !IsDropFlag)
				{
				PlayerAnimationsPractice.AnimationEstado = 0;
				}

				

			}


			// Above 1.5 on the ground with no jump or hit contact, the running stamina state and
			// code 2 are set.
			if(Atualspeed>1.5f && EstaNoChao && !Jump && !LifeP1IA.ContactAnim1 && !LifeP1IA.ContactAnim2)			
			{
				IsStoppedStamina = false;
				IsWalkingStamina = false;
				IsRunningStamina = true;

					PlayerAnimationsPractice.AnimationEstado = 2;
				
			}

        	if (MovementType1)
        {
        }
        if (MovementType2)
        {
        }
        movement.y = 0;
        movement.Normalize();
        movement += velocity;
        movement += Physics.gravity;
        movement *= Time.deltaTime;

	} //FixedUpdate
}
