/*
 * Moves the locally owned player each physics step while the online match runs. It reads the
 * on-screen joystick, turns the body toward the stick angle, ramps a forward speed up and down,
 * and moves the transform along its own forward axis. Raycasts forward and downward decide wall
 * contact and grounding, and a timer lifts the rigidbody for jumps. Static flags carry state
 * between scripts: it reads carry, respawn and contact flags from other scripts and sets an
 * animation state number. It also publishes stopped, walking and running flags that StaminaP1
 * turns into stamina drain or regeneration.
 */
using UnityEngine;

[System.Serializable]
public class PlayerMovement : MonoBehaviour {

	public NetworkView NetView;

	public AudioSource FootStepAudioSource;
	/// <summary>
	/// Footstep cycle timer. It counts down from 1 while moving and is reset to 1 once it drops
	/// below 0.6, and the step sound is enabled only while the timer lies strictly between those
	/// two bounds.
	/// </summary>
	public float TimeFootStepTime = 1;
	
	public Rigidbody ThisRigidbody;
	public Joystick moveJoystick;
	
	public float Atualspeed;
	public float jumpSpeed = 10;
	public float angle;
	public static bool IsRunning;
	public float distToGround;
	public Collider ThisCollider;
	public static bool EstaNoChao;
	public static bool Jump;
	public static bool CanTurn;
	public static bool IsTakeObject;
	public static bool IsTakeFlag;
	public static bool IsDropFlag;
	public static bool IsThrowObject;
	public static bool IsDown;
	public static bool IsDead;
	
	/// <summary>
	/// These are read by StaminaP1. Each block near the end of FixedUpdate that sets them leaves
	/// exactly one of the three true.
	/// </summary>
	public static bool IsStoppedStamina;
	public static bool IsWalkingStamina;
	public static bool IsRunningStamina;
	
	/// <summary>
	/// Jump countdown. It drops while a jump is held on the ground, and once it is below 0.7 the
	/// rigidbody's upward velocity is forced each step until leaving the ground resets it to 1.
	/// </summary>
	public float JumpTime = 1;
	
	public GameObject ColliderArena;
	
	public RaycastHit Colidido;
	public Transform RayTrans;
	public bool HitWall;
	
	void Start () {
		NetView = GetComponent<NetworkView>();

		GameControlOnlineGO = GameObject.Find("GameControlOnline");

		ColliderArena = GameObject.Find("FightArenaRound0");
		
		// Static flags outlive the object and are shared by every instance, so they are cleared
		// here for each new spawn.
		IsDead = false;
		
		IsStoppedStamina = true;
		IsWalkingStamina = false;
		IsRunningStamina = false;
		
		IsThrowObject = false;
		IsTakeObject = false;
		IsTakeFlag = false;
		IsDropFlag = false;
		CanTurn = true;
		IsDown = false;
		// This is half the collider's height; the ground ray is cast from the centre this far plus
		// 0.1 downward.
		distToGround = ThisCollider.bounds.extents.y;
		EstaNoChao = true;
	
		IsRunning = false;
		Jump = false;
		
		// Only the owning peer binds a joystick. ControllerModeConfig 0 picks the left-stick
		// object and any other value picks the alternative one; if that object is absent the field
		// stays unset.
		if(NetView.isMine){
			if(PlayerPrefs.GetInt("ControllerModeConfig") == 0){
				if(GameObject.Find("LeftJoystick")){
					moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
				}
			}else{
				if(GameObject.Find("LeftJoystickRight")){
					moveJoystick = (Joystick)GameObject.Find("LeftJoystickRight").GetComponent("Joystick");
				}
			}
		}
		
	}
	
	public GameObject GameControlOnlineGO;
	
	public GameObject FakeShadowGO;
	public GameObject MoveDirectionDestroyGO;
	void LateUpdate () {
		// Runs after movement each frame, so the shadow keeps following on x and z while its
		// height stays pinned to one fixed value.
		FakeShadowGO.transform.position = new Vector3(FakeShadowGO.transform.position.x, -0.6259999f, FakeShadowGO.transform.position.z);
	}
	
	void FixedUpdate () {
		// Gameplay runs only between the start and the end of the online match, and the body below
		// runs only on the owning peer.
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded){
			
			if(NetView.isMine){
				if(EstaNoChao){
					if(Atualspeed == 0){
						TimeFootStepTime = 1;
					}
					// Walking drains 1.3 per second and running drains 2.2, so one cycle from 1
					// down to 0.6 takes about 0.31 s walking and 0.18 s running. At the reset step
					// the source is off for that one step before it is enabled again.
					if(Atualspeed > 0 && Atualspeed <= 2.1f){
						TimeFootStepTime -= 1.3f*Time.fixedDeltaTime;
					}
					if(Atualspeed > 2.1f){
						TimeFootStepTime -= 2.2f*Time.fixedDeltaTime;
					}
					if(TimeFootStepTime < 0.6f){
						TimeFootStepTime = 1;
					}
					if(TimeFootStepTime < 1 && TimeFootStepTime > 0.6f){
						FootStepAudioSource.enabled = true;
					}else{
						FootStepAudioSource.enabled = false;
					}
				}else{
					FootStepAudioSource.enabled = false;
				}
				
				
				// Forward probe of length 0.55. The arena's wall collider, or terrain when nothing
				// is carried, brakes at 15 per second (30 while running), sets HitWall and cancels
				// the jump.
				if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f)) {
					if(Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && TakeObject.Pegou == false)){
						if(IsRunning == false){
							Atualspeed -= 15*Time.fixedDeltaTime;
						}else{
							Atualspeed -= 30*Time.fixedDeltaTime;
						}
						HitWall = true;
						PlayerAnimations.AnimationEstado = 10;
						Jump = false;
					}else{
						HitWall = false;
					}
					// While carrying, terrain brakes at 15 per second without setting HitWall. The
					// arena collider matches both checks, so this brake adds to the first one.
					if(Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && TakeObject.Pegou == true)){
						Atualspeed -= 15*Time.fixedDeltaTime;					
						Jump = false;
					}
				}else{
					HitWall = false;
				}
				
				// While IsDown is set, the player is on the ground, empty-handed and clear of
				// walls, speed falls at 30 per second.
				if(IsDown == true && TakeObject.Pegou == false && EstaNoChao == true && HitWall == false){
					Atualspeed -= 30*Time.fixedDeltaTime;
					PlayerAnimations.AnimationEstado = 9;
				}
				
				// IsDown is cancelled by carrying, leaving the ground, a wall contact or stamina
				// under 0.1.
				if(TakeObject.Pegou == true || EstaNoChao == false || HitWall == true || StaminaP1.AtualStamina < 0.1f){
					IsDown = false;
				}
				
				// The jump animation depends on standing still versus moving. The countdown runs
				// only on the ground, so JumpTime passes below 0.7 after about 0.3 s of holding
				// Jump.
				if(Jump == true && Atualspeed == 0 && EstaNoChao == true && HitWall == false && TakeObject.Pegou == false){
					PlayerAnimations.AnimationEstado = 7;
				}
				if(Jump == true && Atualspeed != 0 && EstaNoChao == true && HitWall == false && TakeObject.Pegou == false){
					PlayerAnimations.AnimationEstado = 8;
				}
				if(Jump == true && EstaNoChao == true && HitWall == false && TakeObject.Pegou == false){
					JumpTime -= Time.fixedDeltaTime;
				}
				
				// Vertical velocity is overwritten each step rather than added to, so the lift
				// keeps applying until the airborne reset below puts JumpTime back to 1.
				if(JumpTime < 0.7f && HitWall == false && TakeObject.Pegou == false){
					float pp = jumpSpeed;
					Vector3 ppp = ThisRigidbody.velocity;
					ppp.y = pp;
					ThisRigidbody.velocity = ppp;
				}
			
				if(TakeObject.Pegou == true){
					Jump = false;
				}
				
				// This uses the grounding result from the previous step, because the downward
				// raycast comes after it. Stamina under 3 also ends both the jump and the run.
				if(EstaNoChao == false || StaminaP1.AtualStamina < 3.0f){
					Jump = false;
					IsRunning = false;
					JumpTime = 1;
					if(IsTakeObject == false){
						PlayerAnimations.AnimationEstado = 0;
					}
				}
				
				// The ray starts at the body centre and reaches 0.1 beyond the collider's bottom,
				// so ground within that margin counts as contact.
				if(Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f)) {
					EstaNoChao = true;
				} else {
					EstaNoChao = false;
				} 
				
				
				Vector3 hh = new Vector3(transform.rotation.x, angle, transform.rotation.z);
				// Turn rate depends on state: 2 while running, 8 walking below speed 2, and 12
				// walking at 2 or more. Carrying adds a second slerp at 5 after the one at 8.
				// Turning needs both stick axes non-zero, height below 5.92, grounding, and no
				// throw, respawn or IsDown.
				if(transform.position.y < 5.92f && CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == true && !IsDown
				&& LifeP1.Respaw == false && IsThrowObject == false && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 2*Time.deltaTime);
				}
				if(transform.position.y < 5.92f && CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == false && !IsDown 
				&& LifeP1.Respaw == false && Atualspeed < 2 && IsThrowObject == false && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 8*Time.deltaTime);
				}
				if(transform.position.y < 5.92f && CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == false && !IsDown 
				&& LifeP1.Respaw == false && Atualspeed < 2 && IsThrowObject == false && EstaNoChao == true && TakeObject.Pegou == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 5*Time.deltaTime);
				}
				if(transform.position.y < 5.92f && CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == false && !IsDown 
				&& LifeP1.Respaw == false && Atualspeed >= 2 && IsThrowObject == false && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 12*Time.deltaTime);
				}
				
				if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0){
					float esse = transform.rotation.eulerAngles.y;
					Quaternion esses = transform.rotation;
					Vector3 essess = esses.eulerAngles;
					essess.y = esse;
					esses.eulerAngles = essess;
					transform.rotation = esses;
				}
				
				if(moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && EstaNoChao == true && IsDown == false){
					// This gives the stick direction in degrees about the vertical axis; the time
					// factor scales both arguments and cancels out. For example, stick (1, 0)
					// gives 0, (0, 1) gives -90 and (1, 1) gives -45, while speed rises 10 per
					// second.
					angle = Mathf.Atan2(-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * Mathf.Rad2Deg;
					Atualspeed += 10*Time.fixedDeltaTime;
				}
				if(LifeP1.Respaw == true){
					Atualspeed -= 30*Time.fixedDeltaTime;
				}
				if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 2.1f && EstaNoChao == true || (IsTakeObject == true || IsTakeFlag == true || IsDropFlag == true)){
					Atualspeed -= 15*Time.fixedDeltaTime;
				}
				if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f && EstaNoChao == true || (IsTakeObject == false || IsTakeFlag == false)){
					Atualspeed -= 0.15f*Time.fixedDeltaTime;
				}
				if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f && EstaNoChao == true || (IsTakeObject == true || IsDropFlag == true)){
					Atualspeed -= 20*Time.fixedDeltaTime;
				}
				// Taking or dropping the flag, throwing, or dying stops movement outright and
				// overrides every brake above.
				if(IsTakeFlag == true || IsDropFlag == true){
					Atualspeed = 0;
				}
				if(IsThrowObject == true || IsDead == true){
					Atualspeed = 0;
				}
				if(EstaNoChao == false){
					Atualspeed -= 3.5f*Time.fixedDeltaTime;
				}
				// Clamps apply in order: the cap of 4 always, then 2.1 when not running or when
				// carrying, then 0 as a floor. For example, a speed of 3.2 while walking ends at
				// 2.1.
				if(Atualspeed >= 4){
					Atualspeed = 4;
				}
				if(IsRunning == false || TakeObject.Pegou == true){
					if(Atualspeed >= 2.1f){
						Atualspeed = 2.1f;
					}
				}
				if(Atualspeed <= 0){
					Atualspeed = 0;
				}
				if(Atualspeed > 0){
					// Movement is a transform translation along the local forward axis by speed
					// times the step; horizontal motion uses no rigidbody force.
					transform.Translate(0,0,(Atualspeed*Time.fixedDeltaTime));
				}
				
				// Speed bands pick the animation and stamina state: above 0 up to 2.1 walks,
				// exactly 0 stands, and above 2.1 runs. These assignments come last and override
				// earlier animation values set in the same step.
				if(Atualspeed > 0 && Atualspeed <= 2.1f && EstaNoChao == true && Jump == false && LifeP1.ContactAnim1 == false && LifeP1.ContactAnim2 == false){
					if(TakeObject.Pegou == false && IsTakeObject == false && IsThrowObject == false){
						PlayerAnimations.AnimationEstado = 1;
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
					}
					if(TakeObject.Pegou == true){
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
						if(TakeObject.CanWalkWithObject){
							PlayerAnimations.AnimationEstado = 5;
						}
					}
				}
				if(Atualspeed == 0 && Jump == false && IsDown == false && HitWall == false && LifeP1.ContactAnim1 == false && LifeP1.ContactAnim2 == false){
					IsStoppedStamina = true;
					IsWalkingStamina = false;
					IsRunningStamina = false;
					if(IsTakeObject == false && TakeObject.Pegou == false && IsThrowObject == false){
						PlayerAnimations.AnimationEstado = 0;
					}
					if(IsTakeObject == false && TakeObject.Pegou == true && IsThrowObject == false){
						PlayerAnimations.AnimationEstado = 25;
					}
				}
				// Running counts only when nothing is carried; the carrying cap of 2.1 keeps speed
				// out of this band anyway.
				if(Atualspeed > 2.1f && EstaNoChao == true && Jump == false && LifeP1.ContactAnim1 == false && LifeP1.ContactAnim2 == false && TakeObject.Pegou == false){
					IsStoppedStamina = false;
					IsWalkingStamina = false;
					IsRunningStamina = true;
					if(TakeObject.Pegou == false && IsTakeObject == false && IsThrowObject == false){
						PlayerAnimations.AnimationEstado = 2;
					}
				}
			}
		}
	}
}
