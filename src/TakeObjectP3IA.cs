/*
 * Drives an AI player's cycle of claiming, holding and throwing eight balls that Start finds by
 * name. FixedUpdate measures distances, turns toward the nearest other AI player while a ball is
 * held or toward a targeted ball below y 0 otherwise, and casts a short ray that claims a free
 * ball and starts PegueObjetoCoroutine. That coroutine parents the ball to the hand;
 * CallCanWalkWithObject then sets LanceObjeto, making FixedUpdate start LanceObjetoCoroutine,
 * which releases it. Timers counted down in FixedUpdate gate both coroutines, and a respawn drops
 * the ball and resets the grab and throw state. The [RPC] methods repeat single steps without
 * timers.
 */
using UnityEngine;
using System.Collections;
[System.Serializable] 
public class TakeObjectP3IA : MonoBehaviour {
	
	/// <summary>
	/// Target flags, one per ball, naming the ball the look-at-ball block in FixedUpdate turns
	/// toward; while nothing is held, FixedUpdate moves the flag from one ball to the previous one
	/// when the targeted ball rises above y 0.9 or when any ball has a parent.
	/// </summary>
	public bool PegueBolaPraiaIA;
	public bool PegueBolaPraia2IA;
	public bool PegueBolaPraia3IA;
	public bool PegueBolaPraia4IA;
	public bool PegueBolaPraia5IA;
	public bool PegueBolaPraia6IA;
	public bool PegueBolaPraia7IA;
	public bool PegueBolaPraia8IA;
	/// <summary>
	/// Written on each fixed step while a ball is held and no respawn runs: the three player
	/// distances in ascending order, so element 0 is the nearest.
	/// </summary>
	public float[] PlayersDistances;
	/// <summary>
	/// A missing or destroyed player here counts as 10000 units away in FixedUpdate, and its
	/// direction vector stays zero.
	/// </summary>
	public GameObject PlayerIA1GO;
	public GameObject PlayerIA2GO;
	public GameObject PlayerIA3GO;
	/// <summary>
	/// Last rotation toward the nearest player; only its yaw is copied into this player's rotation.
	/// </summary>
	public Quaternion PlayerQuat;
	/// <summary>
	/// After the comparisons in FixedUpdate at most one of these is true; they are set on steps
	/// while a ball is held and cleared on steps while none is.
	/// </summary>
	public bool OlhePlayerIA1Bool;
	public bool OlhePlayerIA2Bool;
	public bool OlhePlayerIA3Bool;
	/// <summary>
	/// Static gate for turning toward a ball: FixedUpdate clears it on every step spent facing a
	/// player, and in this class only Start, LanceObjetoCoroutine and RestoreMovementAfterRespaw2
	/// set it again.
	/// </summary>
	public static bool CanLookAgain;
	public bool SendColidoObjectsOneTime;

	public AudioSource ThisAudioSource;
	/// <summary>
	/// LanceObjetoCoroutine plays AttackSound on every throw when gameMode is 1; otherwise the clip
	/// depends on the ball: balls 1 and 5 use AttackSound4, 2 and 6 AttackSound3, 3 and 7
	/// AttackSound2, 4 and 8 AttackSound1.
	/// </summary>
	public AudioClip AttackSound;
	public AudioClip AttackSound1;
	public AudioClip AttackSound2;
	public AudioClip AttackSound3;
	public AudioClip AttackSound4;
	/// <summary>
	/// True while this player holds that ball in MaoDireita: set by the attach step of
	/// PegueObjetoCoroutine, cleared by a throw or a respawn drop; LanceObjetoCoroutine throws each
	/// ball whose flag is set.
	/// </summary>
	public bool PegouBolaPraia;
	public bool PegouBolaPraia2;
	public bool PegouBolaPraia3;
	public bool PegouBolaPraia4;
	public bool PegouBolaPraia5;
	public bool PegouBolaPraia6;
	public bool PegouBolaPraia7;
	public bool PegouBolaPraia8;
	/// <summary>
	/// Ball distances refreshed in FixedUpdate whether or not the ray hits; the ParentNullBolaPraia
	/// coroutines poll them. For a ball missing from the scene the value is not refreshed and keeps
	/// its last reading, zero before the first.
	/// </summary>
	float DistanceBolaPraiaSecure;
	float DistanceBolaPraia2Secure;
	float DistanceBolaPraia3Secure;
	float DistanceBolaPraia4Secure;
	float DistanceBolaPraia5Secure;
	float DistanceBolaPraia6Secure;
	float DistanceBolaPraia7Secure;
	float DistanceBolaPraia8Secure;
	public bool ColididoBolaPraia;
	public bool ColididoBolaPraia2;
	public bool ColididoBolaPraia3;
	public bool ColididoBolaPraia4;
	public bool ColididoBolaPraia5;
	public bool ColididoBolaPraia6;
	public bool ColididoBolaPraia7;
	public bool ColididoBolaPraia8;
	/// <summary>
	/// Set with the matching OlheBolaPraia flag when the ray claims a ball; PegueObjetoCoroutine
	/// clears it on attach or cancel, and if it is still set without the look flag, waits for
	/// TempoPegar 0.2 before checking the ball once more.
	/// </summary>
	public bool CheckTakeBolaPraia;
	public bool CheckTakeBolaPraia2;
	public bool CheckTakeBolaPraia3;
	public bool CheckTakeBolaPraia4;
	public bool CheckTakeBolaPraia5;
	public bool CheckTakeBolaPraia6;
	public bool CheckTakeBolaPraia7;
	public bool CheckTakeBolaPraia8;
	/// <summary>
	/// While true, FixedUpdate lowers TempoPegar each fixed step; it stays true from a ray claim
	/// until the attach or cancel in PegueObjetoCoroutine, or until a respawn step.
	/// </summary>
	public bool TimeBoolPegueObject;
		
	/// <summary>
	/// Cached by Start and never reassigned in this class; much of the code below reads them
	/// without a null check, so the eight balls must remain in the scene.
	/// </summary>
	GameObject BolaPraiaGO;
	GameObject BolaPraia2GO;
	GameObject BolaPraia3GO;
	GameObject BolaPraia4GO;
	GameObject BolaPraia5GO;
	GameObject BolaPraia6GO;
	GameObject BolaPraia7GO;
	GameObject BolaPraia8GO;
	/// <summary>
	/// Rigidbodies whose drag switches between 10 while a claim is pending and 0.5 otherwise, and
	/// whose gravity and motion are switched off while held.
	/// </summary>
	Rigidbody BolaPraiaRig;
	Rigidbody BolaPraia2Rig;
	Rigidbody BolaPraia3Rig;
	Rigidbody BolaPraia4Rig;
	Rigidbody BolaPraia5Rig;
	Rigidbody BolaPraia6Rig;
	Rigidbody BolaPraia7Rig;
	Rigidbody BolaPraia8Rig;
	/// <summary>
	/// Colliders toggled against the four body colliders by the ParentBolaPraia and
	/// ParentNullBolaPraia methods.
	/// </summary>
	Collider BolaPraiaCol;
	Collider BolaPraia2Col;
	Collider BolaPraia3Col;
	Collider BolaPraia4Col;
	Collider BolaPraia5Col;
	Collider BolaPraia6Col;
	Collider BolaPraia7Col;
	Collider BolaPraia8Col;
	/// <summary>
	/// Scratch rotation toward the targeted ball; only its yaw is applied.
	/// </summary>
	public Quaternion OlheBolaPraia;
	/// <summary>
	/// Pending-claim flags, set when the ray claims that ball: PegueObjetoCoroutine reads them to
	/// pick the ball to attach, and the respawn reset reads them to undo the claim.
	/// </summary>
	public bool OlheBolaPraiaBool;
	public bool OlheBolaPraia2Bool;
	public bool OlheBolaPraia3Bool;
	public bool OlheBolaPraia4Bool;
	public bool OlheBolaPraia5Bool;
	public bool OlheBolaPraia6Bool;
	public bool OlheBolaPraia7Bool;
	public bool OlheBolaPraia8Bool;
	/// <summary>
	/// Body colliders the held ball is made to ignore by the ParentBolaPraia methods and that
	/// collide with it again once the ParentNullBolaPraia coroutines run.
	/// </summary>
	public Collider PeitoGO;
	public Collider BracoDireitoGO;
	public Collider BracoEsquerdoGO;
	public Collider HeadGO;
	/// <summary>
	/// Origin and forward direction of the 0.35-unit pickup ray.
	/// </summary>
	public Transform RayTrans;
	/// <summary>
	/// Its forward sets the direction of the 5-units-per-second drop used by the respawn reset and
	/// the Drop Network methods.
	/// </summary>
	public Transform DropObject;
	/// <summary>
	/// Its forward sets the throw direction in LanceObjetoCoroutine and the Throw Network methods.
	/// </summary>
	public Transform MaoDireitaLanca;
	/// <summary>
	/// Hand the held ball is parented to; the code treats a ball whose parent is MaoDireita as held
	/// by this player.
	/// </summary>
	public Transform MaoDireita;
	/// <summary>
	/// Used only to wait for the throw animation state to end in LanceObjetoCoroutine.
	/// </summary>
	public Animator PlayerAnimator;
	
	/// <summary>
	/// Hit data of the pickup ray, overwritten by each Raycast.
	/// </summary>
	public RaycastHit Colidido;
	/// <summary>
	/// Countdown timers starting at 1 and lowered by fixedDeltaTime in FixedUpdate: TempoPegar
	/// while TimeBoolPegueObject is set, TempoLancar while LanceObjeto is true. Coroutines wait for
	/// 0.83 and 0.2 when taking and 0.79 when throwing; TempoPegar returns to 1 on a cancelled
	/// grab, and both return to 1 after a throw and on each respawn step.
	/// </summary>
	public float TempoPegar = 1;
	public float TempoLancar = 1;
	/// <summary>
	/// Static boxed bool: FixedUpdate treats it as set only when it holds a bool that is true.
	/// CallCanWalkWithObject sets it to begin a throw; LanceObjetoCoroutine and the respawn reset
	/// clear it.
	/// </summary>
	public static object LanceObjeto;
	/// <summary>
	/// Static: true from the attach step until the throw or a respawn clears it. It selects between
	/// the target-rotation branch and the face-nearest-player branch of FixedUpdate and blocks new
	/// ray claims.
	/// </summary>
	public static bool Pegou;
	/// <summary>
	/// Gate for the pickup ray: cleared when a claim starts and on each respawn step, set again
	/// after a cancelled grab, after a throw or when a respawn ends.
	/// </summary>
	public bool CanTakeAgain;

	/// <summary>
	/// Found by name in Start; FixedUpdate reads its GameOffLineControl on every step, so the
	/// object must exist.
	/// </summary>
	public GameObject GameControlOfflineGO;

	public bool SendPlayerThrowedOneTime;

	/// <summary>
	/// Static: set by CallCanWalkWithObject 0.1 s after a ball is attached, cleared on throw and on
	/// each respawn step.
	/// </summary>
	public static bool CanWalkWithObject;

	/// <summary>
	/// Makes the respawn reset start RestoreMovementAfterRespawWithoutObject once per respawn; that
	/// coroutine clears it when the respawn ends.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;

	/// <summary>
	/// Resets the shared statics and caches scene references; because the statics are shared, a
	/// second instance starting later resets them for the first as well.
	/// </summary>
	public virtual void Start(){
		CanLookAgain = true;
		CanTakeAgain = true;
		CanWalkWithObject = false;
		GameControlOfflineGO = GameObject.Find ("GameControlOffline");

		// AudioSource on this same object; LanceObjetoCoroutine plays the throw clips through it.
		ThisAudioSource = GetComponent (typeof(AudioSource)) as AudioSource;
		
		// Stored as a boxed bool so the is-bool test in FixedUpdate passes and reads false.
		LanceObjeto = false;
		Pegou = false;

		BolaPraiaGO = GameObject.Find ("BolaPraia");
		BolaPraia2GO = GameObject.Find ("BolaPraia2");
		BolaPraia3GO = GameObject.Find ("BolaPraia3");
		BolaPraia4GO = GameObject.Find ("BolaPraia4");
		BolaPraia5GO = GameObject.Find ("BolaPraia5");
		BolaPraia6GO = GameObject.Find ("BolaPraia6");
		BolaPraia7GO = GameObject.Find ("BolaPraia7");
		BolaPraia8GO = GameObject.Find ("BolaPraia8");
		// Each lookup calls GetComponent on GameObject.Find's result directly, and Find returns
		// null when no active object has the name, so all eight balls must exist and be active
		// when Start runs.
		BolaPraiaRig = GameObject.Find ("BolaPraia").GetComponent<Rigidbody> ();
		BolaPraia2Rig = GameObject.Find ("BolaPraia2").GetComponent<Rigidbody> ();
		BolaPraia3Rig = GameObject.Find ("BolaPraia3").GetComponent<Rigidbody> ();
		BolaPraia4Rig = GameObject.Find ("BolaPraia4").GetComponent<Rigidbody> ();
		BolaPraia5Rig = GameObject.Find ("BolaPraia5").GetComponent<Rigidbody> ();
		BolaPraia6Rig = GameObject.Find ("BolaPraia6").GetComponent<Rigidbody> ();
		BolaPraia7Rig = GameObject.Find ("BolaPraia7").GetComponent<Rigidbody> ();
		BolaPraia8Rig = GameObject.Find ("BolaPraia8").GetComponent<Rigidbody> ();
		BolaPraiaCol = GameObject.Find ("BolaPraia").GetComponent<Collider> ();
		BolaPraia2Col = GameObject.Find ("BolaPraia2").GetComponent<Collider> ();
		BolaPraia3Col = GameObject.Find ("BolaPraia3").GetComponent<Collider> ();
		BolaPraia4Col = GameObject.Find ("BolaPraia4").GetComponent<Collider> ();
		BolaPraia5Col = GameObject.Find ("BolaPraia5").GetComponent<Collider> ();
		BolaPraia6Col = GameObject.Find ("BolaPraia6").GetComponent<Collider> ();
		BolaPraia7Col = GameObject.Find ("BolaPraia7").GetComponent<Collider> ();
		BolaPraia8Col = GameObject.Find ("BolaPraia8").GetComponent<Collider> ();
	}
	
	/// <summary>
	/// Per-step logic in a fixed order: distances and directions first, then either rotating the
	/// ball targets or facing the nearest player, then facing a targeted ball, and finally, while
	/// the match runs, timers, the pickup ray or the respawn reset. The distances computed first
	/// are the ones the ParentNullBolaPraia coroutines poll.
	/// </summary>
	public virtual void FixedUpdate (){
		//distancia do player IA
		float DistancePlayerIA1;
		float DistancePlayerIA2;
		float DistancePlayerIA3;
		//pegando a posição relativa(positiva ou negativa) do mesmo mas precisamos disso para saber que lado esse player está comparado a este player
		Vector3 relativePositionPlayerIA1Give = Vector3.zero;
		Vector3 relativePositionPlayerIA2Give = Vector3.zero;
		Vector3 relativePositionPlayerIA3Give = Vector3.zero;
		//Aqui colocamos caso esse player morra ele força a distancia ser maxima entre ele e o outro player
		if(PlayerIA1GO){DistancePlayerIA1 = Vector3.Distance (this.transform.position, PlayerIA1GO.transform.position); relativePositionPlayerIA1Give = -(PlayerIA1GO.transform.position - this.transform.position);}else DistancePlayerIA1 = 10000;
		//Faz o mesmo para os outros 2 players
		if(PlayerIA2GO){DistancePlayerIA2 = Vector3.Distance (this.transform.position, PlayerIA2GO.transform.position); relativePositionPlayerIA2Give = -(PlayerIA2GO.transform.position - this.transform.position);}else DistancePlayerIA2 = 10000;
		if(PlayerIA3GO){DistancePlayerIA3 = Vector3.Distance (this.transform.position, PlayerIA3GO.transform.position); relativePositionPlayerIA3Give = -(PlayerIA3GO.transform.position - this.transform.position);}else DistancePlayerIA3 = 10000;
		//Pegando distancia das bolas do mar entre player nessa condição tem que pegar o Secure porque a distancia do normal depende também do ray para bolas proximas
		//entao ele desativa o uso do ray.
		if(BolaPraiaGO)DistanceBolaPraiaSecure = Vector3.Distance (this.transform.position, BolaPraiaGO.transform.position);
		if(BolaPraia2GO)DistanceBolaPraia2Secure = Vector3.Distance (this.transform.position, BolaPraia2GO.transform.position);
		if(BolaPraia3GO)DistanceBolaPraia3Secure = Vector3.Distance (this.transform.position, BolaPraia3GO.transform.position);
		if(BolaPraia4GO)DistanceBolaPraia4Secure = Vector3.Distance (this.transform.position, BolaPraia4GO.transform.position);
		if(BolaPraia5GO)DistanceBolaPraia5Secure = Vector3.Distance (this.transform.position, BolaPraia5GO.transform.position);
		if(BolaPraia6GO)DistanceBolaPraia6Secure = Vector3.Distance (this.transform.position, BolaPraia6GO.transform.position);
		if(BolaPraia7GO)DistanceBolaPraia7Secure = Vector3.Distance (this.transform.position, BolaPraia7GO.transform.position);
		if(BolaPraia8GO)DistanceBolaPraia8Secure = Vector3.Distance (this.transform.position, BolaPraia8GO.transform.position);
		//posição relativa a bolas do mar(refere-se sobre que lado a bola está comparado a este player)
		
		Vector3 relativePositionBolaBolaPraia = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia2 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia3 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia4 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia5 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia6 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia7 = Vector3.zero;
		Vector3 relativePositionBolaBolaPraia8 = Vector3.zero;
		// Vectors from each ball to this player; a missing ball leaves its vector at zero.
		if(BolaPraiaGO)relativePositionBolaBolaPraia = this.transform.position - BolaPraiaGO.transform.position;
		if(BolaPraia2GO)relativePositionBolaBolaPraia2 = this.transform.position - BolaPraia2GO.transform.position;
		if(BolaPraia3GO)relativePositionBolaBolaPraia3 = this.transform.position - BolaPraia3GO.transform.position;
		if(BolaPraia4GO)relativePositionBolaBolaPraia4 = this.transform.position - BolaPraia4GO.transform.position;
		if(BolaPraia5GO)relativePositionBolaBolaPraia5 = this.transform.position - BolaPraia5GO.transform.position;
		if(BolaPraia6GO)relativePositionBolaBolaPraia6 = this.transform.position - BolaPraia6GO.transform.position;
		if(BolaPraia7GO)relativePositionBolaBolaPraia7 = this.transform.position - BolaPraia7GO.transform.position;
		if(BolaPraia8GO)relativePositionBolaBolaPraia8 = this.transform.position - BolaPraia8GO.transform.position;
		// Pegou false means nothing is held, and this branch moves the ball target flags; Pegou
		// true leads to the else branch, which faces the nearest player.
		if(Pegou==false)
		{
			//Como a didinamica dos player é eles dropar a bola perto para outro player pegar depois caso a bola caia perto do player onde ele soltou a bola
			//ele iria tentar pegar a bola mesmo não tendo automaticamente eu coloco falso para ele não tentar pegar a bola enquanto não ter lançado a primeira bola que
			//soltou.
			
			if(LifeP3IA.Respaw==false){
				// && binds tighter than ||, so this block runs when ball 1 is the target and above
				// y 0.9, or whenever ball 1 has any parent, even if it is not the target. The
				// blocks run in order 1 to 8 on the same step, so shifts can chain: with ball 1
				// targeted and above 0.9 the target becomes ball 8, and if ball 8 is also above
				// 0.9 the last block moves it to ball 7. These reads assume every ball exists.
				if(PegueBolaPraiaIA && BolaPraiaGO.transform.position.y>0.9f || BolaPraiaGO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = true;
				}
				// Each block moves the target one ball down, 2 to 1, 3 to 2 and so on, with 1
				// wrapping to 8, so the flags cycle 8, 7, 6 down to 1 and back to 8.
				if(PegueBolaPraia2IA && BolaPraia2GO.transform.position.y>0.9f || BolaPraia2GO.transform.parent!=null){
					PegueBolaPraiaIA = true;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if(PegueBolaPraia3IA && BolaPraia3GO.transform.position.y>0.9f || BolaPraia3GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = true;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if(PegueBolaPraia4IA && BolaPraia4GO.transform.position.y>0.9f || BolaPraia4GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = true;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if(PegueBolaPraia5IA && BolaPraia5GO.transform.position.y>0.9f || BolaPraia5GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = true;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if(PegueBolaPraia6IA && BolaPraia6GO.transform.position.y>0.9f || BolaPraia6GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = true;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if(PegueBolaPraia7IA && BolaPraia7GO.transform.position.y>0.9f || BolaPraia7GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = true;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				// As the last block this one has the final say on the step: ball 8 having a parent
				// sets the target to ball 7 whatever the earlier blocks chose.
				if(PegueBolaPraia8IA && BolaPraia8GO.transform.position.y>0.9f || BolaPraia8GO.transform.parent!=null){
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = true;
					PegueBolaPraia8IA = false;
				}
				//Isso aqui zera para não ficar olhando para player após ter atirado os objetos afastando o player.
				OlhePlayerIA1Bool = false;
				OlhePlayerIA2Bool = false;
				OlhePlayerIA3Bool = false;
			}
		}else if(LifeP3IA.Respaw==false)
		{
			//Isso aqui ordena de acordo com o que está mais perto
			var ArrayDistancia = new UnityScript.Lang.Array(new object[]{DistancePlayerIA1,DistancePlayerIA2,DistancePlayerIA3});
			//Ordena
			ArrayDistancia.Sort();
			//transforma em float
			PlayersDistances = ArrayDistancia.ToBuiltin(typeof(float)) as float[];
			//Compara as distancias criadas anteriormente com as da array já ordenada
			//Se a distancia do player criada da comparação bater com a primeira distancia da array sabemos que esse player é o mais próximo
			//agora fica ruim já que tem que ter um if refente a cada player
			if(DistancePlayerIA1 == PlayersDistances[0]){OlhePlayerIA1Bool = true;                        OlhePlayerIA2Bool = false;                        OlhePlayerIA3Bool = false;}
			if(DistancePlayerIA2 == PlayersDistances[0]){OlhePlayerIA1Bool = false;                       OlhePlayerIA2Bool = true;                         OlhePlayerIA3Bool = false;}
			// On equal distances the later check wins, so a tie with player 3 picks player 3. With
			// all three missing, every distance is 10000, player 3 is chosen and its direction is
			// the zero vector it was initialized to.
			if(DistancePlayerIA3 == PlayersDistances[0]){OlhePlayerIA1Bool = false;                       OlhePlayerIA2Bool = false;                        OlhePlayerIA3Bool = true;}
			//Ai criamos uma condicional olhando agora para cada player criado se ele estiver mais perto criada a partir das distancias
			//entao olhamos para este player e seguimos a para bola caso ela exista(entender isso como onde o player tem que ir depois).
			if(OlhePlayerIA1Bool){
				//Calculando a rotação que a IA tem que ter para ir em direção ao player que está olhando na condicional anterior.
				PlayerQuat = Quaternion.LookRotation(relativePositionPlayerIA1Give);
				//Adiciona 180 ao Yaw(graus na vertical) do PlayerQuat para que a rede do player que vai ser pega fique virada a favor do pescador depois da bola ser pega.
				var PlayerQuat1 = PlayerQuat.eulerAngles.y + 180;
				//Agora setamos cada valor separado no componente rotation da IA planet.
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, PlayerQuat1, transform.eulerAngles.z);
				
			}
			// These facing blocks keep pitch and roll and replace only yaw. The direction points
			// from the other player to this one, so LookRotation faces away and +180 faces the
			// other player. Example: other player along +x gives a direction along -x, yaw 270;
			// 270 + 180 = 450, which Euler treats as 90, facing +x.
			if(OlhePlayerIA2Bool){
				//Calculando a rotação que a IA tem que ter para ir em direção ao player que está olhando na condicional anterior.
				PlayerQuat = Quaternion.LookRotation(relativePositionPlayerIA2Give);
				//Adiciona 180 ao Yaw(graus na vertical) do PlayerQuat para que a rede do player que vai ser pega fique virada a favor do pescador depois da bola ser pega.
				var PlayerQuat2 = PlayerQuat.eulerAngles.y + 180;
				//Agora setamos cada valor separado no componente rotation da IA planet.
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, PlayerQuat2, transform.eulerAngles.z);
			}
			if(OlhePlayerIA3Bool){
				//Calculando a rotação que a IA tem que ter para ir em direção ao player que está olhando na condicional anterior.
				PlayerQuat = Quaternion.LookRotation(relativePositionPlayerIA3Give);
				//Adiciona 180 ao Yaw(graus na vertical) do PlayerQuat para que a rede do player que vai ser pega fique virada a favor do pescador depois da bola ser pega.
				var PlayerQuat3 = PlayerQuat.eulerAngles.y + 180;
				//Agora setamos cada valor separado no componente rotation da IA planet.
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, PlayerQuat3, transform.eulerAngles.z);
			}
			// Cleared on every step spent facing a player, so the look-at-ball block below cannot
			// replace this turn while a ball is held.
			CanLookAgain = false;
		}
		//condicional para saber se alguma bola que ele queira olhar está no ar caso ela esteja ele tem que cancelar a rotação para ela para de rodar em outro a ponto
		//e ficar a todo momento rodando com minusha rotação da esquerda e direita. para contornar isso colocamos o não canlookagain que só é ativado quando ele olha
		//para um player então aqui verificamos se o player esta sem pegar um player e no momento que ele for pegar bola e olhar ela ficar o tempo todo olhando ela mesmo
		//se estiver no ar e ir direto para a mão dele
		if(LifeP3IA.Respaw==false){
		// Turns toward a targeted ball only when that ball has no parent, its y is below 0 (y >= 0
		// == false), and CanLookAgain is set. Each target flag is tested on its own, so if several
		// were set the last matching ball would decide the final rotation.
		if(PegueBolaPraiaIA==true)
			if(BolaPraiaGO.transform.parent!=MaoDireita && BolaPraiaGO.transform.parent==null)
			if(BolaPraiaGO.transform.position.y >= 0 == false && CanLookAgain==true){
				// The vector runs from ball to player, so the +180 yaw turns the player toward the
				// ball, with pitch and roll kept.
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia);
				var OlheBolaPraiaY = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraiaY, transform.eulerAngles.z);
			}
		if(PegueBolaPraia2IA==true)
			if(BolaPraia2GO.transform.parent!=MaoDireita && BolaPraia2GO.transform.parent==null)
			if(BolaPraia2GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia2);
				var OlheBolaPraia2Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia2Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia3IA==true)
			if(BolaPraia3GO.transform.parent!=MaoDireita && BolaPraia3GO.transform.parent==null)
			if(BolaPraia3GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia3);
				var OlheBolaPraia3Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia3Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia4IA==true)
			if(BolaPraia4GO.transform.parent!=MaoDireita && BolaPraia4GO.transform.parent==null)
			if(BolaPraia4GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia4);
				var OlheBolaPraia4Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia4Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia5IA==true)
			if(BolaPraia5GO.transform.parent!=MaoDireita && BolaPraia5GO.transform.parent==null)
			if(BolaPraia5GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia5);
				var OlheBolaPraia5Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia5Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia6IA==true)
			if(BolaPraia6GO.transform.parent!=MaoDireita && BolaPraia6GO.transform.parent==null)
			if(BolaPraia6GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia6);
				var OlheBolaPraia6Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia6Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia7IA==true)
			if(BolaPraia7GO.transform.parent!=MaoDireita && BolaPraia7GO.transform.parent==null)
			if(BolaPraia7GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia7);
				var OlheBolaPraia7Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia7Y, transform.eulerAngles.z);
			}
		if(PegueBolaPraia8IA==true)
			if(BolaPraia8GO.transform.parent!=MaoDireita && BolaPraia8GO.transform.parent==null)
			if(BolaPraia8GO.transform.position.y >= 0 == false && CanLookAgain==true){
				OlheBolaPraia = Quaternion.LookRotation(relativePositionBolaBolaPraia8);
				var OlheBolaPraia8Y = OlheBolaPraia.eulerAngles.y + 180;
				transform.rotation = Quaternion.Euler(transform.eulerAngles.x, OlheBolaPraia8Y, transform.eulerAngles.z);
			}
		}
		// Timers, the pickup ray and the respawn reset run only between GameOffLineStarted and
		// GameOffLineEnded; outside that window TempoPegar and TempoLancar do not change.
		if(GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted==true && 
		   GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded==false){
			// The is-bool test guards the cast of the static object; while it holds true,
			// IsThrowObject is set again on every step.
			if(LanceObjeto is bool && (bool)LanceObjeto){
				// TempoLancar counts down from 1 in fixed-step time. LanceObjetoCoroutine, started
				// on the first fixed step while TempoLancar is still 1, releases the ball once it
				// reaches 0.79, which is about 0.21 s after this starts.
				if(TempoLancar == 1)
					StartCoroutine(LanceObjetoCoroutine());
				TempoLancar -= Time.fixedDeltaTime;
				//libera para ele mudar a animação de runing para throw object porque como ta no update tem que forçar para ele não ficar a todo momento
				//atualizando a animação e não conseguir tocar a animação de throw object que nem na versão anterior do PIN RIO.
				Player3MovementIA.IsThrowObject = true;
			}
			else Player3MovementIA.IsThrowObject = false;
			//se esse time bool for true pode ficar descontando o tempo de pegar objeto.
			if(TimeBoolPegueObject==true)TempoPegar -= Time.fixedDeltaTime;
			// Respaw chooses between the pickup ray and the reset path in the else branch.
			if(LifeP3IA.Respaw==false){
				// The ray is cast only while CanTakeAgain is true and reports one hit per step, so
				// at most one ball can be claimed per step. The hit ball must have no owner and
				// not be marked as causing damage, and the player must hold nothing and not be
				// down.
				if(CanTakeAgain==true && Physics.Raycast (RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f)){
					//se o ray colidir nas bolas e fora esse player soltar objeto que a ultima bola não existe mais e ninguem estiver pegando a bola entao pode pegar a bola
					if(Colidido.transform.gameObject==BolaPraiaGO && Pegou == false && BallsCheckStatusPractice.BolaPraiaCauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraiaTemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						// A claim marks the shared owner flag, so the TemDono test rejects the
						// ball from then on; starts PegueObjetoCoroutine, which clears
						// CanTakeAgain before its first yield; starts the TempoPegar countdown;
						// and sets drag 10.
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraiaTemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia=true;
						TimeBoolPegueObject = true;
						// Drag 10 stays until the attach step sets 0.5, or the respawn reset or
						// ForgetBolaPraiaBeforeTakeNetwork restores it.
						BolaPraiaRig.drag = 10;
						OlheBolaPraiaBool = true;
					}
					// Same claim for ball 2; the blocks for balls 2 to 8 differ only in which
					// ball's fields they read and set.
					if(Colidido.transform.gameObject==BolaPraia2GO && Pegou == false && BallsCheckStatusPractice.BolaPraia2CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia2TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia2TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia2=true;
						TimeBoolPegueObject = true;
						BolaPraia2Rig.drag = 10;
						OlheBolaPraia2Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia3GO && Pegou == false && BallsCheckStatusPractice.BolaPraia3CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia3TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia3TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia3=true;
						TimeBoolPegueObject = true;
						BolaPraia3Rig.drag = 10;
						OlheBolaPraia3Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia4GO && Pegou == false && BallsCheckStatusPractice.BolaPraia4CauseDanos==false
					   && BallsCheckStatusPractice.BolaPraia4TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia4TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia4=true;
						TimeBoolPegueObject = true;
						BolaPraia4Rig.drag = 10;
						OlheBolaPraia4Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia5GO && Pegou == false && BallsCheckStatusPractice.BolaPraia5CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia5TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia5TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia5=true;
						TimeBoolPegueObject = true;
						BolaPraia5Rig.drag = 10;
						OlheBolaPraia5Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia6GO && Pegou == false && BallsCheckStatusPractice.BolaPraia6CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia6TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia6TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia6=true;
						TimeBoolPegueObject = true;
						BolaPraia6Rig.drag = 10;
						OlheBolaPraia6Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia7GO && Pegou == false && BallsCheckStatusPractice.BolaPraia7CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia7TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia7TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia7=true;
						TimeBoolPegueObject = true;
						BolaPraia7Rig.drag = 10;
						OlheBolaPraia7Bool = true;
					}
					if(Colidido.transform.gameObject==BolaPraia8GO && Pegou == false && BallsCheckStatusPractice.BolaPraia8CauseDanos==false 
					   && BallsCheckStatusPractice.BolaPraia8TemDono==false && Player3MovementIA.IsDown == false && LifeP3IA.Respaw == false){
						Player3MovementIA.IsTakeObjectP3=true;
						BallsCheckStatusPractice.BolaPraia8TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia8=true;
						TimeBoolPegueObject = true;
						BolaPraia8Rig.drag = 10;
						OlheBolaPraia8Bool = true;
					}
				}
			}else {
				//desativar caso startou o respaw
				CanTakeAgain = false;
				// This test runs before the pending flags are cleared below, so a respawn that
				// begins with a claim pending starts RestoreMovementAfterRespaw on its first step
				// and RestoreMovementAfterRespawWithoutObject on the next.
				if(OlheBolaPraiaBool==false && OlheBolaPraia2Bool==false && OlheBolaPraia3Bool==false && OlheBolaPraia4Bool==false && 
				   OlheBolaPraia5Bool==false && OlheBolaPraia6Bool==false && OlheBolaPraia7Bool==false && OlheBolaPraia8Bool==false){
					// The guard is set here and cleared only by the coroutine it starts, once the
					// respawn is over.
					if(RestoreCanTakeAgainOneTime==false){
						RestoreCanTakeAgainOneTime = true;
						StartCoroutine(RestoreMovementAfterRespawWithoutObject());
					}
				}
				CanWalkWithObject = false;
				//actions objects
				CheckTakeBolaPraia = false;
				CheckTakeBolaPraia2 = false;
				CheckTakeBolaPraia3 = false;
				CheckTakeBolaPraia4 = false;
				CheckTakeBolaPraia5 = false;
				CheckTakeBolaPraia6 = false;
				CheckTakeBolaPraia7 = false;
				CheckTakeBolaPraia8 = false;
				//lance and take objects
				TempoLancar = 1;
				TempoPegar = 1;
				Pegou = false;
				LanceObjeto = false;
				TimeBoolPegueObject = false;
				//reset objects bools and walk player
				if(OlheBolaPraiaBool){
					OlheBolaPraiaBool=false;
					// 0.5 is the drag used everywhere outside a pending claim.
					BolaPraiaRig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia2Bool){
					OlheBolaPraia2Bool=false;	
					BolaPraia2Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia3Bool){
					OlheBolaPraia3Bool=false;
					BolaPraia3Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia4Bool){
					OlheBolaPraia4Bool=false;
					BolaPraia4Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia5Bool){
					OlheBolaPraia5Bool=false;
					BolaPraia5Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia6Bool){
					OlheBolaPraia6Bool=false;
					BolaPraia6Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia7Bool){
					OlheBolaPraia7Bool=false;
					BolaPraia7Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if(OlheBolaPraia8Bool){
					OlheBolaPraia8Bool=false;
					BolaPraia8Rig.drag=0.5f;
					BallsCheckStatusPractice.BolaPraia8TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				//reset objects and repair bugs/errors/bali
				if(BolaPraiaGO && BolaPraiaGO.transform.parent==MaoDireita){
					BolaPraiaGO.transform.parent = null;
					BolaPraiaRig.useGravity = true;
					BolaPraiaRig.freezeRotation = false;
					BolaPraiaRig.constraints = RigidbodyConstraints.None;
					// Released along DropObject's forward at 5 units per second from wherever the
					// hand held it.
					BolaPraiaRig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;
					StartCoroutine(ParentNullBolaPraia());
					PegouBolaPraia = false;
					// RestoreMovementAfterRespaw2 also sets CanLookAgain, which facing a player
					// had cleared. After this step the ball is no longer in MaoDireita, so the
					// drop runs once.
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				// Same drop for ball 2; the blocks for balls 3 to 8 match it.
				if(BolaPraia2GO && BolaPraia2GO.transform.parent==MaoDireita){	
					BolaPraia2GO.transform.parent = null;
					BolaPraia2Rig.useGravity = true;
					BolaPraia2Rig.freezeRotation = false;
					BolaPraia2Rig.constraints = RigidbodyConstraints.None;
					BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;
					StartCoroutine(ParentNullBolaPraia2());
					PegouBolaPraia2 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia3GO && BolaPraia3GO.transform.parent==MaoDireita){
					BolaPraia3GO.transform.parent = null;
					BolaPraia3Rig.useGravity = true;
					BolaPraia3Rig.freezeRotation = false;
					BolaPraia3Rig.constraints = RigidbodyConstraints.None;
					BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;
					StartCoroutine(ParentNullBolaPraia3());
					PegouBolaPraia3 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia4GO && BolaPraia4GO.transform.parent==MaoDireita){
					BolaPraia4GO.transform.parent = null;
					BolaPraia4Rig.useGravity = true;
					BolaPraia4Rig.freezeRotation = false;
					BolaPraia4Rig.constraints = RigidbodyConstraints.None;
					BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;
					StartCoroutine(ParentNullBolaPraia4());
					PegouBolaPraia4 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia5GO && BolaPraia5GO.transform.parent==MaoDireita){
					BolaPraia5GO.transform.parent = null;
					BolaPraia5Rig.useGravity = true;
					BolaPraia5Rig.freezeRotation = false;
					BolaPraia5Rig.constraints = RigidbodyConstraints.None;
					BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;
					StartCoroutine(ParentNullBolaPraia5());
					PegouBolaPraia5 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia6GO && BolaPraia6GO.transform.parent==MaoDireita){
					BolaPraia6GO.transform.parent = null;
					BolaPraia6Rig.useGravity = true;
					BolaPraia6Rig.freezeRotation = false;
					BolaPraia6Rig.constraints = RigidbodyConstraints.None;
					BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;
					StartCoroutine(ParentNullBolaPraia6());
					PegouBolaPraia6 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia7GO && BolaPraia7GO.transform.parent==MaoDireita){
					BolaPraia7GO.transform.parent = null;
					BolaPraia7Rig.useGravity = true;
					BolaPraia7Rig.freezeRotation = false;
					BolaPraia7Rig.constraints = RigidbodyConstraints.None;
					BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;
					StartCoroutine(ParentNullBolaPraia7());
					PegouBolaPraia7 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia8GO && BolaPraia8GO.transform.parent==MaoDireita){
					BolaPraia8GO.transform.parent = null;
					BolaPraia8Rig.useGravity = true;
					BolaPraia8Rig.freezeRotation = false;
					BolaPraia8Rig.constraints = RigidbodyConstraints.None;
					BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia8TemDono = false;
					StartCoroutine(ParentNullBolaPraia8());
					PegouBolaPraia8 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}				
			}
		}
		// Checked on every call, also before the match starts; once GameOffLineEnded is true the
		// component disables itself, which stops FixedUpdate but not coroutines already running.
		if(GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded==true){this.enabled = false;}
	}
	//actions subs
	public virtual void ParentBolaPraia(){
		Physics.IgnoreCollision (PeitoGO, BolaPraiaCol);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraiaCol);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraiaCol);
		Physics.IgnoreCollision (HeadGO, BolaPraiaCol);
		
	}
	
	/// <summary>
	/// Same for ball 2; ParentBolaPraia3 to ParentBolaPraia8 follow the pattern with their own
	/// collider.
	/// </summary>
	public virtual void ParentBolaPraia2(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia2Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia2Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia2Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia2Col);
	}
	
	public virtual void ParentBolaPraia3(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia3Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia3Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia3Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia3Col);
	}
	
	public virtual void ParentBolaPraia4(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia4Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia4Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia4Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia4Col);
	}
	
	public virtual void ParentBolaPraia5(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia5Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia5Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia5Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia5Col);
	}
	
	public virtual void ParentBolaPraia6(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia6Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia6Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia6Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia6Col);
	}

	public virtual void ParentBolaPraia7(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia7Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia7Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia7Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia7Col);
	}

	public virtual void ParentBolaPraia8(){
		Physics.IgnoreCollision (PeitoGO, BolaPraia8Col);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia8Col);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia8Col);
		Physics.IgnoreCollision (HeadGO, BolaPraia8Col);
	}

	/// <summary>
	/// Started on each release of ball 1: throw, respawn drop, DropBolaPraiaNetwork or
	/// ThrowBolaPraiaNetwork. WaitForSeconds(0.001f) resumes on a later frame, after which body
	/// collisions are restored; then DistanceBolaPraiaSecure is polled until the ball is at least
	/// 1.5 units away, and the ball is marked as causing damage. While that flag is true
	/// FixedUpdate will not claim this ball.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision (HeadGO, BolaPraiaCol, false);
		// yield return null resumes once per frame while the distance changes only in FixedUpdate,
		// so several frames may read the same value; if the ball leaves the scene the value stops
		// changing.
		while(DistanceBolaPraiaSecure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraiaCauseDanos = true;
	}
	
	/// <summary>
	/// Same as ParentNullBolaPraia for ball 2; the coroutines for balls 3 to 8 follow, and one can
	/// run per released ball at the same time.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia2(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia2Col, false);
		while(DistanceBolaPraia2Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia2CauseDanos = true;
	}
	
	public virtual IEnumerator ParentNullBolaPraia3(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia3Col, false);
		while(DistanceBolaPraia3Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia3CauseDanos = true;
	}
	
	public virtual IEnumerator ParentNullBolaPraia4(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia4Col, false);
		while(DistanceBolaPraia4Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia4CauseDanos = true;
	}
	
	public virtual IEnumerator ParentNullBolaPraia5(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia5Col, false);
		while(DistanceBolaPraia5Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia5CauseDanos = true;
	}
	
	public virtual IEnumerator ParentNullBolaPraia6(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia6Col, false);
		while(DistanceBolaPraia6Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia6CauseDanos = true;
	}
	
	public virtual IEnumerator ParentNullBolaPraia7(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia7Col, false);
		while(DistanceBolaPraia7Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia7CauseDanos = true;
	}

	public virtual IEnumerator ParentNullBolaPraia8(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision (PeitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision (BracoDireitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision (HeadGO, BolaPraia8Col, false);
		while(DistanceBolaPraia8Secure < 1.5f){
			yield return null;
		}
		BallsCheckStatusPractice.BolaPraia8CauseDanos = true;
	}

	/// <summary>
	/// Started by a ray claim in FixedUpdate. It clears CanTakeAgain before its first yield, sets
	/// AnimationEstado to 4 and waits until TempoPegar falls from 1 to 0.83, about 0.17 s of
	/// fixed-step time or about 9 steps at 0.02 s, then gives up if a respawn has started. For the
	/// claimed ball it then either attaches it or cancels the grab, checking balls 1 to 8 in order
	/// and ending at the first attach.
	/// </summary>
	public virtual IEnumerator PegueObjetoCoroutine(){
		CanTakeAgain = false;
		var CurrentAnim = Animator.StringToHash("Base.TakeObject");
		Player3AnimationsIA.AnimationEstado = 4;
		while(TempoPegar > 0.83f){
			yield return null;
		}
		// The respawn reset in FixedUpdate clears this claim's flags, drag and timers itself.
		if(LifeP3IA.Respaw==true){
			yield break;
		}
		if(OlheBolaPraiaBool){
			if(BolaPraiaGO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				// Attach: the ball is parented to MaoDireita at a fixed local offset with zero
				// local rotation and made to ignore the body colliders. Pegou true switches
				// FixedUpdate to facing the nearest player, and CallCanWalkWithObject schedules
				// the throw. TempoPegar is left near 0.83 and goes back to 1 after the throw.
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				TimeBoolPegueObject = false;
				BolaPraiaRig.drag = 0.5f;
				BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraiaGO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				// FreezeAll with gravity off keeps the physics step from moving the ball, so only
				// the hierarchy and the pinning loop below place it.
				BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				PegouBolaPraia = true;
				CheckTakeBolaPraia = false;
				StartCoroutine(CallCanWalkWithObject());
				// Rewrites the local offset every frame while the ball is parented here; a throw,
				// drop or respawn unparents it, ending the loop and then the coroutine.
				while(BolaPraiaGO.transform.parent == MaoDireita){
					BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				// The ball already had a parent when the timer ran out: the grab is cancelled,
				// AnimationEstado set to 21, the countdown stopped and TempoPegar reset. Clearing
				// CheckTakeBolaPraia here makes the late check below skip this ball.
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				// Claims resume 0.1 s after the cancel, so the ray can claim again on the
				// following steps.
				CanTakeAgain = true;
			}
		}
		// Late check for a claim whose look flag is no longer set but whose check flag is: waits
		// until TempoPegar reaches 0.2, 0.8 s of countdown after the claim, and cancels the same
		// way if the ball is not in MaoDireita. TempoPegar falls only while TimeBoolPegueObject is
		// true.
		if(CheckTakeBolaPraia){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraiaGO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Balls 2 to 8 repeat the attach, cancel and late-check steps with their own fields.
		if(OlheBolaPraia2Bool){
			if(BolaPraia2GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				TimeBoolPegueObject = false;
				BolaPraia2Rig.drag = 0.5f;
				BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia2GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
				PegouBolaPraia2 = true;
				CheckTakeBolaPraia2 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia2GO.transform.parent == MaoDireita){
					BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(CheckTakeBolaPraia2){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia2GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(OlheBolaPraia3Bool){
			if(BolaPraia3GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				TimeBoolPegueObject = false;
				BolaPraia3Rig.drag = 0.5f;
				BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia3GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
				PegouBolaPraia3 = true;
				CheckTakeBolaPraia3 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia3GO.transform.parent == MaoDireita){
					BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(CheckTakeBolaPraia3){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia3GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(OlheBolaPraia4Bool){
			if(BolaPraia4GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				TimeBoolPegueObject = false;
				BolaPraia4Rig.drag = 0.5f;
				BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia4GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
				PegouBolaPraia4 = true;
				CheckTakeBolaPraia4 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia4GO.transform.parent == MaoDireita){
					BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
				
			}
		}
		if(CheckTakeBolaPraia4){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia4GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(OlheBolaPraia5Bool){
			if(BolaPraia5GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				TimeBoolPegueObject = false;
				BolaPraia5Rig.drag = 0.5f;
				BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia5GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
				PegouBolaPraia5 = true;
				CheckTakeBolaPraia5 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia5GO.transform.parent == MaoDireita){
					BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(CheckTakeBolaPraia5){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia5GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		//6
		if(OlheBolaPraia6Bool){
			if(BolaPraia6GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				TimeBoolPegueObject = false;
				BolaPraia6Rig.drag = 0.5f;
				BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia6GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
				PegouBolaPraia6 = true;
				CheckTakeBolaPraia6 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia6GO.transform.parent == MaoDireita){
					BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if(CheckTakeBolaPraia6){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia6GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}	
		}
		if(OlheBolaPraia7Bool){
			if(BolaPraia7GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				TimeBoolPegueObject = false;
				BolaPraia7Rig.drag = 0.5f;
				BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia7GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
				PegouBolaPraia7 = true;
				CheckTakeBolaPraia7 = false;
				StartCoroutine(CallCanWalkWithObject());	
				while(BolaPraia7GO.transform.parent == MaoDireita){
					BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
				
			}
		}
		if(CheckTakeBolaPraia7){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia7GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}				
		}
		if(OlheBolaPraia8Bool){
			if(BolaPraia8GO.transform.parent == null){
				SendColidoObjectsOneTime = false;
				Player3AnimationsIA.AnimationEstado = 24;
				Player3MovementIA.IsTakeObjectP3 = false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				TimeBoolPegueObject = false;
				BolaPraia8Rig.drag = 0.5f;
				BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				BolaPraia8GO.transform.localRotation = Quaternion.Euler(0,0,0);
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
				PegouBolaPraia8 = true;
				CheckTakeBolaPraia8 = false;
				StartCoroutine(CallCanWalkWithObject());
				while(BolaPraia8GO.transform.parent == MaoDireita){
					BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}else{
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
				
			}
		}
		if(CheckTakeBolaPraia8){
			while(TempoPegar > 0.2f){
				yield return null;
			}
			if(BolaPraia8GO.transform.parent != MaoDireita){
				Player3MovementIA.IsTakeObjectP3 = false;
				Player3MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
				Player3AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
	}
	
	/// <summary>
	/// Started once per throw by FixedUpdate. Random.Range with int arguments excludes the upper
	/// bound, so randomRunning is 0 to 9 and values 0 to 6 set IsRunning, a 7 in 10 chance. It sets
	/// AnimationEstado to 6, waits until TempoLancar reaches 0.79, and stops if a respawn has
	/// started.
	/// </summary>
	public virtual IEnumerator LanceObjetoCoroutine(){
		var randomRunning = Random.Range(0, 10);
		if(randomRunning == 0 || randomRunning == 1 || randomRunning == 2 || randomRunning == 3 || randomRunning == 4 || randomRunning == 5 || randomRunning == 6)Player3MovementIA.IsRunning = true;else Player3MovementIA.IsRunning = false;
		var CurrentAnim = Animator.StringToHash("Base.ThrowObject");
		Player3AnimationsIA.AnimationEstado = 6;
		while(TempoLancar > 0.79f){
			yield return null;
		}
		// On a respawn the reset in FixedUpdate drops a held ball itself, so this coroutine
		// releases nothing.
		if(LifeP3IA.Respaw==true){
			yield break;
		}
		if(PegouBolaPraia){
			BolaPraiaRig.freezeRotation = false;
			BolaPraiaRig.constraints = RigidbodyConstraints.None;
			// Speed is AtualStamina*10/100 + 20 along MaoDireitaLanca's forward: stamina 100 gives
			// 30 units per second, stamina 0 gives 20.
			BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound4);
			// Marks the throw as this player's and frees ownership; ParentNullBolaPraia will mark
			// the ball as causing damage once it is 1.5 units away. Unparenting below ends the
			// pinning loop in PegueObjetoCoroutine.
			BallsCheckStatusPractice.Player3ThrowedBolaPraia = true;
			BallsCheckStatusPractice.BolaPraiaTemDono = false;
			StartCoroutine(ParentNullBolaPraia ());
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			BolaPraiaGO.transform.parent = null;
		}
		// Same release for ball 2, with AttackSound3 outside gameMode 1.
		if(PegouBolaPraia2){
			BolaPraia2Rig.freezeRotation = false;
			BolaPraia2Rig.constraints = RigidbodyConstraints.None;
			BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound3);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia2 = true;
			BallsCheckStatusPractice.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2 ());
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = null;
			
		}
		// Same release for ball 3, with AttackSound2 outside gameMode 1.
		if(PegouBolaPraia3){
			BolaPraia3Rig.freezeRotation = false;
			BolaPraia3Rig.constraints = RigidbodyConstraints.None;
			BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound2);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia3 = true;
			BallsCheckStatusPractice.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3 ());
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = null;
		}
		// Same release for ball 4, with AttackSound1 outside gameMode 1.
		if(PegouBolaPraia4){
			BolaPraia4Rig.freezeRotation = false;
			BolaPraia4Rig.constraints = RigidbodyConstraints.None;
			BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound1);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia4 = true;
			BallsCheckStatusPractice.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4 ());
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = null;
		}
		// Balls 5 to 8 reuse the clips of balls 1 to 4 in the same order.
		if(PegouBolaPraia5){
			BolaPraia5Rig.freezeRotation = false;
			BolaPraia5Rig.constraints = RigidbodyConstraints.None;
			BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound4);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia5 = true;
			BallsCheckStatusPractice.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5 ());
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = null;
		}
		if(PegouBolaPraia6){
			BolaPraia6Rig.freezeRotation = false;
			BolaPraia6Rig.constraints = RigidbodyConstraints.None;
			BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound3);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia6 = true;
			BallsCheckStatusPractice.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6 ());
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = null;
		}
		if(PegouBolaPraia7){
			BolaPraia7Rig.freezeRotation = false;
			BolaPraia7Rig.constraints = RigidbodyConstraints.None;
			BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound2);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia7 = true;
			BallsCheckStatusPractice.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7 ());
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = null;
		}
		if(PegouBolaPraia8){
			BolaPraia8Rig.freezeRotation = false;
			BolaPraia8Rig.constraints = RigidbodyConstraints.None;
			BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
			if(GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)ThisAudioSource.PlayOneShot(AttackSound);else ThisAudioSource.PlayOneShot(AttackSound1);
			BallsCheckStatusPractice.Player3ThrowedBolaPraia8 = true;
			BallsCheckStatusPractice.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8 ());
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = null;
		}
		//player nao pode andar pra não cagar o tempo
		CanWalkWithObject = false;
		// Pegou false switches FixedUpdate back to rotating ball targets, though turning toward
		// balls stays off until CanLookAgain is set at the end of this coroutine.
		Pegou = false;
		//esperar muito pouco pra setar que nao pegou objeto porque myabee nos boolpartener não reconhece msm sendo setado ai fica chamando bola voando que não existe
		yield return new WaitForSeconds(0.1f);
		// LanceObjeto false stops the TempoLancar countdown, and TempoLancar back at 1 lets the
		// next LanceObjeto start this coroutine again; TempoPegar is back at 1 for the next claim.
		LanceObjeto = false;
		TempoPegar = 1;
		TempoLancar = 1;
		// Waits while the base layer's current state hash equals the hash of Base.ThrowObject; if
		// the animator is in another state by now, the wait ends at once.
		while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim)
			yield return null;
		//esperar um tempo depois de animacao de arremesso acabar ele pode andar dps
		yield return new WaitForSeconds(0.1f);
		SendPlayerThrowedOneTime = false;
		// Claims resume 0.1 s after the throw state ends and turning toward balls 0.1 s after
		// that.
		CanTakeAgain = true;
		yield return new WaitForSeconds(0.1f);
		CanLookAgain = true;
	}
	
	/// <summary>
	/// Started when a respawn undoes a pending claim; polls each frame until Respaw is false, then
	/// gives back turning and claims.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw(){
		while (LifeP3IA.Respaw){
			yield return null;
		}
		SendColidoObjectsOneTime = false;
		Player3MovementIA.IsTakeObjectP3 = false;
		Player3MovementIA.CanTurn = true;
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Started when a respawn drops a held ball; once the respawn ends it re-enables turning toward
	/// balls and claims.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw2(){
		while (LifeP3IA.Respaw){
			yield return null;
		}
		CanLookAgain = true;
		SendColidoObjectsOneTime = false;
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Started on attach. After 0.1 s the player may walk with the ball; 0.3 s later LanceObjeto is
	/// set and FixedUpdate starts the throw while the match runs. With the 0.21 s countdown in
	/// LanceObjetoCoroutine, the ball leaves the hand about 0.61 s after attach.
	/// </summary>
	public virtual IEnumerator CallCanWalkWithObject(){
		yield return new WaitForSeconds(0.1f);
		//forcando andar antes da corotina pra que caso ele pegue não retornar para false
		CanWalkWithObject = true;
		//esperar um tempo pra ai sim chamar net padrao e animacao de objeto. 0.3 faz com animacao esteja fadeando na idle padrao na hora que esse aqui ink de sair da animação idle padrao
		yield return new WaitForSeconds(0.3f);
		LanceObjeto = true;
	}
	
	/// <summary>
	/// Started once per respawn when no claim is pending; clearing RestoreCanTakeAgainOneTime at
	/// the end lets the next respawn start it again.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespawWithoutObject(){
		//temporizador enquanto estiver em start para.
		while (LifeP3IA.Respaw){
			yield return null;
		}
		SendColidoObjectsOneTime = false;
		RestoreCanTakeAgainOneTime = false;
		CanTakeAgain = true;
	}
	//coisas novas
	
	[RPC]
	public virtual void ColididoBolaPraiaNetwork(){
		// Network form of the ray claim for ball 1: marks the ball owned and sets drag 10, without
		// starting PegueObjetoCoroutine or touching this player's timers.
		BallsCheckStatusPractice.BolaPraiaTemDono = true;
		BolaPraiaRig.drag = 10;
	}
	/// <summary>
	/// Same claim for ball 2; the methods for balls 3 to 8 follow.
	/// </summary>
	[RPC]
	public virtual void ColididoBolaPraia2Network(){
		BallsCheckStatusPractice.BolaPraia2TemDono = true;
		BolaPraia2Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia3Network(){
		BallsCheckStatusPractice.BolaPraia3TemDono = true;
		BolaPraia3Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia4Network(){
		BallsCheckStatusPractice.BolaPraia4TemDono = true;
		BolaPraia4Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia5Network(){
		BallsCheckStatusPractice.BolaPraia5TemDono = true;
		BolaPraia5Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia6Network(){
		BallsCheckStatusPractice.BolaPraia6TemDono = true;
		BolaPraia6Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia7Network(){
		BallsCheckStatusPractice.BolaPraia7TemDono = true;
		BolaPraia7Rig.drag = 10;
	}
	[RPC]
	public virtual void ColididoBolaPraia8Network(){
		BallsCheckStatusPractice.BolaPraia8TemDono = true;
		BolaPraia8Rig.drag = 10;
	}




	[RPC]
	public virtual void ForgetBolaPraiaBeforeTakeNetwork(){
		// Undoes a claim the way the respawn reset does, drag back to 0.5 and ownership released,
		// but without restoring movement or claims.
		BolaPraiaRig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
	}
	/// <summary>
	/// Same undo for ball 8; the methods that follow run down to ball 2.
	/// </summary>
	[RPC]
	public virtual void ForgetBolaPraia8BeforeTakeNetwork(){
		BolaPraia8Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia7BeforeTakeNetwork(){
		BolaPraia7Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia6BeforeTakeNetwork(){
		BolaPraia6Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia5BeforeTakeNetwork(){
		BolaPraia5Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia4BeforeTakeNetwork(){
		BolaPraia4Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia3BeforeTakeNetwork(){
		BolaPraia3Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
	}
	[RPC]
	public virtual void ForgetBolaPraia2BeforeTakeNetwork(){
		BolaPraia2Rig.drag=0.5f;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
	}




	[RPC]
	public virtual void DropBolaPraiaNetwork(){
		// Drops ball 1 as the respawn reset does, forward at 5 units per second with physics
		// restored and ParentNullBolaPraia started, but leaves PegouBolaPraia, Pegou and the
		// timers unchanged.
		BolaPraiaGO.transform.parent = null;
		BolaPraiaRig.useGravity = true;
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		BolaPraiaRig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
	}

	/// <summary>
	/// Same drop for ball 2; balls 3 to 8 follow.
	/// </summary>
	[RPC]
	public virtual void DropBolaPraia2Network(){	
		BolaPraia2GO.transform.parent = null;
		BolaPraia2Rig.useGravity = true;
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
	}

	[RPC]
	public virtual void DropBolaPraia3Network(){
		BolaPraia3GO.transform.parent = null;
		BolaPraia3Rig.useGravity = true;
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
	}

	[RPC]
	public virtual void DropBolaPraia4Network(){
		BolaPraia4GO.transform.parent = null;
		BolaPraia4Rig.useGravity = true;
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
	}

	[RPC]
	public virtual void DropBolaPraia5Network(){
		BolaPraia5GO.transform.parent = null;
		BolaPraia5Rig.useGravity = true;
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
	}

	[RPC]
	public virtual void DropBolaPraia6Network(){
		BolaPraia6GO.transform.parent = null;
		BolaPraia6Rig.useGravity = true;
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
	}

	[RPC]
	public virtual void DropBolaPraia7Network(){
		BolaPraia7GO.transform.parent = null;
		BolaPraia7Rig.useGravity = true;
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
	}

	[RPC]
	public virtual void DropBolaPraia8Network(){
		BolaPraia8GO.transform.parent = null;
		BolaPraia8Rig.useGravity = true;
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
	}




	[RPC]
	public virtual IEnumerator TakeBolaPraiaNetwork(){
		// Attaches ball 1 like the attach step of PegueObjetoCoroutine, without setting Pegou,
		// PegouBolaPraia or the throw schedule. As a C# iterator its body runs only while the
		// returned enumerator is driven, as StartCoroutine does; it then pins the ball each frame.
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraiaGO.transform.parent = MaoDireita;
		ParentBolaPraia();
		BolaPraiaRig.drag = 0.5f;
		BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraiaGO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraiaRig.useGravity = false;
		BolaPraiaRig.freezeRotation = true;
		BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll;
		// The loop ends when ThrowBolaPraiaNetwork, a drop or the respawn reset unparents the
		// ball.
		while(BolaPraiaGO.transform.parent == MaoDireita){
			BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same attach for ball 2; balls 3 to 8 follow.
	/// </summary>
	[RPC]
	public virtual IEnumerator TakeBolaPraia2Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia2GO.transform.parent = MaoDireita;
		ParentBolaPraia2();
		BolaPraia2Rig.drag = 0.5f;
		BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia2GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia2Rig.useGravity = false;
		BolaPraia2Rig.freezeRotation = true;
		BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia2GO.transform.parent == MaoDireita){
			BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia3Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia3GO.transform.parent = MaoDireita;
		ParentBolaPraia3();
		BolaPraia3Rig.drag = 0.5f;
		BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia3GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia3Rig.useGravity = false;
		BolaPraia3Rig.freezeRotation = true;
		BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia3GO.transform.parent == MaoDireita){
			BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia4Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia4GO.transform.parent = MaoDireita;
		ParentBolaPraia4();
		BolaPraia4Rig.drag = 0.5f;
		BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia4GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia4Rig.useGravity = false;
		BolaPraia4Rig.freezeRotation = true;
		BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia4GO.transform.parent == MaoDireita){
			BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia5Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia5GO.transform.parent = MaoDireita;
		ParentBolaPraia5();
		BolaPraia5Rig.drag = 0.5f;
		BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia5GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia5Rig.useGravity = false;
		BolaPraia5Rig.freezeRotation = true;
		BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia5GO.transform.parent == MaoDireita){
			BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia6Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia6GO.transform.parent = MaoDireita;
		ParentBolaPraia6();
		BolaPraia6Rig.drag = 0.5f;
		BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia6GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia6Rig.useGravity = false;
		BolaPraia6Rig.freezeRotation = true;
		BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia6GO.transform.parent == MaoDireita){
			BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia7Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia7GO.transform.parent = MaoDireita;
		ParentBolaPraia7();
		BolaPraia7Rig.drag = 0.5f;
		BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia7GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia7Rig.useGravity = false;
		BolaPraia7Rig.freezeRotation = true;
		BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia7GO.transform.parent == MaoDireita){
			BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public virtual IEnumerator TakeBolaPraia8Network(){
		Player3AnimationsIA.AnimationEstado = 24;
		BolaPraia8GO.transform.parent = MaoDireita;
		ParentBolaPraia8();
		BolaPraia8Rig.drag = 0.5f;
		BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		BolaPraia8GO.transform.localRotation = Quaternion.Euler(0,0,0);
		BolaPraia8Rig.useGravity = false;
		BolaPraia8Rig.freezeRotation = true;
		BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll;
		while(BolaPraia8GO.transform.parent == MaoDireita){
			BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}




	[RPC]
	public virtual void ThrowBolaPraiaNetwork(){
		// Releases ball 1 like the throw step of LanceObjetoCoroutine, at the same stamina-based
		// speed, but plays no sound and leaves Pegou, LanceObjeto and the timers unchanged.
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		// Example: stamina 50 gives 50*10/100 + 20 = 25 units per second.
		BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia = true;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia ());
		BolaPraiaRig.useGravity = true;
		PegouBolaPraia = false;
		BolaPraiaGO.transform.parent = null;
	}

	/// <summary>
	/// Same release for ball 2; balls 3 to 8 follow.
	/// </summary>
	[RPC]
	public virtual void ThrowBolaPraia2Network(){
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia2 = true;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2 ());
		BolaPraia2Rig.useGravity = true;
		PegouBolaPraia2 = false;
		BolaPraia2GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia3Network(){
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia3 = true;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3 ());
		BolaPraia3Rig.useGravity = true;
		PegouBolaPraia3 = false;
		BolaPraia3GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia4Network(){
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia4 = true;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4 ());
		BolaPraia4Rig.useGravity = true;
		PegouBolaPraia4 = false;
		BolaPraia4GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia5Network(){
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia5 = true;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5 ());
		BolaPraia5Rig.useGravity = true;
		PegouBolaPraia5 = false;
		BolaPraia5GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia6Network(){
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia6 = true;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6 ());
		BolaPraia6Rig.useGravity = true;
		PegouBolaPraia6 = false;
		BolaPraia6GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia7Network(){
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia7 = true;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7 ());
		BolaPraia7Rig.useGravity = true;
		PegouBolaPraia7 = false;
		BolaPraia7GO.transform.parent = null;
	}

	[RPC]
	public virtual void ThrowBolaPraia8Network(){
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina*10/100+20);
		BallsCheckStatusPractice.Player3ThrowedBolaPraia8 = true;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8 ());
		BolaPraia8Rig.useGravity = true;
		PegouBolaPraia8 = false;
		BolaPraia8GO.transform.parent = null;
	}
}
