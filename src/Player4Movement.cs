/*
 * Drives the locally owned player's movement each physics step from a virtual joystick. It
 * accumulates a scalar forward speed, caps it, moves the object along its local forward axis and
 * turns it toward the stick angle. Forward and downward raycasts detect walls and ground, and
 * footstep audio, the jump velocity and the IsDown slowdown depend on them. Many flags are static,
 * so every instance shares them, and StaminaP4, TakeObjectP4, LifeP4 and Player4Animations read or
 * write them; Start resets them. Nothing runs until GameOnlineControl reports the match started
 * and not ended, and only on the owner's NetworkView.
 */
using UnityEngine;

[System.Serializable]
public class Player4Movement : MonoBehaviour {

	public NetworkView NetView;
	
	public AudioSource FootStepAudioSource;
	/// <summary>
	/// Footstep timer, kept between 0.6 and 1. The audio source is enabled only while the timer
	/// lies strictly between those two values.
	/// </summary>
	public float TimeFootStepTime = 1;
	
	public Rigidbody ThisRigidbody;
	
	public Joystick moveJoystick;	
	/// <summary>
	/// Forward speed in units per second. Each step clamps it to 0..4, or to 0..2.1 when not
	/// running or while an object is carried.
	/// </summary>
	public float Atualspeed;				
	public float jumpSpeed = 10;		
	public float angle;		
	public static bool IsRunning;
	public  float distToGround;
	public Collider ThisCollider;
	public static bool EstaNoChao;	
	public static bool Jump = false;	
	public static bool CanTurn = true;
	public static bool IsTakeObjectP4 = false;		
	public static bool IsTakeFlag = false;
	public static bool IsDropFlag = false;
	public static bool IsThrowObject = false;		
	public static bool IsDown;	
	public static bool IsDead;	
	public static bool IsStoppedStamina;
	public static bool IsWalkingStamina;
	public static bool IsRunningStamina;
	
	/// <summary>
	/// Jump countdown. Once it drops below 0.7 the upward velocity is applied, and it resets to 1
	/// when the player is airborne or stamina is low.
	/// </summary>
	public float JumpTime = 1;
	
	public GameObject ColliderArena;	
	public RaycastHit Colidido;
	public Transform RayTrans;
	public bool HitWall = false;
	
	public GameObject GameControlOnlineGO;
	
	public GameObject FakeShadowGO;
	
	public GameObject MoveDirectionDestroyGO;
	
	public void Start(){
		
		NetView = GetComponent<NetworkView>();
		
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		
		ColliderArena = GameObject.Find("FightArenaRound0");		
		IsDead = false;
		IsStoppedStamina = true;
		IsWalkingStamina = false;
		IsRunningStamina = false;
		IsThrowObject = false;
		IsTakeObjectP4 = false;
		IsTakeFlag = false;
		IsDropFlag = false;
		CanTurn = true;	
		IsDown = false;
		// Half the collider's height, used with a 0.1 margin as the length of the ground ray.
		distToGround = ThisCollider.bounds.extents.y;
		EstaNoChao = true;	
		IsRunning = false;
		Jump = false;
		
		if(NetView.isMine){
			
			// Controller mode 0 uses the LeftJoystick object and any other value uses
			// LeftJoystickRight. Only the owning instance looks one up.
			if(PlayerPrefs.GetInt("ControllerModeConfig") == 0){
				
				if(GameObject.Find("LeftJoystick")){
					
					moveJoystick =(Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");				
				}
				
			}else{
				
				if(GameObject.Find("LeftJoystickRight")){
					
					moveJoystick =(Joystick)GameObject.Find("LeftJoystickRight").GetComponent("Joystick");				
				}				
				
			}
			
		}
	}
	
	public void LateUpdate ()
    {
        // Runs each frame after movement and pins the shadow to a fixed world height, keeping only
        // its x and z.
        FakeShadowGO.transform.position = new Vector3(FakeShadowGO.transform.position.x, -0.6259999f, FakeShadowGO.transform.position.z); // Set a valor do eixo Y diretamente
   	}
	
	public void FixedUpdate ()
	{
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded){
			
			if(NetView.isMine){
				
				if(EstaNoChao){
					
					// At fixedDeltaTime 0.02 while walking, the timer falls by 0.026 per step.
					// After 15 steps it reaches 0.61 with audio on. The 16th step drops it below
					// 0.6, so it resets to 1 and the source is off for that step, then the cycle
					// repeats. Running drains the timer faster, at 2.2 per second.
					if(Atualspeed == 0){
						TimeFootStepTime = 1;
					}
					
					if(Atualspeed > 0 && Atualspeed <= 2.1f){
						TimeFootStepTime -= 1.3f * Time.fixedDeltaTime;
					}
					
					if(Atualspeed > 2.1f){
						TimeFootStepTime -= 2.2f * Time.fixedDeltaTime;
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
				
								
				// Probes 0.55 units ahead of RayTrans. Hitting the arena, or a terrain-tagged
				// object while nothing is carried, slows the player, sets the wall animation code
				// and flags HitWall.
				if (Physics.Raycast (RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f)) {

					if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" &&
                        !TakeObjectP4.Pegou)) {
 
						if (!IsRunning) {
							Atualspeed -= 15 * Time.fixedDeltaTime;
						} else {
							Atualspeed -= 30 * Time.fixedDeltaTime;
						}
 
						HitWall = true;
						Player4Animations.AnimationEstado = 10;
						Jump = false;
					}else{
						
						HitWall = false;
					}
 
					// The arena matches this test as well as the one above, so against it both
					// blocks apply and the slowdown totals 30 or 45 per second. Terrain splits
					// between the two blocks by whether an object is carried.
					if (Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && TakeObjectP4.Pegou)) {
						Atualspeed -= 15 * Time.fixedDeltaTime;
						Jump = false;
					}
				
				}else{
					
					HitWall = false;
					
				}
				
				// IsDown brakes at 30 per second. It is cancelled when carrying, airborne, against
				// a wall or with stamina below 0.1.
				if (IsDown && !TakeObjectP4.Pegou && EstaNoChao && !HitWall) {
					Atualspeed -= 30 * Time.fixedDeltaTime;			
					Player4Animations.AnimationEstado = 9;
				}
			
				if (TakeObjectP4.Pegou || !EstaNoChao || HitWall || StaminaP4.AtualStamina < 0.1f) {
					IsDown = false;
				}				
	
			
				if (Jump && Atualspeed == 0 && EstaNoChao && !HitWall && !TakeObjectP4.Pegou) {
					Player4Animations.AnimationEstado = 7;
				}
				
				if(Jump && Atualspeed != 0 && EstaNoChao && !HitWall && !TakeObjectP4.Pegou) {
					Player4Animations.AnimationEstado = 8;
				}
			
				// The countdown only advances while grounded. After 0.3 seconds the vertical
				// velocity is forced to jumpSpeed every step, until the check below sees the
				// player airborne and resets JumpTime.
				if(Jump && EstaNoChao && !HitWall && !TakeObjectP4.Pegou){
					JumpTime -= Time.fixedDeltaTime;
				}
					
					
				
				if (JumpTime < 0.7f && !HitWall && !TakeObjectP4.Pegou) {
					ThisRigidbody.velocity = new Vector3 (ThisRigidbody.velocity.x, jumpSpeed, ThisRigidbody.velocity.z);
				}
				
				if(TakeObjectP4.Pegou){
					Jump = false;
				}
				
				// EstaNoChao here still holds the previous step's ground result, because the
				// ground ray is cast after this block.
				if(!EstaNoChao || StaminaP4.AtualStamina < 3){
					Jump = false;
					IsRunning = false;
					JumpTime = 1;
					
					if(!IsTakeObjectP4){
						Player4Animations.AnimationEstado = 0;
					}
					
				}
				
				
			
				// The ray starts at the transform position and reaches 0.1 past the collider's
				// half height.
				if (Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f)) {
					EstaNoChao = true;
				}else{
					EstaNoChao = false;
				}
   
            	Vector3 newAngle = new Vector3(transform.rotation.x, angle, transform.rotation.z);
			
				// Turning eases toward the stick angle only below height 5.92 and only with both
				// stick axes non-zero. The rate is 2 when running, 8 when walking at speed 2 or
				// more, and 12 below speed 2. When carrying at speed 2 or more, the rate-5 branch
				// also matches, so a second turn is applied in the same step.
				if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0
					&& IsRunning == true 
					&& IsDown == false
					&& LifeP4.Respaw == false
					&& IsThrowObject == false
					&& EstaNoChao == true){
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(newAngle), 2* Time.deltaTime);
				}
				
				
				if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0
					&& IsRunning == false 
					&& IsDown == false
					&& LifeP4.Respaw == false
					&& Atualspeed >= 2
					&& IsThrowObject == false
					&& EstaNoChao == true){
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(newAngle), 8* Time.deltaTime);
                }
				
				if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0
					&& IsRunning == false 
					&& IsDown == false
					&& LifeP4.Respaw == false
					&& Atualspeed >= 2
					&& IsThrowObject == false
					&& EstaNoChao == true
					&& TakeObjectP4.Pegou){
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(newAngle), 5* Time.deltaTime);
                }
				
				if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0
					&& IsRunning == false 
					&& IsDown == false
					&& LifeP4.Respaw == false
					&& Atualspeed < 2
					&& IsThrowObject == false
					&& EstaNoChao == true){
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(newAngle), 12* Time.deltaTime);
                }
			
				if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0) {
					Quaternion rotation = transform.rotation;
					Vector3 euler = rotation.eulerAngles;
					euler.y = transform.rotation.eulerAngles.y;
					rotation.eulerAngles = euler;
					transform.rotation = rotation;
				}
			
				if (moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && EstaNoChao == true && !IsDown) {
					// Atan2 gives the stick direction in radians, and 57.29578 converts it to
					// degrees. Scaling both arguments by the same positive step leaves the angle
					// unchanged.
					angle = Mathf.Atan2 (-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * 57.29578f;					
					// Accelerates at 10 per second, which at a 0.02 step is 0.2 per step before
					// the caps below.
					Atualspeed += 10 * Time.fixedDeltaTime;
				}
				
				
				if (LifeP4.Respaw == true) {
					Atualspeed -= 30 * Time.fixedDeltaTime;
				}
			
				if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f && EstaNoChao == true || 
					(IsTakeObjectP4 == true || IsTakeFlag == true || IsDropFlag == true)) {
					Atualspeed -= 15 * Time.fixedDeltaTime;
				}
			 
				if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 2.1f && EstaNoChao == true ||
					(IsTakeObjectP4 == false || IsTakeFlag == false)) {
					Atualspeed -= 0.15f * Time.fixedDeltaTime;
				}
			 
				if (moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 2.1f && EstaNoChao == true || 
					(IsTakeObjectP4 == true || IsDropFlag == true)) {
					Atualspeed -= 20 * Time.fixedDeltaTime;
				}
				
				// Taking or dropping a flag, throwing or dying sets speed straight to zero,
				// overriding the deceleration above.
				if(IsTakeFlag == true || IsDropFlag == true){
					Atualspeed = 0;
				}
				
				if(IsThrowObject == true || IsDead == true){
					Atualspeed = 0;
				}
			
				if (EstaNoChao == false) {
					Atualspeed -= 3.5f * Time.fixedDeltaTime;
				}
			
				// The caps apply in order: 4 overall, then 2.1 unless running without an object,
				// then a floor of 0, so Translate never moves the player backward.
				if (Atualspeed >= 4) {
					Atualspeed = 4;
				}
			
				if (IsRunning == false || TakeObjectP4.Pegou == true) {
					if (Atualspeed >= 2.1f) {
						Atualspeed = 2.1f;
					}
				}
			
				if (Atualspeed <= 0) {
					Atualspeed = 0;
				}
			
				if (Atualspeed > 0) {
					transform.Translate (0f, 0f, Atualspeed * Time.fixedDeltaTime);
				}
			
				// Speed bands set the stamina flags that StaminaP4 reads: above 0 up to 2.1 is
				// walking, exactly 0 is stopped, and above 2.1 is running when not carrying. Each
				// band also picks an animation code unless contact animations or object handling
				// take over.
				if (Atualspeed > 0 && Atualspeed <= 2.1f && EstaNoChao == true && Jump == false && LifeP4.ContactAnim1 == false && LifeP4.ContactAnim2 == false) {
					if (TakeObjectP4.Pegou == false && IsTakeObjectP4 == false && IsThrowObject == false) {
						Player4Animations.AnimationEstado = 1;
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
					}
				
					if (TakeObjectP4.Pegou == true) {
						IsStoppedStamina = false;
						IsWalkingStamina = true;
						IsRunningStamina = false;
						if (TakeObjectP4.CanWalkWithObject == true) {
							Player4Animations.AnimationEstado = 5;
						}
					}
				} 
			
				if (Atualspeed == 0 && Jump == false && IsDown == false && HitWall == false && LifeP4.ContactAnim1 == false && LifeP4.ContactAnim2 == false) {
					IsStoppedStamina = true;
					IsWalkingStamina = false;
					IsRunningStamina = false;
					if (IsTakeObjectP4 == false && TakeObjectP4.Pegou == false && IsThrowObject == false) {
						Player4Animations.AnimationEstado = 0;
					}
					if (IsTakeObjectP4 == false && TakeObjectP4.Pegou == true && IsThrowObject == false) {
						Player4Animations.AnimationEstado = 25;
					}
				} 
			
				if (Atualspeed > 2.1f && EstaNoChao == true && Jump == false && LifeP4.ContactAnim1 == false && LifeP4.ContactAnim2 == false && TakeObjectP4.Pegou == false) {
					IsStoppedStamina = false;
					IsWalkingStamina = false;
					IsRunningStamina = true;
					if (TakeObjectP4.Pegou == false && IsTakeObjectP4 == false && IsThrowObject == false) {
						Player4Animations.AnimationEstado = 2;
					}
				}
			}
		}
	}
}
