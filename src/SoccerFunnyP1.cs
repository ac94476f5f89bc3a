/*
 * Moves the locally owned player in a ball game, with joystick steering, a forward speed using
 * slower rates and lower caps, and timed kicks. A kick is requested through the static
 * KickSoccerBall flag, which runs a countdown that plays the kick animation. Inside a short
 * window, a forward raycast looks for the ball, sets its velocity locally and tells the other
 * peers by RPC to do the same. Start is a coroutine that looks up the ball only after a spawned
 * copy exists.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SoccerFunnyP1 : MonoBehaviour {

	public NetworkView NetView;
	
	public Rigidbody ThisRigidbody;
	public Animator PlayerAnimator;
	public Collider ThisCollider;
	public GameObject ColliderArena;
	
	public Joystick moveJoystick;
	
	public float Atualspeed;
	public float jumpSpeed = 10;
	public float JumpTime = 1;
	
	public float angle;
	public static bool IsRunning;
	public float distToGround;
	/// <summary>
	/// This is an instance field, unlike the static flag in PlayerMovement, so each copy tracks its
	/// own grounding.
	/// </summary>
	public bool EstaNoChao;
	public static bool Jump;
	public bool CanTurn;
	public static bool IsDown;
	public RaycastHit Colidido;
	public bool HitWall;
	
	public GameObject CameraPosition;
	
	// Soccer Options //
	
	public static bool KickSoccerBall;
	public GameObject SoccerBallGO;
	public float TimeKickSoccerBall;
	public int KickPower;
	/// <summary>
	/// While this is true, steering is frozen and speed brakes at 9 per second.
	/// </summary>
	public bool Goal;
	public Transform RayTrans;
	public Transform SoccerBallDirection;
	
	IEnumerator Start () {
		NetView = GetComponent<NetworkView>();
		ColliderArena = GameObject.Find("FightArenaRound0");
		
		CanTurn = true;
		KickSoccerBall = false;
		distToGround = ThisCollider.bounds.extents.y;
		EstaNoChao = true;
	
		IsRunning = false;
		Jump = false;
		
		if(NetView.isMine){
			if(GameObject.Find("LeftJoystick")){
				moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");
			}
		}
		
		// Polls once per frame until the spawned ball exists; until then SoccerBallGO is not
		// assigned here.
		while(!GameObject.Find("SoccerBall(Clone)")){
			yield return null;
		}
		
		SoccerBallGO = GameObject.Find("SoccerBall(Clone)");


		
	}
	
	void FixedUpdate () {
		if(NetView.isMine){
			
			// The kick countdown runs only while clear of walls, so a wall contact holds the kick
			// in place.
			if(HitWall == false && KickSoccerBall == true){
				PlayerAnimations.AnimationEstado = 20;
				TimeKickSoccerBall -= Time.fixedDeltaTime*1;
			}
			// The ball is struck when the timer lies in (-0.5, -0.4), a little over 0.4 s after a
			// kick starting from 0.
			if(TimeKickSoccerBall > -0.5f && TimeKickSoccerBall < -0.4f && KickSoccerBall == true){
				// The kick ends and the timer returns to 0 even when the ray misses the ball, so
				// the next kick starts from 0 again.
				KickSoccerBall = false;
				TimeKickSoccerBall = 0;
				if(Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.55f)){
					if(Colidido.transform.gameObject == SoccerBallGO){
						// Velocity is replaced rather than added, so the kick sets the ball to
						// KickPower along SoccerBallDirection regardless of its previous motion.
						SoccerBallGO.GetComponent<Rigidbody>().velocity = SoccerBallDirection.transform.forward*(float)KickPower;
						NetView.RPC("OnlineKickSoccerBall", RPCMode.Others);
					}
				}
			}
			
			// This probe is shorter than the kick's 0.55, only the arena collider counts, and
			// braking is 9 per second.
			if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f)) {
				if(Colidido.transform.gameObject == ColliderArena){
					Atualspeed -= 9*Time.fixedDeltaTime;
					HitWall = true;
					PlayerAnimations.AnimationEstado = 10;
					Jump = false;
				}else{
					HitWall = false;
				}
			}else{
				HitWall = false;
			}
			
			if(IsDown == true && EstaNoChao == true && HitWall == false){
				Atualspeed -= 9*Time.fixedDeltaTime;
				PlayerAnimations.AnimationEstado = 9;
			}
			if(EstaNoChao == false || HitWall == true){
				IsDown = false;
			}
			
			if(Jump == true && Atualspeed == 0 && EstaNoChao == true && HitWall == false){
				PlayerAnimations.AnimationEstado = 7;
			}
			if(Jump == true && Atualspeed != 0 && EstaNoChao == true && HitWall == false){
				PlayerAnimations.AnimationEstado = 8;
			}
			if(Jump == true && EstaNoChao == true && HitWall == false){
				JumpTime -= Time.fixedDeltaTime;
			}
			
			// About 0.3 s of grounded Jump lifts the body, and the lift repeats each step until
			// the airborne reset below.
			if(JumpTime < 0.7f && HitWall == false){
				float pp = jumpSpeed;
				Vector3 ppp = ThisRigidbody.velocity;
				ppp.y = pp;
				ThisRigidbody.velocity = ppp;
			}
			
			if(EstaNoChao == false){
				Jump = false;
				IsRunning = false;
				JumpTime = 1;
				PlayerAnimations.AnimationEstado = 0;
			}
			
			// The ground margin here is 0.2, against 0.1 in PlayerMovement.
			if(Physics.Raycast(transform.position, -Vector3.up, distToGround + 0.2f)) {
				EstaNoChao = true;
			} else {
				EstaNoChao = false;
			} 
			
			if(Goal == false){
				Vector3 hh = new Vector3(transform.rotation.x, angle, transform.rotation.z);
				// Turn rates are 1.5 while running, 3 walking under speed 1, and 5 walking at 1 or
				// more.
				if(CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == true && !IsDown && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 1.5f*Time.deltaTime);
				}
				if(CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == false && !IsDown 
				&& LifeP1.Respaw == false && Atualspeed < 1 && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 3*Time.deltaTime);
				}
				if(CanTurn == true && moveJoystick.position.x != 0 && moveJoystick.position.y != 0 && IsRunning == false && !IsDown 
				&& LifeP1.Respaw == false && Atualspeed >= 1 && EstaNoChao == true){
					transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.Euler(hh), 5*Time.deltaTime);
				}
				
				if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && EstaNoChao == true){
					float esse = transform.rotation.eulerAngles.y;
					Quaternion esses = transform.rotation;
					Vector3 essess = esses.eulerAngles;
					essess.y = esse;
					esses.eulerAngles = essess;
					transform.rotation = esses;
				}
				
				// Speed rises 4 per second. The angle is computed as in PlayerMovement, so stick
				// (1, 1) gives -45 degrees.
				if(moveJoystick.position.x != 0 || moveJoystick.position.y != 0 && EstaNoChao == true && KickSoccerBall == false){
					angle = Mathf.Atan2(-moveJoystick.position.y * Time.fixedDeltaTime, moveJoystick.position.x * Time.fixedDeltaTime) * Mathf.Rad2Deg;
					Atualspeed += 4*Time.fixedDeltaTime;
				}
			}
			if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed > 1.5f && EstaNoChao == true){
				Atualspeed -= 3*Time.fixedDeltaTime;
			}
			// Both slow-idle checks share one condition, so below 1.5 the idle brake totals 9.05
			// per second, against 3 above 1.5.
			if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 1.5f && EstaNoChao == true){
				Atualspeed -= 0.05f*Time.fixedDeltaTime;
			}
			if(moveJoystick.position.x == 0 && moveJoystick.position.y == 0 && Atualspeed <= 1.5f && EstaNoChao == true){
				Atualspeed -= 9*Time.fixedDeltaTime;
			}

			if(KickSoccerBall == true){
				Atualspeed -= 6*Time.fixedDeltaTime;
			}	
			if(Goal == true){
				Atualspeed -= 9*Time.fixedDeltaTime;
			}
			if(EstaNoChao == false){
				Atualspeed -= 1.6f*Time.fixedDeltaTime;
			}
			// The caps are 3.5 overall and 1.5 when not running on the ground. In the air no
			// walking cap applies, so speed carries through a jump while the air brake of 1.6 per
			// second slows it.
			if(Atualspeed >= 3.5f){
				Atualspeed = 3.5f;
			}
			if(IsRunning == false && EstaNoChao == true){
				if(Atualspeed >= 1.5f){
					Atualspeed = 1.5f;
				}
			}
			
			if(Atualspeed <= 0){
				Atualspeed = 0;
			}
			if(Atualspeed > 0){
				transform.Translate(0,0,(Atualspeed*Time.fixedDeltaTime));
			}
			
			// Animation is set by speed band. These checks skip while kicking, so the kick
			// animation set earlier is kept.
			if(Atualspeed > 0 && Atualspeed <= 1.5f && EstaNoChao == true && KickSoccerBall == false){
				PlayerAnimations.AnimationEstado = 1;
			}
			if(Atualspeed == 0 && IsDown == false && HitWall == false && KickSoccerBall == false){
				PlayerAnimations.AnimationEstado = 0;
			}
			if(Atualspeed > 1.5f && EstaNoChao == true && KickSoccerBall == false){
				PlayerAnimations.AnimationEstado = 2;
			}
		}
	}
	
	/// <summary>
	/// Runs on the other peers and uses the receiving copy's SoccerBallDirection and KickPower, so
	/// the ball there gets the same velocity only if those values match.
	/// </summary>
	[RPC] void OnlineKickSoccerBall(){
		SoccerBallGO.GetComponent<Rigidbody>().velocity = SoccerBallDirection.transform.forward*(float)KickPower;
	}
	
}
