/*
 * Lets player 1 in the offline practice match pick up, carry and throw any of eight balls found by
 * name in the scene, with every ball handled by its own copy of the same fields and code blocks.
 * FixedUpdate does its work only between the match's start and end. In that order it drives the
 * throw timer, turns the body toward a ball being grabbed, runs the grab timer, and then either
 * casts a short pickup ray or, during a respawn, cancels grabs and drops any held ball. A ray hit
 * starts PegueObjetoCoroutine, which parents the ball to the right hand. While the static
 * LanceObjeto is true, LanceObjetoCoroutine launches the held ball, and ParentNullBolaPraia* later
 * restore its body collisions and mark it as damaging. State is shared through static flags on
 * PlayerMovementPractice, BallsCheckStatusPractice, PlayerAnimationsPractice and LifeP1IA, and
 * through the timers TempoPegar and TempoLancar, which count down from 1 by fixedDeltaTime.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class TakeObjectPractice : MonoBehaviour {
	
	//Usar Audio
	public AudioSource ThisAudioSource;
	/// <summary>
	/// AttackSound plays for every ball when GameOffLineControl.gameMode is 1. In other modes,
	/// balls 1 and 5 play AttackSound1, balls 2 and 6 play AttackSound2, balls 3 and 7 play
	/// AttackSound3, and balls 4 and 8 play AttackSound4.
	/// </summary>
	public AudioClip AttackSound;
	public AudioClip AttackSound1;
	public AudioClip AttackSound2;
	public AudioClip AttackSound3;
	public AudioClip AttackSound4;
	//Vars
	public bool PegouBolaPraia;
	/// <summary>
	/// PegouBolaPraia to PegouBolaPraia8 mark which ball sits in the hand. PegueObjetoCoroutine
	/// sets one of them true after parenting. LanceObjetoCoroutine throws every ball whose flag is
	/// set and clears it, and the respawn branch clears it when it drops the ball.
	/// </summary>
	public bool PegouBolaPraia2;
	public bool PegouBolaPraia3;
	public bool PegouBolaPraia4;
	public bool PegouBolaPraia5;
	public bool PegouBolaPraia6;
	public bool PegouBolaPraia7;
	public bool PegouBolaPraia8;
	//Distance Bolas (tirar bug parent null estra)
	private float DistanceBolaPraiaSecure;
	/// <summary>
	/// Straight-line distance from this player to each ball, refreshed every FixedUpdate while the
	/// match runs, respawn or not. ParentNullBolaPraia* poll these values and flag a released ball
	/// as damaging only once it is 1.5 units or more away.
	/// </summary>
	private float DistanceBolaPraia2Secure;
	private float DistanceBolaPraia3Secure;
	private float DistanceBolaPraia4Secure;
	private float DistanceBolaPraia5Secure;
	private float DistanceBolaPraia6Secure;
	private float DistanceBolaPraia7Secure;
	private float DistanceBolaPraia8Secure;
	//Bool Contatos toma porrada
	public bool ColididoBolaPraia;
	public bool ColididoBolaPraia2;
	public bool ColididoBolaPraia3;
	public bool ColididoBolaPraia4;
	public bool ColididoBolaPraia5;
	public bool ColididoBolaPraia6;
	public bool ColididoBolaPraia7;
	public bool ColididoBolaPraia8;
	//Enble Anim Player no Update
	public bool CheckTakeBolaPraia;
	/// <summary>
	/// CheckTakeBolaPraia* mark the ball whose grab is in progress. The grab coroutine clears the
	/// flag when the ball is parented or the grab is abandoned, and the respawn branch clears all
	/// eight on every step of a respawn.
	/// </summary>
	public bool CheckTakeBolaPraia2;
	public bool CheckTakeBolaPraia3;
	public bool CheckTakeBolaPraia4;
	public bool CheckTakeBolaPraia5;
	public bool CheckTakeBolaPraia6;
	public bool CheckTakeBolaPraia7;
	public bool CheckTakeBolaPraia8;
	//Tempo Etapa Pegar Objeto (para poder diminuir o ataque caso ele tome as as pegar)
	public bool TimeBoolPegueObject;
	//GameObject
	GameObject BolaPraiaGO;
	/// <summary>
	/// Looked up by name in Start. FixedUpdate reads all eight transforms every step, so each named
	/// object has to exist; with one missing, Start already fails on GetComponent.
	/// </summary>
	GameObject BolaPraia2GO;
	GameObject BolaPraia3GO;
	GameObject BolaPraia4GO;
	GameObject BolaPraia5GO;
	GameObject BolaPraia6GO;
	GameObject BolaPraia7GO;
	GameObject BolaPraia8GO;
	//Rigidbody
	Rigidbody BolaPraiaRig;
	/// <summary>
	/// Drag is raised to 10 when a grab starts. It goes back to 0.5 when the ball is parented, when
	/// the grab is abandoned, or when a respawn cancels it.
	/// </summary>
	Rigidbody BolaPraia2Rig;
	Rigidbody BolaPraia3Rig;
	Rigidbody BolaPraia4Rig;
	Rigidbody BolaPraia5Rig;
	Rigidbody BolaPraia6Rig;
	Rigidbody BolaPraia7Rig;
	Rigidbody BolaPraia8Rig;
	//Ignore Collider
	private Collider BolaPraiaCol;
	/// <summary>
	/// Passed to Physics.IgnoreCollision with the four body colliders. Collisions are switched off
	/// while the ball is carried and back on shortly after it is thrown or dropped.
	/// </summary>
	private Collider BolaPraia2Col;
	private Collider BolaPraia3Col;
	private Collider BolaPraia4Col;
	private Collider BolaPraia5Col;
	private Collider BolaPraia6Col;
	private Collider BolaPraia7Col;
	private Collider BolaPraia8Col;
	//Olhar para bola
	public Quaternion OlheBolaPraia;
	/// <summary>
	/// While a ball's Olhe flag is true, FixedUpdate turns the player toward that ball every step
	/// and keeps PlayerMovementPractice.CanTurn false. The same flag tells PegueObjetoCoroutine
	/// which ball to parent, and tells the respawn branch which claim to release.
	/// </summary>
	public bool OlheBolaPraiaBool;
	public bool OlheBolaPraia2Bool;
	public bool OlheBolaPraia3Bool;
	public bool OlheBolaPraia4Bool;
	public bool OlheBolaPraia5Bool;
	public bool OlheBolaPraia6Bool;
	public bool OlheBolaPraia7Bool;
	public bool OlheBolaPraia8Bool;
	//Outros Colliders
	public Collider PeitoGO;
	public Collider BracoDireitoGO;
	public Collider BracoEsquerdoGO;
	public Collider HeadGO;
	//Transform
	public Transform RayTrans;
	/// <summary>
	/// Its forward axis sets the direction of the 5 units/second push a held ball gets when a
	/// respawn drops it.
	/// </summary>
	public Transform DropObject;
	/// <summary>
	/// Its forward axis sets the throw direction in LanceObjetoCoroutine.
	/// </summary>
	public Transform MaoDireitaLanca;
	/// <summary>
	/// Parent of a held ball. Comparing a ball's parent with this transform is how every method
	/// tells whether that ball is in the hand.
	/// </summary>
	public Transform MaoDireita;
	/// <summary>
	/// Polled by full-path hash for the Base.TakeObject and Base.ThrowObject states on layer 0.
	/// </summary>
	public Animator PlayerAnimator;
	/// <summary>
	/// Hit result of the pickup ray, overwritten on every step the ray is cast.
	/// </summary>
	public RaycastHit Colidido;
	/// <summary>
	/// Grab timer. It falls by fixedDeltaTime only while TimeBoolPegueObject is true.
	/// PegueObjetoCoroutine parents the ball once it is 0.83 or less; with a 0.02 s fixed step, 9
	/// steps give 1 − 0.18 = 0.82. The abort paths, the throw and the respawn branch reset it to 1.
	/// </summary>
	public float TempoPegar =1;
	/// <summary>
	/// Throw timer. FixedUpdate starts LanceObjetoCoroutine only on the step where it equals
	/// exactly 1, then keeps lowering it while LanceObjeto is true. The ball leaves the hand at
	/// 0.79 or less: with a 0.02 s step, 10 steps leave 0.80, still too high, and 11 steps reach
	/// 0.78. The coroutine resets it to 1 so the next throw can start.
	/// </summary>
	public float TempoLancar =1;
	/// <summary>
	/// Static boxed value shared between scripts. FixedUpdate casts it to bool on every step, so it
	/// must always hold a bool; Start and the respawn branch set it to false.
	/// </summary>
	public static object LanceObjeto;
	/// <summary>
	/// Static boxed bool, true while a ball is in the hand. The pickup ray refuses any grab while
	/// it is true, and the throw and the respawn branch set it back to false.
	/// </summary>
	public static object Pegou;
	//Anti-exploit
	public bool CanTakeAgain;
	//Game Mode
	public GameObject GameControlOfflineGO;
	//Outros
	public bool SendPlayerThrowedOneTime;
	/// <summary>
	/// Static; set true 0.1 s after a successful grab by CallCanWalkWithObject, and set false by a
	/// throw and on every respawn step.
	/// </summary>
	public static bool CanWalkWithObject;
	/// <summary>
	/// Keeps the respawn branch from starting more than one RestoreMovementAfterRespawWithoutObject
	/// per respawn. That coroutine clears the flag when the respawn ends.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;
	
	/// <summary>
	/// Clears the static flags, because statics keep their values beyond this component's lifetime.
	/// It then caches the objects, bodies and colliders of the eight balls, running a fresh name
	/// lookup for each Rigidbody and Collider.
	/// </summary>
	public virtual void  Start (){
		CanTakeAgain = true;
		CanWalkWithObject = false;
		// FixedUpdate reads this controller twice per step with no null check, so an object with
		// this exact name must be in the scene.
		GameControlOfflineGO = GameObject.Find("GameControlOffline");
		// Replaces any AudioSource assigned in the Inspector with the one on this GameObject.
		ThisAudioSource = GetComponent(typeof(AudioSource)) as AudioSource;
		LanceObjeto = false;
		Pegou = false;
		//Vars GameObjects
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
		//Vars RigidBodys
		BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
		BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
		BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
		BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
		BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
		BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
		BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();
		//Get Objects Collider
		BolaPraiaCol = GameObject.Find("BolaPraia").GetComponent<Collider>();
		BolaPraia2Col = GameObject.Find("BolaPraia2").GetComponent<Collider>();
		BolaPraia3Col = GameObject.Find("BolaPraia3").GetComponent<Collider>();
		BolaPraia4Col = GameObject.Find("BolaPraia4").GetComponent<Collider>();
		BolaPraia5Col = GameObject.Find("BolaPraia5").GetComponent<Collider>();
		BolaPraia6Col = GameObject.Find("BolaPraia6").GetComponent<Collider>();
		BolaPraia7Col = GameObject.Find("BolaPraia7").GetComponent<Collider>();
		BolaPraia8Col = GameObject.Find("BolaPraia8").GetComponent<Collider>();
	}
	
	/// <summary>
	/// Runs only while the offline match has started and not ended. The order matters: the throw
	/// timer first, then the ball vectors and distances, the facing, the grab timer, and finally
	/// either the pickup ray or the respawn cleanup. Once the match ends, the component disables
	/// itself.
	/// </summary>
	public virtual void  FixedUpdate (){
		// Both conditions come from GameOffLineControl. Before the start or after the end, none of
		// the timers, facing or pickup logic runs.
		if(GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded){
			//Lance Bola
			if ((bool)LanceObjeto) {
				// LanceObjetoCoroutine is started once, on the first step while TempoLancar is still 1.
				if (TempoLancar ==1)
					StartCoroutine( LanceObjetoCoroutine());
				// The coroutine started on the first step polls this value each frame to time the
				// release. Setting LanceObjeto false stops the countdown but leaves the value
				// where it was, which is why the coroutine resets it to 1 afterwards.
				TempoLancar-= Time.fixedDeltaTime;
				// IsThrowObject follows LanceObjeto on every step, so PlayerMovementPractice sees
				// the throw for exactly as long as the static flag is set.
				PlayerMovementPractice.IsThrowObject =true;
			}
			else
				PlayerMovementPractice.IsThrowObject =false;
			//Ultima Location Bola
			Vector3 DirBolaPraia = this.transform.position-BolaPraiaGO.transform.position;
			Vector3 DirBolaPraia2 = this.transform.position-BolaPraia2GO.transform.position;
			Vector3 DirBolaPraia3 = this.transform.position-BolaPraia3GO.transform.position;
			Vector3 DirBolaPraia4 = this.transform.position-BolaPraia4GO.transform.position;
			Vector3 DirBolaPraia5 = this.transform.position-BolaPraia5GO.transform.position;
			Vector3 DirBolaPraia6 = this.transform.position-BolaPraia6GO.transform.position;
			Vector3 DirBolaPraia7 = this.transform.position-BolaPraia7GO.transform.position;
			Vector3 DirBolaPraia8 = this.transform.position-BolaPraia8GO.transform.position;
			//Distance Bola (Anti Bug Parent Null)
			DistanceBolaPraiaSecure = Vector3.Distance(this.transform.position,BolaPraiaGO.transform.position);
			DistanceBolaPraia2Secure = Vector3.Distance(this.transform.position,BolaPraia2GO.transform.position);
			DistanceBolaPraia3Secure = Vector3.Distance(this.transform.position,BolaPraia3GO.transform.position);
			DistanceBolaPraia4Secure = Vector3.Distance(this.transform.position,BolaPraia4GO.transform.position);
			DistanceBolaPraia5Secure = Vector3.Distance(this.transform.position,BolaPraia5GO.transform.position);
			DistanceBolaPraia6Secure = Vector3.Distance(this.transform.position,BolaPraia6GO.transform.position);
			DistanceBolaPraia7Secure = Vector3.Distance(this.transform.position,BolaPraia7GO.transform.position);
			DistanceBolaPraia8Secure = Vector3.Distance(this.transform.position,BolaPraia8GO.transform.position);
			//Olhar para a Bola (Tempo Certo por enquanto)
			if (OlheBolaPraiaBool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia, Vector3.up);
				float Y = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			// The same facing step for ball 2; the blocks for balls 3 to 8 repeat it with their
			// own vectors.
			if (OlheBolaPraia2Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia2, Vector3.up);
				float Y1 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y1;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia3Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia3, Vector3.up);
				float Y2 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y2;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia4Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia4, Vector3.up);
				float Y3 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y3;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia5Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia5, Vector3.up);
				float Y4 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y4;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia6Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia6, Vector3.up);
				float Y5 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y5;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia7Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia7, Vector3.up);
				float Y6 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y6;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			if (OlheBolaPraia8Bool ) {
				PlayerMovementPractice.CanTurn =false;
				OlheBolaPraia =Quaternion.LookRotation(DirBolaPraia8, Vector3.up);
				float Y7 = OlheBolaPraia.eulerAngles.y + 180;
				var quaternion = transform.rotation;
				Vector3 euler = quaternion.eulerAngles;
				euler.y = Y7;
				quaternion.eulerAngles=euler;
				transform.rotation=quaternion;
			}
			//Contador do tempo da Etapa 1 do Take, pegar.
			if (TimeBoolPegueObject )
				TempoPegar -= Time.fixedDeltaTime;
			//Raycast para pegar
			if(LifeP1IA.Respaw==false){
				// CanTakeAgain gates the ray. PegueObjetoCoroutine sets it false before its first
				// yield, so a ball that stays under the ray on the following steps does not start
				// a second grab. Within one step only one ball can match, because the hit names a
				// single object.
				if (CanTakeAgain ==true &&  Physics.Raycast (RayTrans.transform.position, RayTrans.transform.forward, out Colidido, (float)0.35)) {
					//BolaPraia
					if ( Colidido.transform.gameObject == BolaPraiaGO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraiaCauseDanos ==false && BallsCheckStatusPractice.BolaPraiaTemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraiaTemDono =true;
						// Started by name so that the respawn branch can stop it with
						// StopCoroutine using the same string. A coroutine started by reference
						// could not be stopped that way.
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia =true;
						TimeBoolPegueObject =true;
						// The higher drag damps the ball while the grab animation plays. The grab
						// coroutine restores 0.5 once the ball is in the hand.
						BolaPraiaRig.drag  =10;
						//Olhar para bola
						OlheBolaPraiaBool =true;
					}
					//BolaPraia2
					if ( Colidido.transform.gameObject == BolaPraia2GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia2CauseDanos ==false && BallsCheckStatusPractice.BolaPraia2TemDono ==false && LifeP1IA.Respaw ==false) {
						// Balls 2 to 8 repeat the same claim with their own status flags,
						// rigidbody and look flag.
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia2TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia2 =true;
						TimeBoolPegueObject =true;
						BolaPraia2Rig.drag  =10;
						OlheBolaPraia2Bool =true;
					}
					//BolaPraia3
					if ( Colidido.transform.gameObject == BolaPraia3GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia3CauseDanos ==false && BallsCheckStatusPractice.BolaPraia3TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia3TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia3 =true;
						TimeBoolPegueObject =true;
						BolaPraia3Rig.drag  =10;
						OlheBolaPraia3Bool =true;
					}
					//BolaPraia4
					if ( Colidido.transform.gameObject == BolaPraia4GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia4CauseDanos ==false && BallsCheckStatusPractice.BolaPraia4TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia4TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia4 =true;
						TimeBoolPegueObject =true;
						BolaPraia4Rig.drag  =10;
						OlheBolaPraia4Bool =true;
					}
					//BolaPraia5
					if ( Colidido.transform.gameObject == BolaPraia5GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia5CauseDanos ==false && BallsCheckStatusPractice.BolaPraia5TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia5TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia5 =true;
						TimeBoolPegueObject =true;
						BolaPraia5Rig.drag  =10;
						OlheBolaPraia5Bool =true;
					}
					//BolaPraia6
					if ( Colidido.transform.gameObject == BolaPraia6GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia6CauseDanos ==false && BallsCheckStatusPractice.BolaPraia6TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia6TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia6 =true;
						TimeBoolPegueObject =true;
						BolaPraia6Rig.drag  =10;
						OlheBolaPraia6Bool =true;
					}
					//BolaPraia7
					if ( Colidido.transform.gameObject == BolaPraia7GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia7CauseDanos ==false && BallsCheckStatusPractice.BolaPraia7TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia7TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia7 =true;
						TimeBoolPegueObject =true;
						BolaPraia7Rig.drag  =10;
						OlheBolaPraia7Bool =true;
					}
					//BolaPraia8
					if ( Colidido.transform.gameObject == BolaPraia8GO && !(bool)Pegou && PlayerMovementPractice.IsDown ==false && BallsCheckStatusPractice.BolaPraia8CauseDanos ==false && BallsCheckStatusPractice.BolaPraia8TemDono ==false && LifeP1IA.Respaw ==false) {
						PlayerMovementPractice.IsTakeObject =true;
						BallsCheckStatusPractice.BolaPraia8TemDono =true;
						StartCoroutine("PegueObjetoCoroutine");
						CheckTakeBolaPraia8 =true;
						TimeBoolPegueObject =true;
						BolaPraia8Rig.drag  =10;
						OlheBolaPraia8Bool =true;
					}
				}
			}
			else{ //Restaurar acoes caso dado respaw
				// Only the grab coroutine is stopped here. A throw that was already winding up is
				// not stopped; its own Respaw check handles it.
				StopCoroutine("PegueObjetoCoroutine"); //Better stop than send bola praia up.
				// Held false for as long as the respawn lasts. The restore coroutines started
				// below set it back once LifeP1IA.Respaw turns false.
				CanTakeAgain =false;
				//Anti bug (pegar se criar bola e depois xota o respaw sem teravr pegado nada e entao move)
				if(!OlheBolaPraiaBool && !OlheBolaPraia2Bool && !OlheBolaPraia3Bool && !OlheBolaPraia4Bool && !OlheBolaPraia5Bool && !OlheBolaPraia6Bool && !OlheBolaPraia7Bool && !OlheBolaPraia8Bool && !RestoreCanTakeAgainOneTime){
					//Check to see if not is respaw
					RestoreCanTakeAgainOneTime =true;
					// With no grab in progress, this coroutine is what gives grabbing back after
					// the respawn. The one-time flag keeps a new copy from starting on every
					// respawn step.
					StartCoroutine(RestoreMovementAfterRespawWithoutObject());
				}
				// These resets run on every step of the respawn. They keep both timers at 1 and
				// clear any pending throw or grab until Respaw turns false.
				CanWalkWithObject =false;
				CheckTakeBolaPraia =false;
				CheckTakeBolaPraia2 =false;
				CheckTakeBolaPraia3 =false;
				CheckTakeBolaPraia4 =false;
				CheckTakeBolaPraia5 =false;
				CheckTakeBolaPraia6 =false;
				CheckTakeBolaPraia7 =false;
				CheckTakeBolaPraia8 =false;
				TempoLancar =1;
				TempoPegar =1;
				Pegou =false;
				LanceObjeto =false;
				TimeBoolPegueObject =false;
				//Parar bug de olhar caso seja resetado durante o move take
				if(OlheBolaPraiaBool){
					// A grab of this ball was under way. The code releases the claim and restores
					// drag, and movement is given back after the respawn.
					OlheBolaPraiaBool =false;
					BolaPraiaRig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraiaTemDono =false;
					// This coroutine also restores IsTakeObject and CanTurn, because the grab had
					// changed both.
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				// Balls 2 to 8 are released the same way when their grab is interrupted.
				if(OlheBolaPraia2Bool){
					OlheBolaPraia2Bool =false;
					BolaPraia2Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia2TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia3Bool){
					OlheBolaPraia3Bool =false;
					BolaPraia3Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia3TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia4Bool){
					OlheBolaPraia4Bool =false;
					BolaPraia4Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia4TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia5Bool){
					OlheBolaPraia5Bool =false;
					BolaPraia5Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia5TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia6Bool){
					OlheBolaPraia6Bool =false;
					BolaPraia6Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia6TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia7Bool){
					OlheBolaPraia7Bool =false;
					BolaPraia7Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia7TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia8Bool){
					OlheBolaPraia8Bool =false;
					BolaPraia8Rig.drag  =0.5f;
					BallsCheckStatusPractice.BolaPraia8TemDono =false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				//Lancar Ao Apanhar
				if(BolaPraiaGO.transform.parent  == MaoDireita){
					// The held ball is dropped. It is unparented and given its physics back,
					// pushed along DropObject's forward, unclaimed, and then handed to
					// ParentNullBolaPraia, which restores its body collisions and later flags it
					// as damaging.
					BolaPraiaGO.transform.parent  =null;
					BolaPraiaRig.useGravity =true;
					BolaPraiaRig.freezeRotation =false;
					BolaPraiaRig.constraints =RigidbodyConstraints.None;
					// Example: if DropObject faces along +z, the ball leaves at (0, 0, 5), that is
					// 5 units per second forward.
					BolaPraiaRig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraiaTemDono =false;
					StartCoroutine(ParentNullBolaPraia());
					PegouBolaPraia =false;
					// Only CanTakeAgain needs restoring here. A finished grab had already set
					// IsTakeObject false and CanTurn true.
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				// Balls 2 to 8 are dropped from the hand the same way.
				if(BolaPraia2GO.transform.parent  == MaoDireita){
					BolaPraia2GO.transform.parent  =null;
					BolaPraia2Rig.useGravity =true;
					BolaPraia2Rig.freezeRotation =false;
					BolaPraia2Rig.constraints =RigidbodyConstraints.None;
					BolaPraia2Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia2TemDono =false;
					StartCoroutine(ParentNullBolaPraia2());
					PegouBolaPraia2 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia3GO.transform.parent  == MaoDireita){
					BolaPraia3GO.transform.parent  =null;
					BolaPraia3Rig.useGravity =true;
					BolaPraia3Rig.freezeRotation =false;
					BolaPraia3Rig.constraints =RigidbodyConstraints.None;
					BolaPraia3Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia3TemDono =false;
					StartCoroutine(ParentNullBolaPraia3());
					PegouBolaPraia3 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia4GO.transform.parent  == MaoDireita){
					BolaPraia4GO.transform.parent  =null;
					BolaPraia4Rig.useGravity =true;
					BolaPraia4Rig.freezeRotation =false;
					BolaPraia4Rig.constraints =RigidbodyConstraints.None;
					BolaPraia4Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia4TemDono =false;
					StartCoroutine(ParentNullBolaPraia4());
					PegouBolaPraia4 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia5GO.transform.parent  == MaoDireita){
					BolaPraia5GO.transform.parent  =null;
					BolaPraia5Rig.useGravity =true;
					BolaPraia5Rig.freezeRotation =false;
					BolaPraia5Rig.constraints =RigidbodyConstraints.None;
					BolaPraia5Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia5TemDono =false;
					StartCoroutine(ParentNullBolaPraia5());
					PegouBolaPraia5 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia6GO.transform.parent  == MaoDireita){
					BolaPraia6GO.transform.parent  =null;
					BolaPraia6Rig.useGravity =true;
					BolaPraia6Rig.freezeRotation =false;
					BolaPraia6Rig.constraints =RigidbodyConstraints.None;
					BolaPraia6Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia6TemDono =false;
					StartCoroutine(ParentNullBolaPraia6());
					PegouBolaPraia6 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia7GO.transform.parent  == MaoDireita){
					BolaPraia7GO.transform.parent  =null;
					BolaPraia7Rig.useGravity =true;
					BolaPraia7Rig.freezeRotation =false;
					BolaPraia7Rig.constraints =RigidbodyConstraints.None;
					BolaPraia7Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia7TemDono =false;
					StartCoroutine(ParentNullBolaPraia7());
					PegouBolaPraia7 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia8GO.transform.parent  == MaoDireita){
					BolaPraia8GO.transform.parent  =null;
					BolaPraia8Rig.useGravity =true;
					BolaPraia8Rig.freezeRotation =false;
					BolaPraia8Rig.constraints =RigidbodyConstraints.None;
					BolaPraia8Rig.velocity= DropObject.transform.forward*5;
					BallsCheckStatusPractice.BolaPraia8TemDono =false;
					StartCoroutine(ParentNullBolaPraia8());
					PegouBolaPraia8 =false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
			}
		}
		//Finish
		if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) {
			// Disabling the component stops FixedUpdate. Coroutines that are already running are
			// not stopped by this.
			this.enabled = false;
		}
	}
	//Ignore Collision BolaPraia
	public virtual void  ParentBolaPraia (){
		Physics.IgnoreCollision(PeitoGO,BolaPraiaCol);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraiaCol);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraiaCol);
		Physics.IgnoreCollision(HeadGO,BolaPraiaCol);
	}
	/// <summary>
	/// The same collision switch for balls 2 to 8, each with its own collider.
	/// </summary>
	public virtual void  ParentBolaPraia2 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia2Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia2Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia2Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia2Col);
	}
	public virtual void  ParentBolaPraia3 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia3Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia3Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia3Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia3Col);
	}
	public virtual void  ParentBolaPraia4 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia4Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia4Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia4Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia4Col);
	}
	public virtual void  ParentBolaPraia5 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia5Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia5Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia5Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia5Col);
	}
	public virtual void  ParentBolaPraia6 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia6Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia6Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia6Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia6Col);
	}
	public virtual void  ParentBolaPraia7 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia7Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia7Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia7Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia7Col);
	}
	public virtual void  ParentBolaPraia8 (){
		Physics.IgnoreCollision(PeitoGO,BolaPraia8Col);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia8Col);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia8Col);
		Physics.IgnoreCollision(HeadGO,BolaPraia8Col);
	}
	/// <summary>
	/// Started whenever ball 1 is thrown or dropped. After the short wait it turns the body
	/// collisions back on, then waits until FixedUpdate reports the ball 1.5 units or more away
	/// before flagging it as damaging. Example: a ball thrown at 30 units/second from half a unit
	/// away clears the remaining 1 unit in about 0.03 s. The distance only updates while the match
	/// runs.
	/// </summary>
	public virtual IEnumerator  ParentNullBolaPraia (){
		// Waits at least until a later frame, so the collisions come back only after the
		// unparenting and launch have taken effect.
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraiaCol,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraiaCol,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraiaCol,false);
		Physics.IgnoreCollision(HeadGO,BolaPraiaCol,false);
		while (DistanceBolaPraiaSecure< 1.5f) {
			yield return null;
		}
		//Tomar Pancada Triggertouch
		BallsCheckStatusPractice.BolaPraiaCauseDanos =true;
	}
	/// <summary>
	/// Balls 2 to 8 follow the same release steps, each reading its own distance field and setting
	/// its own damage flag.
	/// </summary>
	public virtual IEnumerator  ParentNullBolaPraia2 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia2Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia2Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia2Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia2Col,false);
		while (DistanceBolaPraia2Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia2CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia3 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia3Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia3Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia3Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia3Col,false);
		while (DistanceBolaPraia3Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia3CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia4 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia4Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia4Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia4Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia4Col,false);
		while (DistanceBolaPraia4Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia4CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia5 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia5Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia5Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia5Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia5Col,false);
		while (DistanceBolaPraia5Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia5CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia6 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia6Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia6Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia6Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia6Col,false);
		while (DistanceBolaPraia6Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia6CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia7 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia7Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia7Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia7Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia7Col,false);
		while (DistanceBolaPraia7Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia7CauseDanos =true;
	}
	public virtual IEnumerator  ParentNullBolaPraia8 (){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO,BolaPraia8Col,false);
		Physics.IgnoreCollision(BracoDireitoGO,BolaPraia8Col,false);
		Physics.IgnoreCollision(BracoEsquerdoGO,BolaPraia8Col,false);
		Physics.IgnoreCollision(HeadGO,BolaPraia8Col,false);
		while (DistanceBolaPraia8Secure< 1.5f) {
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia8CauseDanos =true;
	}
	//Coroutine
	public virtual IEnumerator  PegueObjetoCoroutine (){
		// Cleared before the first yield, so the pickup ray in the same and following steps cannot
		// start a second grab.
		CanTakeAgain =false;
		// Full-path hash, compared with the state's nameHash. Both must use the Base layer path
		// for the loop below to end.
		int CurrentAnim = Animator.StringToHash("Base.TakeObject");
		// Sets AnimationEstado to 4 after each frame until the animator is in the state. If it
		// never gets there, the coroutine waits here until the respawn branch stops it by name.
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash != CurrentAnim){
			yield return null;
			PlayerAnimationsPractice.AnimationEstado =4;
		}
		// TempoPegar only falls while TimeBoolPegueObject is true, which the ray set. With a 0.02
		// s fixed step, 9 steps bring it to 0.82 and end the wait.
		while (TempoPegar >0.83f) {
			if(LifeP1IA.Respaw)
				PlayerAnimationsPractice.AnimationEstado =21;
			yield return null;
		}
		// If a respawn is active once the wait ends, the coroutine leaves the ball alone; the
		// respawn branch has already released the claim and reset the flags.
		if(LifeP1IA.Respaw)
			yield break;
		//Conferir a bola
		if (OlheBolaPraiaBool) {
			// The ball is taken only when it has no parent. Any existing parent sends control to
			// the abort path below.
			if(BolaPraiaGO.transform.parent == null  ){
				// The ball is parented before ParentBolaPraia switches off its contacts with the
				// body.
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				TimeBoolPegueObject =false;
				BolaPraiaRig.drag  =0.5f;
				// The position is local to MaoDireita, so the ball follows the hand as it
				// animates.
				BolaPraiaGO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				// Replacing the Euler angles with zeros leaves an identity local rotation, so the
				// ball is aligned with the hand.
				var quaternion = BolaPraiaGO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraiaGO.transform.localRotation=quaternion;
				// Turning gravity off and freezing all axes stops the physics step from moving the
				// ball out of the hand.
				BolaPraiaRig.useGravity =false;
				BolaPraiaRig.freezeRotation =true;
				BolaPraiaRig.constraints =RigidbodyConstraints.FreezeAll;
				// With Pegou true, the pickup ray refuses any further grab until a throw or
				// respawn clears it.
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				// Clearing the look flag stops FixedUpdate from turning the player, and together
				// with CanTurn above it hands turning back to movement.
				OlheBolaPraiaBool =false;
				PegouBolaPraia =true;
				//Disable Anim
				CheckTakeBolaPraia =false;
				// CanWalkWithObject becomes true 0.1 s later.
				StartCoroutine(CallCanWalkWithObject());
				// Reapplies the offset every frame for as long as the ball stays parented. A throw
				// or drop unparents it, which ends the loop and the coroutine, so the checks for
				// the later balls never run after a successful grab.
				while (BolaPraiaGO.transform.parent == MaoDireita) {
					BolaPraiaGO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			// Abort path: the grab is undone, AnimationEstado is set to 21, the timer is reset,
			// and the ray is re-enabled after 0.1 s.
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraiaBool =false;
			BolaPraiaRig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia =false;
			TimeBoolPegueObject =false;
			// Without this reset, the next grab would start from the partly spent timer and reach
			// 0.83 early.
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia ) {
			// Runs if the grab flag for this ball is still set after the checks above. It waits
			// for TempoPegar to reach 0.2, which only happens while TimeBoolPegueObject is true,
			// and then clears the grab the same way if the ball is not in the hand.
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraiaGO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraiaBool =false;
				BolaPraiaRig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 2
		if (OlheBolaPraia2Bool) {
			// Balls 2 to 8 repeat the same grab, abort and fallback steps with their own fields,
			// in numeric order.
			if(BolaPraia2GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				TimeBoolPegueObject =false;
				BolaPraia2Rig.drag  =0.5f;
				BolaPraia2GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia2GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia2GO.transform.localRotation=quaternion;
				BolaPraia2Rig.useGravity =false;
				BolaPraia2Rig.freezeRotation =true;
				BolaPraia2Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia2Bool =false;
				PegouBolaPraia2 =true;
				//Disable Anim
				CheckTakeBolaPraia2 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia2GO.transform.parent == MaoDireita) {
					BolaPraia2GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia2Bool =false;
			BolaPraia2Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia2 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia2 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia2GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia2Bool =false;
				BolaPraia2Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia2 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 3
		if (OlheBolaPraia3Bool) {
			if(BolaPraia3GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				TimeBoolPegueObject =false;
				BolaPraia3Rig.drag  =0.5f;
				BolaPraia3GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia3GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia3GO.transform.localRotation=quaternion;
				BolaPraia3Rig.useGravity =false;
				BolaPraia3Rig.freezeRotation =true;
				BolaPraia3Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia3Bool =false;
				PegouBolaPraia3 =true;
				//Disable Anim
				CheckTakeBolaPraia3 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia3GO.transform.parent == MaoDireita) {
					BolaPraia3GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia3Bool =false;
			BolaPraia3Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia3 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia3 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia3GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia3Bool =false;
				BolaPraia3Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia3 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 4
		if (OlheBolaPraia4Bool) {
			if(BolaPraia4GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				TimeBoolPegueObject =false;
				BolaPraia4Rig.drag  =0.5f;
				BolaPraia4GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia4GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia4GO.transform.localRotation=quaternion;
				BolaPraia4Rig.useGravity =false;
				BolaPraia4Rig.freezeRotation =true;
				BolaPraia4Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia4Bool =false;
				PegouBolaPraia4 =true;
				//Disable Anim
				CheckTakeBolaPraia4 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia4GO.transform.parent == MaoDireita) {
					BolaPraia4GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia4Bool =false;
			BolaPraia4Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia4 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia4 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia4GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia4Bool =false;
				BolaPraia4Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia4 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 5
		if (OlheBolaPraia5Bool) {
			if(BolaPraia5GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				TimeBoolPegueObject =false;
				BolaPraia5Rig.drag  =0.5f;
				BolaPraia5GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia5GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia5GO.transform.localRotation=quaternion;
				BolaPraia5Rig.useGravity =false;
				BolaPraia5Rig.freezeRotation =true;
				BolaPraia5Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia5Bool =false;
				PegouBolaPraia5 =true;
				//Disable Anim
				CheckTakeBolaPraia5 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia5GO.transform.parent == MaoDireita) {
					BolaPraia5GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia5Bool =false;
			BolaPraia5Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia5 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia5 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia5GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia5Bool =false;
				BolaPraia5Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia5 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 6
		if (OlheBolaPraia6Bool) {
			if(BolaPraia6GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				TimeBoolPegueObject =false;
				BolaPraia6Rig.drag  =0.5f;
				BolaPraia6GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia6GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia6GO.transform.localRotation=quaternion;
				BolaPraia6Rig.useGravity =false;
				BolaPraia6Rig.freezeRotation =true;
				BolaPraia6Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia6Bool =false;
				PegouBolaPraia6 =true;
				//Disable Anim
				CheckTakeBolaPraia6 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia6GO.transform.parent == MaoDireita) {
					BolaPraia6GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia6Bool =false;
			BolaPraia6Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia6 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia6 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia6GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia6Bool =false;
				BolaPraia6Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia6 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 7
		if (OlheBolaPraia7Bool) {
			if(BolaPraia7GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				TimeBoolPegueObject =false;
				BolaPraia7Rig.drag  =0.5f;
				BolaPraia7GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia7GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia7GO.transform.localRotation=quaternion;
				BolaPraia7Rig.useGravity =false;
				BolaPraia7Rig.freezeRotation =true;
				BolaPraia7Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia7Bool =false;
				PegouBolaPraia7 =true;
				//Disable Anim
				CheckTakeBolaPraia7 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia7GO.transform.parent == MaoDireita) {
					BolaPraia7GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia7Bool =false;
			BolaPraia7Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia7 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia7 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia7GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia7Bool =false;
				BolaPraia7Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia7 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
		//Olhar Bola 8
		if (OlheBolaPraia8Bool) {
			if(BolaPraia8GO.transform.parent == null  ){
				PlayerAnimationsPractice.AnimationEstado =24;
				PlayerMovementPractice.IsTakeObject =false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				TimeBoolPegueObject =false;
				BolaPraia8Rig.drag  =0.5f;
				BolaPraia8GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
				var quaternion = BolaPraia8GO.transform.localRotation;
				Vector3 euler = quaternion.eulerAngles;
				euler = new Vector3(0, 0, 0);
				quaternion.eulerAngles=euler;
				BolaPraia8GO.transform.localRotation=quaternion;
				BolaPraia8Rig.useGravity =false;
				BolaPraia8Rig.freezeRotation =true;
				BolaPraia8Rig.constraints =RigidbodyConstraints.FreezeAll;
				Pegou =true;
				//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia8Bool =false;
				PegouBolaPraia8 =true;
				//Disable Anim
				CheckTakeBolaPraia8 =false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia8GO.transform.parent == MaoDireita) {
					BolaPraia8GO.transform.localPosition =new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			//Anti Exploit
			PlayerMovementPractice.IsTakeObject =false;
			PlayerMovementPractice.CanTurn =true;
			OlheBolaPraia8Bool =false;
			BolaPraia8Rig.drag  =0.5f;
			PlayerAnimationsPractice.AnimationEstado =21;
			CheckTakeBolaPraia8 =false;
			TimeBoolPegueObject =false;
			TempoPegar =1;
			yield return new WaitForSeconds(0.1f);
			CanTakeAgain =true;
		}
		//Se entrou no contato em clima de duvida
		if (CheckTakeBolaPraia8 ) {
			while (TempoPegar >0.2f) {
				yield return null;
			}
			//Bola praia
			if(BolaPraia8GO.transform.parent != MaoDireita){
				PlayerMovementPractice.IsTakeObject =false;
				PlayerMovementPractice.CanTurn =true;
				OlheBolaPraia8Bool =false;
				BolaPraia8Rig.drag  =0.5f;
				PlayerAnimationsPractice.AnimationEstado =21;
				CheckTakeBolaPraia8 =false;
				TimeBoolPegueObject =false;
				TempoPegar =1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain =true;
			}
		}
	}
	
	/// <summary>
	/// Performs a throw. It sets AnimationEstado to 6 and waits for TempoLancar to reach 0.79, then
	/// launches every ball whose Pegou flag is set and counts the throw once on the match
	/// controller. Afterwards it clears the throw state, and it re-enables grabbing 0.1 s after the
	/// ThrowObject animation ends.
	/// </summary>
	public virtual IEnumerator  LanceObjetoCoroutine (){
		// Full-path hash used at the end to wait until the throw animation has finished.
		int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
		PlayerAnimationsPractice.AnimationEstado =6;
		// TempoLancar is lowered in FixedUpdate while LanceObjeto is true; with a 0.02 s step, 11
		// steps take it to 0.78 and end the wait.
		while (TempoLancar >0.79f) {
			yield return null;
		}
		// A respawn during the wind-up abandons the throw. The respawn branch has already dropped
		// the ball and cleared the throw flags.
		if(LifeP1IA.Respaw)
			yield break;
		//Lance para bola
		if (PegouBolaPraia ) {
			// Unfreezing lets the velocity set next move the ball. Gravity is switched back on
			// further down, after the release bookkeeping.
			BolaPraiaRig.freezeRotation =false;
			BolaPraiaRig.constraints =RigidbodyConstraints.None;
			// Throw speed grows with player 1's offline stamina: 100 gives 100*10/100+20 = 30, 50
			// gives 25, 0 gives the floor of 20.
			BolaPraiaRig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			// Tells the shared ball status, the ball's own BallBattleBashStatus and the match
			// controller that this ball was thrown.
			BallsCheckStatusPractice.Player1ThrowedBolaPraia =true;
			BolaPraiaGO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			// SendPlayerThrowedOneTime caps the rise of PlayerThroweds at one per throw, even if
			// more than one ball were marked as held. It is cleared at the end of this coroutine.
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			// The sound choice follows the mapping given on the clip fields.
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound1);
			//Set free Main Ball
			BallsCheckStatusPractice.BolaPraiaTemDono =false;
			// Body collisions come back after a short wait, and the damage flag is set only once
			// the ball is 1.5 units away, not while it is still beside the player.
			StartCoroutine(ParentNullBolaPraia());
			BolaPraiaRig.useGravity =true;
			//Dont Carry Bola anymore
			PegouBolaPraia =false;
			// Unparenting ends the hold loop in PegueObjetoCoroutine, which stops pinning the ball
			// to the hand.
			BolaPraiaGO.transform.parent =null;
		}
		//Lance 2
		if (PegouBolaPraia2) {
			// Balls 2 to 8 are thrown the same way; only their status flags, colliders and sound
			// differ.
			BolaPraia2Rig.freezeRotation =false;
			BolaPraia2Rig.constraints =RigidbodyConstraints.None;
			BolaPraia2Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia2 =true;
			BolaPraia2GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound2);
			BallsCheckStatusPractice.BolaPraia2TemDono =false;
			StartCoroutine(ParentNullBolaPraia2());
			BolaPraia2Rig.useGravity =true;
			PegouBolaPraia2 =false;
			BolaPraia2GO.transform.parent =null;
		}
		//Lance 3
		if (PegouBolaPraia3 ) {
			BolaPraia3Rig.freezeRotation =false;
			BolaPraia3Rig.constraints =RigidbodyConstraints.None;
			BolaPraia3Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia3 =true;
			BolaPraia3GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound3);
			BallsCheckStatusPractice.BolaPraia3TemDono =false;
			StartCoroutine(ParentNullBolaPraia3());
			BolaPraia3Rig.useGravity =true;
			PegouBolaPraia3 =false;
			BolaPraia3GO.transform.parent =null;
		}
		//Lance 4
		if (PegouBolaPraia4 ) {
			BolaPraia4Rig.freezeRotation =false;
			BolaPraia4Rig.constraints =RigidbodyConstraints.None;
			BolaPraia4Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia4 =true;
			BolaPraia4GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound4);
			BallsCheckStatusPractice.BolaPraia4TemDono =false;
			StartCoroutine(ParentNullBolaPraia4());
			BolaPraia4Rig.useGravity =true;
			PegouBolaPraia4 =false;
			BolaPraia4GO.transform.parent =null;
		}
		//Lance 5
		if (PegouBolaPraia5){
			BolaPraia5Rig.freezeRotation =false;
			BolaPraia5Rig.constraints =RigidbodyConstraints.None;
			BolaPraia5Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia5 =true;
			BolaPraia5GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound1);
			BallsCheckStatusPractice.BolaPraia5TemDono =false;
			StartCoroutine(ParentNullBolaPraia5());
			BolaPraia5Rig.useGravity =true;
			PegouBolaPraia5 =false;
			BolaPraia5GO.transform.parent =null;
		}
		//Lance 6
		if (PegouBolaPraia6) {
			BolaPraia6Rig.freezeRotation =false;
			BolaPraia6Rig.constraints =RigidbodyConstraints.None;
			BolaPraia6Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia6 =true;
			BolaPraia6GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound2);
			BallsCheckStatusPractice.BolaPraia6TemDono =false;
			StartCoroutine(ParentNullBolaPraia6());
			BolaPraia6Rig.useGravity =true;
			PegouBolaPraia6 =false;
			BolaPraia6GO.transform.parent =null;
		}
		//Lance 7
		if (PegouBolaPraia7 ) {
			BolaPraia7Rig.freezeRotation =false;
			BolaPraia7Rig.constraints =RigidbodyConstraints.None;
			BolaPraia7Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia7 =true;
			BolaPraia7GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound3);
			BallsCheckStatusPractice.BolaPraia7TemDono =false;
			StartCoroutine(ParentNullBolaPraia7());
			BolaPraia7Rig.useGravity =true;
			PegouBolaPraia7 =false;
			BolaPraia7GO.transform.parent =null;
		}
		//Lance 8
		if (PegouBolaPraia8) {
			BolaPraia8Rig.freezeRotation =false;
			BolaPraia8Rig.constraints =RigidbodyConstraints.None;
			BolaPraia8Rig.velocity= MaoDireitaLanca.transform.forward*(StaminaP1Practice.AtualStamina*10/100 +20);
			BallsCheckStatusPractice.Player1ThrowedBolaPraia8 =true;
			BolaPraia8GO.GetComponent<BallBattleBashStatus>().CheckContact =true;
			GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupDistances =true;
			if(!SendPlayerThrowedOneTime){
				//Dont Repeat Again
				SendPlayerThrowedOneTime =true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerThroweds +=1;
			}
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode ==1)
				ThisAudioSource.PlayOneShot(AttackSound);
			else
				ThisAudioSource.PlayOneShot(AttackSound4);
			BallsCheckStatusPractice.BolaPraia8TemDono =false;
			StartCoroutine(ParentNullBolaPraia8());
			BolaPraia8Rig.useGravity =true;
			PegouBolaPraia8 =false;
			BolaPraia8GO.transform.parent =null;
		}
		//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
		CanWalkWithObject =false;

		// With Pegou false, the ray can grab again once CanTakeAgain comes back below.
		Pegou =false;
		yield return new WaitForSeconds(0.1f);
		// For these 0.1 s, FixedUpdate keeps lowering TempoLancar. Resetting it to exactly 1 right
		// after is what lets the next throw start this coroutine again, since it is only started
		// when the timer equals 1.
		LanceObjeto =false;
		TempoPegar =1;
		TempoLancar =1;
		// Waits while the animator is still in ThrowObject. If it never entered that state, the
		// loop ends at once.
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim){
			yield return null;
		}
		yield return new WaitForSeconds(0.1f);
		// Cleared only after the animation has ended, so each throw adds exactly one to
		// PlayerThroweds.
		SendPlayerThrowedOneTime =false;
		CanTakeAgain =true;
	}
	//Corrotinas
	//Sistema de nao virar e correr. (metodo de animacao de correr sempre da frente)
	public virtual  IEnumerator  RestoreMovementAfterRespaw (){
		while (LifeP1IA.Respaw) {
			yield return null;
		}
		PlayerMovementPractice.IsTakeObject =false;
		PlayerMovementPractice.CanTurn =true;
		CanTakeAgain =true;
	}
	//Corrotinas RestorePlay (voltar a mover objetos caso o player atual seja resetado antes de chepgar no final do tempo de segurar)
	public virtual  IEnumerator  RestoreMovementAfterRespaw2() {
		while (LifeP1IA.Respaw) {
			yield return null;
		}
		CanTakeAgain =true;
	}
	/// <summary>
	/// Sets CanWalkWithObject 0.1 s after a successful grab. A throw and every respawn step set it
	/// back to false.
	/// </summary>
	public virtual  IEnumerator  CallCanWalkWithObject() {
		yield return new WaitForSeconds(0.1f);
		CanWalkWithObject =true;
	}
	/// <summary>
	/// Works with the one-time flag in FixedUpdate. Clearing the flag when the respawn ends lets
	/// the next respawn start a new copy, and CanTakeAgain, held false through the respawn, is
	/// given back.
	/// </summary>
	public virtual  IEnumerator  RestoreMovementAfterRespawWithoutObject() {
		while (LifeP1IA.Respaw) {
			yield return null;
		}
		RestoreCanTakeAgainOneTime =false;
		CanTakeAgain =true;
	}
}
