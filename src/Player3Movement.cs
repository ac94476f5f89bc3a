/*
 * Each physics step, moves the locally owned player forward by Atualspeed and picks a
 * Player3Animations.AnimationEstado value, but only while GameOnlineControl reports the game
 * started and not ended. In order, it handles footstep timing, a forward wall raycast, diving
 * (IsDown), jumping, a ground raycast, joystick steering and acceleration, speed clamps, and the
 * three stamina-state flags. The flags are static, so every instance shares them: StaminaP3 reads
 * the stamina flags and clears IsRunning, while TakeObjectP3.Pegou and the LifeP3 flags limit what
 * is allowed. Start resets all of them and looks up the scene objects FixedUpdate depends on.
 */
using UnityEngine;

public class Player3Movement : MonoBehaviour {

 	public NetworkView NetView;

	public AudioSource FootStepAudioSource;
	/// <summary>
	/// Footstep countdown, kept between 0.6 and 1; the audio source is enabled only while the value
	/// is strictly inside that range.
	/// </summary>
	public float TimeFootStepTime = 1;
	
	public Rigidbody ThisRigidbody;
	
	public Joystick moveJoystick;
	/// <summary>
	/// Forward speed in units per second, limited to 0 to 4, and to 2.1 unless running without
	/// carrying.
	/// </summary>
	public float Atualspeed;
	public float jumpSpeed = 10;
  	/// <summary>
  	/// Target yaw in degrees, taken from the joystick direction.
  	/// </summary>
  	public float angle;
	
	public static bool IsRunning;
	
	public float distToGround;
	public Collider ThisCollider;
	public static bool EstaNoChao;
	
	public static bool Jump;
	public static bool CanTurn;
	
	public static bool IsTakeObjectP3;
	public static bool IsTakeFlag;	
	public static bool IsDropFlag;	
	public static bool IsThrowObject;	
	
	public static bool IsDown;
	public static bool IsDead;
	
	/// <summary>
	/// Counts down from 1 while a jump is pending; upward velocity is applied once it falls below
	/// 0.7, about 0.3 s later.
	/// </summary>
	public float JumpTime = 1;
	
	public GameObject ColliderArena;
	
	public static bool IsStoppedStamina;
	public static bool IsWalkingStamina;
	public static bool IsRunningStamina;
		
	public RaycastHit Colidido; //Um objeto raycast colidido

        public Transform RayTrans;

        public bool HitWall;
	
	public GameObject GameControlOnlineGO;
	
	public GameObject FakeShadowGO;
	public GameObject MoveDirectionDestroyGO;
	
public void Start () {
	
          NetView = GetComponent<NetworkView>();
	
	  GameControlOnlineGO = GameObject.Find("GameControlOnline");
	  ColliderArena = GameObject.Find("FightArenaRound0");
	
	  IsDead = false;	
	
	  IsStoppedStamina = true;
	  IsWalkingStamina = false;
	  IsRunningStamina = false;
	  
	  IsThrowObject = false;
	  IsTakeObjectP3 = false;
	  IsTakeFlag = false;	
	  IsDropFlag = false;	
	  CanTurn = true;
	  IsDown = false;
	  // The collider's half-height, so the downward ground ray reaches 0.1 past the collider's
	  // bottom.
	  distToGround = ThisCollider.bounds.extents.y;
	  EstaNoChao = true;
	  IsRunning = false;
	  Jump = false;
	  if(NetView.isMine) {
	     // ControllerModeConfig 0 selects LeftJoystick, any other value LeftJoystickRight; if
	     // neither is found, moveJoystick keeps its inspector value, and FixedUpdate reads it
	     // every step.
	     if(PlayerPrefs.GetInt("ControllerModeConfig") == 0){
		 if(GameObject.Find("LeftJoystick")) moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
              } else  if(GameObject.Find("LeftJoystickRight")) moveJoystick = (Joystick)GameObject.Find("LeftJoystickRight").GetComponent("Joystick");
          }
}


/// <summary>
/// Runs after movement each frame and holds the shadow at a fixed height while it keeps its x and
/// z.
/// </summary>
public void LateUpdate () {
    FakeShadowGO.transform.position = new Vector3(FakeShadowGO.transform.position.x, -0.6259999f, FakeShadowGO.transform.position.z);
   
}

public void FixedUpdate () {

   if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded && NetView.isMine) {  
	if(EstaNoChao) { 
		// At speed 2 the timer drops 1.3/s, so it goes from 1 to 0.6 in about 0.31 s; above 2.1 it
		// drops 2.2/s, about 0.18 s. It then resets to 1, which turns the audio off for that step.
		if(Atualspeed == 0) TimeFootStepTime = 1;
                if(Atualspeed > 0 && Atualspeed <= 2.1f) TimeFootStepTime -= 1.3f * Time.fixedDeltaTime;
                if(Atualspeed > 2.1f) TimeFootStepTime -= 2.2f * Time.fixedDeltaTime;
		if(TimeFootStepTime <= 0.6f) TimeFootStepTime = 1;
                if(TimeFootStepTime < 1 && TimeFootStepTime > 0.6f) FootStepAudioSource.enabled = true;
                else FootStepAudioSource.enabled = false;
        } else FootStepAudioSource.enabled = false;

  	// Hitting the arena or a "Terreno" object while not carrying slows the player and cancels the
  	// jump. Running into the arena triggers both blocks, for 30 + 15 = 45 units/s of slowdown.
  	if (Physics.Raycast(RayTrans.transform.position,RayTrans.transform.forward, out Colidido, 0.55f)) {
		if(Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && !TakeObjectP3.Pegou)){
            	   if(!IsRunning) Atualspeed -= 15 * Time.fixedDeltaTime;;
		   if(IsRunning) Atualspeed -= 30 * Time.fixedDeltaTime;
		   HitWall = true; 
		   Player3Animations.AnimationEstado = 10;
			Jump = false;
            	} else HitWall = false; 
		// When carrying, HitWall stays false, so the jump and dive checks below still run.
		if(Colidido.transform.gameObject == ColliderArena || (Colidido.transform.tag == "Terreno" && TakeObjectP3.Pegou)){
            	   Atualspeed -= 15 * Time.fixedDeltaTime;;
		   Jump = false;
            	}
  	 } else HitWall = false;

	 if(IsDown && !TakeObjectP3.Pegou && EstaNoChao && !HitWall) {
		Atualspeed -= 30 * Time.fixedDeltaTime;
	      	Player3Animations.AnimationEstado = 9;
        	}
         if(TakeObjectP3.Pegou || !EstaNoChao || HitWall || StaminaP3.AtualStamina < 0.1f) IsDown = false;




	// A standing jump selects 7 and a moving jump selects 8.
	if(Jump && Atualspeed == 0 && EstaNoChao && !HitWall && !TakeObjectP3.Pegou) Player3Animations.AnimationEstado = 7;
	if(Jump && Atualspeed != 0 && EstaNoChao && !HitWall && !TakeObjectP3.Pegou) Player3Animations.AnimationEstado = 8;
	if(Jump && EstaNoChao && !HitWall && !TakeObjectP3.Pegou) JumpTime -= 1 * Time.fixedDeltaTime;
	
	
	if(JumpTime < 0.7f && !HitWall && !TakeObjectP3.Pegou) {
    	  	ThisRigidbody.velocity = new Vector3(ThisRigidbody.velocity.x, jumpSpeed, ThisRigidbody.velocity.z);
    	}
    	
    	if(TakeObjectP3.Pegou) Jump = false;
    	
    	// Stamina under 3 also cancels jumping and running.
    	if(!EstaNoChao || StaminaP3.AtualStamina < 3){
		Jump = false;
		IsRunning = false;
	 	JumpTime = 1;
		if(!IsTakeObjectP3) Player3Animations.AnimationEstado = 0;
	}

	// The ground state is updated after the jump logic, so the checks above use last step's value.
	if(Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.1f)) { 
		  EstaNoChao = true;
            } else { 
		  EstaNoChao = false;
            }
            
	    var z = new Vector3(transform.rotation.x, angle, transform.rotation.z);
	   
	    if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning && !IsDown && !LifeP3.Respaw && !IsThrowObject && EstaNoChao) transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.Euler(z),2 * Time.deltaTime);
	    if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !IsRunning && !IsDown && !LifeP3.Respaw && Atualspeed >= 2 && !IsThrowObject && EstaNoChao) transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.Euler(z),8 * Time.deltaTime);
	    if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !IsRunning && !IsDown && !LifeP3.Respaw && Atualspeed >= 2 && !IsThrowObject && EstaNoChao && TakeObjectP3.Pegou) transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.Euler(z),5 * Time.deltaTime);
	    if(transform.position.y <= 5.92f && CanTurn && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && !IsRunning && !IsDown && !LifeP3.Respaw && Atualspeed < 2 && !IsThrowObject && EstaNoChao) transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.Euler(z),12 * Time.deltaTime);
	    if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0) transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
            if(moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && EstaNoChao && !IsDown) {
        	// Scaling both arguments by fixedDeltaTime leaves the angle unchanged: stick (1, 0)
        	// gives 0°, and (0, 1) gives -90°.
        	angle = (Mathf.Atan2 (-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * Mathf.Rad2Deg);
                Atualspeed += 10 * Time.fixedDeltaTime;
            }


        if(LifeP3.Respaw) Atualspeed -= 30 * Time.fixedDeltaTime;
        if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed < 2.1f || !EstaNoChao || (IsTakeObjectP3 || IsTakeFlag || IsDropFlag)) Atualspeed -= 15 * Time.fixedDeltaTime;
        if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f || !EstaNoChao || (IsTakeObjectP3 || IsTakeFlag)) Atualspeed -= 0.15f * Time.fixedDeltaTime;
        if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 2.1f || !EstaNoChao || (IsTakeObjectP3 || IsDropFlag)) Atualspeed -= 20 * Time.fixedDeltaTime;
        if(IsTakeFlag || IsDropFlag) Atualspeed = 0;
        if(IsThrowObject || IsDead) Atualspeed = 0;
        if(!EstaNoChao) Atualspeed -= 3.5f * Time.fixedDeltaTime;
        // The order matters: cap first, then the non-running cap, then the floor at 0, so the
        // translation never moves the player backward.
        if(Atualspeed > 4) Atualspeed = 4;
        if(!IsRunning || TakeObjectP3.Pegou) if(Atualspeed > 2.1f) Atualspeed = 2.1f;
        if(Atualspeed < 0) Atualspeed = 0;
        if(Atualspeed > 0) transform.Translate(0,0,Atualspeed * Time.fixedDeltaTime);
 
	// Speed in (0, 2.1] counts as walking for stamina; speed above 2.1 counts as running, and 0
	// counts as stopped.
	if(Atualspeed > 0 && Atualspeed <= 2.1f && EstaNoChao && !Jump && !LifeP3.ContactAnim1 && !LifeP3.ContactAnim2){
	     if(!TakeObjectP3.Pegou && !IsTakeObjectP3 && !IsThrowObject) {
		Player3Animations.AnimationEstado = 1;
		IsStoppedStamina = false;
		IsWalkingStamina = true;
		IsRunningStamina = false;	
   	     }
	     if(TakeObjectP3.Pegou) { 
		IsStoppedStamina = false;
		IsWalkingStamina = true;
		IsRunningStamina = false;	
        	if(TakeObjectP3.CanWalkWithObject) Player3Animations.AnimationEstado = 5;
	     }
	}
 
	if(Atualspeed == 0 && !Jump && !IsDown && !HitWall && !LifeP3.ContactAnim1 && !LifeP3.ContactAnim2){
		IsStoppedStamina = true;
		IsWalkingStamina = false;
		IsRunningStamina = false;
		if(!IsTakeObjectP3 && !TakeObjectP3.Pegou && !IsThrowObject) Player3Animations.AnimationEstado = 0;
	  	if(!IsTakeObjectP3 && TakeObjectP3.Pegou && !IsThrowObject) Player3Animations.AnimationEstado = 25;
	}

	if(Atualspeed > 2.1f && EstaNoChao && !Jump && !LifeP3.ContactAnim1 && !LifeP3.ContactAnim2  && !TakeObjectP3.Pegou){
		IsStoppedStamina = false;
		IsWalkingStamina = false;
		IsRunningStamina = true;
		if(!TakeObjectP3.Pegou && !IsTakeObjectP3 && !IsThrowObject) Player3Animations.AnimationEstado = 2;       
	
        }
   }
}
}
