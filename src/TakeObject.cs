/*
 * Handles picking up, holding, throwing and dropping eight named balls for one networked player,
 * and mirrors those actions on other peers through legacy NetworkView RPCs. Start waits for the
 * ball group to spawn and caches each ball's GameObject, Rigidbody and Collider. FixedUpdate runs
 * only on the owning instance: it casts a short ray to start a pick-up, turns the player toward
 * the chosen ball, and counts down the TempoPegar and TempoLancar timers that PegueObjetoCoroutine
 * and LanceObjetoCoroutine poll. A respawn cancels a pending pick-up and drops a held ball.
 * Ownership is kept in shared static flags on BallsCheckStatus, PlayerMovement and this class, so
 * the order of these flag changes matters across scripts.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every per-ball field and method comes in eight copies, numbered by ball, and the copies differ
/// only in which ball's cached objects and BallsCheckStatus flags they touch.
/// </summary>
public class TakeObject : MonoBehaviour {
	//RPCs
		public NetworkView NetView;
		/// <summary>
		/// Keeps a pick-up attempt to one Colidido RPC; set when the first one is sent and cleared
		/// when the take succeeds or a respawn restore finishes, so the next attempt can send
		/// again.
		/// </summary>
		public bool SendColidoObjectsOneTime;
		/// <summary>
		/// Found in Start and used to play AttackSound at the moment of release, locally in
		/// LanceObjetoCoroutine and on remote copies in the Throw RPCs.
		/// </summary>
		public AudioSource ThisAudioSource;
		public AudioClip AttackSound;
	//This Objects Spawned
		public bool PegouBolaPraia;
		public bool PegouBolaPraia2;
		public bool PegouBolaPraia3;
		public bool PegouBolaPraia4;
		public bool PegouBolaPraia5;
		public bool PegouBolaPraia6;
		public bool PegouBolaPraia7;
		public bool PegouBolaPraia8;
		/// <summary>
		/// World distance from this player to the matching ball, refreshed every fixed step while
		/// the match runs. It keeps its last value if the ball is missing, and ParentNull
		/// coroutines poll it to wait until a released ball is 1.8 units away.
		/// </summary>
		private float DistanceBolaPraiaSecure;
		private float DistanceBolaPraia2Secure;
		private float DistanceBolaPraia3Secure;
		private float DistanceBolaPraia4Secure;
		private float DistanceBolaPraia5Secure;
		private float DistanceBolaPraia6Secure;
		private float DistanceBolaPraia7Secure;
		private float DistanceBolaPraia8Secure;
		public bool ColididoBolaPraia;
		public bool ColididoBolaPraia2;
		public bool ColididoBolaPraia3;
		public bool ColididoBolaPraia4;
		public bool ColididoBolaPraia5;
		public bool ColididoBolaPraia6;
		public bool ColididoBolaPraia7;
		public bool ColididoBolaPraia8;
		/// <summary>
		/// Set together with the matching Olhe flag when the ray catches a ball, and cleared on
		/// success, on cancel or on respawn; PegueObjetoCoroutine checks it to run the late cancel
		/// at TempoPegar 0.2.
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
		/// While true, FixedUpdate subtracts the fixed time step from TempoPegar each step; it is
		/// turned on by a ray hit and off when the take succeeds, is cancelled or a respawn
		/// happens.
		/// </summary>
		public bool TimeBoolPegueObject;
		/// <summary>
		/// Null until Start finds the balls, so FixedUpdate null-checks these before reading
		/// positions, and a ray hit cannot match a ball before then.
		/// </summary>
		private GameObject BolaPraiaGO;
		private GameObject BolaPraia2GO;
		private GameObject BolaPraia3GO;
		private GameObject BolaPraia4GO;
		private GameObject BolaPraia5GO;
		private GameObject BolaPraia6GO;
		private GameObject BolaPraia7GO;
		private GameObject BolaPraia8GO;
		/// <summary>
		/// Cached Rigidbodies whose drag, gravity, constraints and velocity are switched between
		/// the free, being-approached and held states.
		/// </summary>
		private Rigidbody BolaPraiaRig;
		private Rigidbody BolaPraia2Rig;
		private Rigidbody BolaPraia3Rig;
		private Rigidbody BolaPraia4Rig;
		private Rigidbody BolaPraia5Rig;
		private Rigidbody BolaPraia6Rig;
		private Rigidbody BolaPraia7Rig;
		private Rigidbody BolaPraia8Rig;
		/// <summary>
		/// Ball colliders passed to Physics.IgnoreCollision against the four body colliders while a
		/// ball is in hand.
		/// </summary>
		private Collider BolaPraiaCol;
		private Collider BolaPraia2Col;
		private Collider BolaPraia3Col;
		private Collider BolaPraia4Col;
		private Collider BolaPraia5Col;
		private Collider BolaPraia6Col;
		private Collider BolaPraia7Col;
		private Collider BolaPraia8Col;
		/// <summary>
		/// Scratch rotation shared by all eight facing blocks; only its yaw is used.
		/// </summary>
		public Quaternion OlheBolaPraia;
		/// <summary>
		/// While one of these is true, the owner is yawed toward that ball every fixed step with
		/// PlayerMovement.CanTurn off. PegueObjetoCoroutine reads which one is set to know which
		/// ball to take.
		/// </summary>
		public bool OlheBolaPraiaBool;
		public bool OlheBolaPraia2Bool;
		public bool OlheBolaPraia3Bool;
		public bool OlheBolaPraia4Bool;
		public bool OlheBolaPraia5Bool;
		public bool OlheBolaPraia6Bool;
		public bool OlheBolaPraia7Bool;
		public bool OlheBolaPraia8Bool;
		//Bodies
		public Collider PeitoGO;
		public Collider BracoDireitoGO;
		public Collider BracoEsquerdoGO;
		public Collider HeadGO;
	//These Objects
		public Transform RayTrans;
		/// <summary>
		/// Its forward direction times 5 is the velocity given to a ball dropped on respawn.
		/// </summary>
		public Transform DropObject;
		/// <summary>
		/// Its forward direction sets the throw direction; speed comes from stamina.
		/// </summary>
		public Transform MaoDireitaLanca;
		/// <summary>
		/// Parent of a held ball; "parent == MaoDireita" is the test used everywhere for "this
		/// player is holding it".
		/// </summary>
		public Transform MaoDireita;
		public Animator PlayerAnimator;
		/// <summary>
		/// Hit result of the pick-up raycast, overwritten each step the ray hits something.
		/// </summary>
		public RaycastHit Colidido;
		/// <summary>
		/// Pick-up countdown, starting at 1 and reset to 1 after every cancel or respawn; the
		/// coroutine acts once it reaches 0.83 and cancels at 0.2. Example: 1 − 0.83 = 0.17 s of
		/// fixed time before the take.
		/// </summary>
		public float TempoPegar = 1;
		/// <summary>
		/// Throw countdown, starting at 1. A throw starts only on a step where it is exactly 1, and
		/// it is put back to exactly 1 after each throw or respawn.
		/// </summary>
		public float TempoLancar = 1;
		/// <summary>
		/// Static and typed object, but FixedUpdate unboxes it with a (bool) cast, so it must
		/// always hold a boxed bool; null or any other type makes that cast throw. True starts a
		/// throw.
		/// </summary>
		public static object LanceObjeto;
		/// <summary>
		/// Static "holding something" flag, shared by every instance; it blocks a new pick-up while
		/// set and is cleared on throw and on respawn.
		/// </summary>
		public static bool Pegou;
		/// <summary>
		/// Gate for the pick-up ray. It is cleared as soon as a pick-up coroutine starts or a
		/// respawn is seen, and set again only after a cancel delay, a finished throw or a respawn
		/// restore.
		/// </summary>
		public bool CanTakeAgain;
		/// <summary>
		/// Found by name in Start; FixedUpdate reads its GameOnlineControl every step, so the
		/// object must exist in the scene.
		/// </summary>
		public GameObject GameControlOnlineGO;
		/// <summary>
		/// Cleared at the end of each throw in LanceObjetoCoroutine.
		/// </summary>
		public bool SendPlayerThrowedOneTime;
		/// <summary>
		/// Static, set 0.1 s after a successful take and cleared on throw and on respawn.
		/// </summary>
		public static bool CanWalkWithObject = false;
		/// <summary>
		/// Makes the respawn branch start RestoreMovementAfterRespawWithoutObject only once per
		/// respawn; that coroutine clears it again.
		/// </summary>
		public bool RestoreCanTakeAgainOneTime;

	/// <summary>
	/// Runs as a coroutine so it can yield until the balls exist; FixedUpdate may run before then,
	/// which is why ball references are null-checked there.
	/// </summary>
	public IEnumerator Start(){
		NetView = gameObject.GetComponent<NetworkView>();
		CanTakeAgain = true;
		CanWalkWithObject = false;
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		ThisAudioSource = GetComponent(typeof(AudioSource)) as AudioSource;
		// Stores a boxed false, keeping the object-typed flag castable to bool from the first
		// FixedUpdate.
		LanceObjeto = false;
		Pegou = false;

		// Polls once per frame until the spawned ball group appears by name; the balls are assumed
		// to be present once it is.
		while(!GameObject.Find("FABallGroup(Clone)"))
			yield return null;

		// Each ball is looked up by exact name; a missing one leaves its GO null here and makes
		// the Rigidbody and Collider lookups below throw.
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
		BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
		BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
		BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
		BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
		BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
		BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
		BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();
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
	/// Per-step driver. Distances are updated on every copy, while the throw, facing, pick-up and
	/// respawn logic runs only on the owner. The whole body is skipped before the match starts and
	/// after it ends.
	/// </summary>
	public void FixedUpdate(){
		// GetComponent is called twice per step here; both conditions must hold, so nothing below
		// runs in the lobby or after the end.
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded){
			// Computed on every peer, owner or not, because ParentNull coroutines started by RPCs
			// also live on this instance.
			if(BolaPraiaGO)
				DistanceBolaPraiaSecure = Vector3.Distance(transform.position, BolaPraiaGO.transform.position);
			if(BolaPraia2GO)
				DistanceBolaPraia2Secure = Vector3.Distance(transform.position, BolaPraia2GO.transform.position);
			if(BolaPraia3GO)
				DistanceBolaPraia3Secure = Vector3.Distance(transform.position, BolaPraia3GO.transform.position);
			if(BolaPraia4GO)
				DistanceBolaPraia4Secure = Vector3.Distance(transform.position, BolaPraia4GO.transform.position);
			if(BolaPraia5GO)
				DistanceBolaPraia5Secure = Vector3.Distance(transform.position, BolaPraia5GO.transform.position);
			if(BolaPraia6GO)
				DistanceBolaPraia6Secure = Vector3.Distance(transform.position, BolaPraia6GO.transform.position);
			if(BolaPraia7GO)
				DistanceBolaPraia7Secure = Vector3.Distance(transform.position, BolaPraia7GO.transform.position);
			if(BolaPraia8GO)
				DistanceBolaPraia8Secure = Vector3.Distance(transform.position, BolaPraia8GO.transform.position);

			if(NetView.isMine){
				// LanceObjeto is the throw trigger; while it stays true, TempoLancar keeps
				// counting down each step.
				if((bool)LanceObjeto){
					// Started once per throw, on the first fixed step while TempoLancar is still 1.
					// It ends when TempoLancar drops below 0.79.
					if(TempoLancar == 1)
						StartCoroutine(LanceObjetoCoroutine());
					TempoLancar -= Time.fixedDeltaTime;
					// Mirrors the throw state into PlayerMovement every owner step, so it stays
					// true for the whole time LanceObjeto is true.
					PlayerMovement.IsThrowObject = true;
				} else{
					PlayerMovement.IsThrowObject = false;
				}

				// Vectors from each ball to the player; a missing ball leaves its vector at zero.
				Vector3 vai = Vector3.zero;
				Vector3 vai2 = Vector3.zero;
				Vector3 vai3 = Vector3.zero;
				Vector3 vai4 = Vector3.zero;
				Vector3 vai5 = Vector3.zero;
				Vector3 vai6 = Vector3.zero;
				Vector3 vai7 = Vector3.zero;
				Vector3 vai8 = Vector3.zero;
				if(BolaPraiaGO)
					vai = transform.position - BolaPraiaGO.transform.position;
				if(BolaPraia2GO)
					vai2 = transform.position - BolaPraia2GO.transform.position;
				if(BolaPraia3GO)
					vai3 = transform.position - BolaPraia3GO.transform.position;
				if(BolaPraia4GO)
					vai4 = transform.position - BolaPraia4GO.transform.position;
				if(BolaPraia5GO)
					vai5 = transform.position - BolaPraia5GO.transform.position;
				if(BolaPraia6GO)
					vai6 = transform.position - BolaPraia6GO.transform.position;
				if(BolaPraia7GO)
					vai7 = transform.position - BolaPraia7GO.transform.position;
				if(BolaPraia8GO)
					vai8 = transform.position - BolaPraia8GO.transform.position;

				// LookRotation(vai) faces from the ball toward the player, and adding 180 to the
				// yaw turns it to face the ball. Example: ball at (0,0,1), player at origin gives
				// vai (0,0,−1), yaw 180, plus 180 is 360, which is facing +Z toward the ball.
				if(OlheBolaPraiaBool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					// Only the y Euler angle is replaced, so the current pitch and roll of the
					// player are kept.
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				// Each block writes transform.rotation in turn, so if two flags were set in the
				// same step, the higher-numbered ball's yaw would be the one left.
				if(OlheBolaPraia2Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai2);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia3Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai3);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia4Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai4);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia5Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai5);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia6Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai6);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia7Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai7);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}
				if(OlheBolaPraia8Bool){
					PlayerMovement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(vai8);
					float yaw = OlheBolaPraia.eulerAngles.y + 180;
					Quaternion current = transform.rotation;
					Vector3 euler = current.eulerAngles;
					euler.y = yaw;
					current.eulerAngles = euler;
					transform.rotation = current;
				}

				// Counts down only while a pick-up is in progress; PegueObjetoCoroutine polls this
				// value instead of timing itself.
				if(TimeBoolPegueObject)
					TempoPegar -= Time.fixedDeltaTime;

			// Normal play casts for a pick-up; during LifeP1.Respaw the else branch undoes any
			// pick-up or hold every step.
			if(!LifeP1.Respaw){
				// The ray runs only while CanTakeAgain is true, and the coroutine clears that flag
				// at once, so a held ray doesn't restart the pick-up each step.
				if(CanTakeAgain && Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f)){
					// The hit must be this exact ball, and the ball must not be damaging, not
					// owned, the player not holding anything, not down and not respawning.
					if(Colidido.transform.gameObject == BolaPraiaGO && !Pegou && !BallsCheckStatus.BolaPraiaCauseDanos && !BallsCheckStatus.BolaPraiaTemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						// Owner flag is set before the coroutine starts, so another instance's
						// check in the same step already sees the ball as taken.
						BallsCheckStatus.BolaPraiaTemDono = true;
						// Started by name because the respawn branch stops it with
						// StopCoroutine("PegueObjetoCoroutine"), and a name-based stop only
						// matches coroutines started by name.
						StartCoroutine("PegueObjetoCoroutine");
						// Other peers get one Colidido RPC per attempt so they also mark the ball
						// owned and slow it down.
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraiaNetwork", RPCMode.Others);
						}
						CheckTakeBolaPraia = true;
						TimeBoolPegueObject = true;
						// Drag 10 damps the ball while the player turns and plays the take
						// animation; it goes back to 0.5 on take, cancel or respawn.
						BolaPraiaRig.drag = 10;
						OlheBolaPraiaBool = true;
					}
					// A single hit object can equal at most one of the eight balls, so at most one
					// of these blocks runs for a given hit.
					if(Colidido.transform.gameObject == BolaPraia2GO && !Pegou && !BallsCheckStatus.BolaPraia2CauseDanos && !BallsCheckStatus.BolaPraia2TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia2TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia2Network", RPCMode.Others);
						}
						CheckTakeBolaPraia2 = true;
						TimeBoolPegueObject = true;
						BolaPraia2Rig.drag = 10;
						OlheBolaPraia2Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia3GO && !Pegou && !BallsCheckStatus.BolaPraia3CauseDanos && !BallsCheckStatus.BolaPraia3TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia3TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia3Network", RPCMode.Others);
						}
						CheckTakeBolaPraia3 = true;
						TimeBoolPegueObject = true;
						BolaPraia3Rig.drag = 10;
						OlheBolaPraia3Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia4GO && !Pegou && !BallsCheckStatus.BolaPraia4CauseDanos && !BallsCheckStatus.BolaPraia4TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia4TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia4Network", RPCMode.Others);
						}
						CheckTakeBolaPraia4 = true;
						TimeBoolPegueObject = true;
						BolaPraia4Rig.drag = 10;
						OlheBolaPraia4Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia5GO && !Pegou && !BallsCheckStatus.BolaPraia5CauseDanos && !BallsCheckStatus.BolaPraia5TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia5TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia5Network", RPCMode.Others);
						}
						CheckTakeBolaPraia5 = true;
						TimeBoolPegueObject = true;
						BolaPraia5Rig.drag = 10;
						OlheBolaPraia5Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia6GO && !Pegou && !BallsCheckStatus.BolaPraia6CauseDanos && !BallsCheckStatus.BolaPraia6TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia6TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia6Network", RPCMode.Others);
						}
						CheckTakeBolaPraia6 = true;
						TimeBoolPegueObject = true;
						BolaPraia6Rig.drag = 10;
						OlheBolaPraia6Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia7GO && !Pegou && !BallsCheckStatus.BolaPraia7CauseDanos && !BallsCheckStatus.BolaPraia7TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia7TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia7Network", RPCMode.Others);
						}
						CheckTakeBolaPraia7 = true;
						TimeBoolPegueObject = true;
						BolaPraia7Rig.drag = 10;
						OlheBolaPraia7Bool = true;
					}
					if(Colidido.transform.gameObject == BolaPraia8GO && !Pegou && !BallsCheckStatus.BolaPraia8CauseDanos && !BallsCheckStatus.BolaPraia8TemDono && !PlayerMovement.IsDown && !LifeP1.Respaw){
						PlayerMovement.IsTakeObject = true;
						BallsCheckStatus.BolaPraia8TemDono = true;
						StartCoroutine("PegueObjetoCoroutine");
						if(!SendColidoObjectsOneTime){
							SendColidoObjectsOneTime = true;
							NetView.RPC("ColididoBolaPraia8Network", RPCMode.Others);
						}
						CheckTakeBolaPraia8 = true;
						TimeBoolPegueObject = true;
						BolaPraia8Rig.drag = 10;
						OlheBolaPraia8Bool = true;
					}
				}
			} else{
				// Stops a pending pick-up on every respawn step; a LanceObjetoCoroutine in
				// progress is not stopped here but exits by itself after its wait because Respaw
				// is set.
				StopCoroutine("PegueObjetoCoroutine");
				CanTakeAgain = false;
				// This test reads the Olhe flags before they are cleared below. A player aiming at
				// a ball gets RestoreMovementAfterRespaw on this step, and this restore starts on
				// the next step once all flags are false.
				if(!OlheBolaPraiaBool && !OlheBolaPraia2Bool && !OlheBolaPraia3Bool && !OlheBolaPraia4Bool && !OlheBolaPraia5Bool && !OlheBolaPraia6Bool && !OlheBolaPraia7Bool && !OlheBolaPraia8Bool && !RestoreCanTakeAgainOneTime){
					RestoreCanTakeAgainOneTime = true;
					StartCoroutine(RestoreMovementAfterRespawWithoutObject());
				}
				// Everything is reset every respawn step: timers back to exactly 1, so the next
				// throw's "TempoLancar == 1" start works, and the hold and throw flags are
				// cleared.
				CanWalkWithObject = false;
				CheckTakeBolaPraia = false;
				CheckTakeBolaPraia2 = false;
				CheckTakeBolaPraia3 = false;
				CheckTakeBolaPraia4 = false;
				CheckTakeBolaPraia5 = false;
				CheckTakeBolaPraia6 = false;
				CheckTakeBolaPraia7 = false;
				CheckTakeBolaPraia8 = false;
				TempoLancar = 1;
				TempoPegar = 1;
				Pegou = false;
				LanceObjeto = false;
				TimeBoolPegueObject = false;
				// A ball that was being approached but not yet taken is released: normal drag, no
				// owner, and peers are told to do the same.
				if(OlheBolaPraiaBool){
					OlheBolaPraiaBool = false;
					BolaPraiaRig.drag = 0.5f;
					BallsCheckStatus.BolaPraiaTemDono = false;
					// Waits out the respawn before giving back turning, movement and the ability
					// to take.
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraiaBeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia2Bool){
					OlheBolaPraia2Bool = false;
					BolaPraia2Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia2TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia2BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia3Bool){
					OlheBolaPraia3Bool = false;
					BolaPraia3Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia3TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia3BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia4Bool){
					OlheBolaPraia4Bool = false;
					BolaPraia4Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia4TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia4BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia5Bool){
					OlheBolaPraia5Bool = false;
					BolaPraia5Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia5TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia5BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia6Bool){
					OlheBolaPraia6Bool = false;
					BolaPraia6Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia6TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia6BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia7Bool){
					OlheBolaPraia7Bool = false;
					BolaPraia7Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia7TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia7BeforeTakeNetwork", RPCMode.Others);
				}
				if(OlheBolaPraia8Bool){
					OlheBolaPraia8Bool = false;
					BolaPraia8Rig.drag = 0.5f;
					BallsCheckStatus.BolaPraia8TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
					NetView.RPC("ForgetBolaPraia8BeforeTakeNetwork", RPCMode.Others);
				}
				// A ball still parented to the hand is dropped. Peers are told first, then the
				// ball is unparented and given gravity and free rotation, so it leaves at
				// DropObject's forward direction at 5 units per second.
				if(BolaPraiaGO && BolaPraiaGO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraiaNetwork", RPCMode.Others);
					BolaPraiaGO.transform.parent = null;
					BolaPraiaRig.useGravity = true;
					BolaPraiaRig.freezeRotation = false;
					BolaPraiaRig.constraints = RigidbodyConstraints.None;
					BolaPraiaRig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraiaTemDono = false;
					// Re-enables body collisions after the release and, because this is the owner,
					// later marks the ball as damaging once it is 1.8 units away.
					StartCoroutine(ParentNullBolaPraia());
					PegouBolaPraia = false;
					// Restores CanTakeAgain once the respawn is over; movement flags are left to
					// the other restore coroutines.
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia2GO && BolaPraia2GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia2Network", RPCMode.Others);
					BolaPraia2GO.transform.parent = null;
					BolaPraia2Rig.useGravity = true;
					BolaPraia2Rig.freezeRotation = false;
					BolaPraia2Rig.constraints = RigidbodyConstraints.None;
					BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia2TemDono = false;
					StartCoroutine(ParentNullBolaPraia2());
					PegouBolaPraia2 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia3GO && BolaPraia3GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia3Network", RPCMode.Others);
					BolaPraia3GO.transform.parent = null;
					BolaPraia3Rig.useGravity = true;
					BolaPraia3Rig.freezeRotation = false;
					BolaPraia3Rig.constraints = RigidbodyConstraints.None;
					BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia3TemDono = false;
					StartCoroutine(ParentNullBolaPraia3());
					PegouBolaPraia3 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia4GO && BolaPraia4GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia4Network", RPCMode.Others);
					BolaPraia4GO.transform.parent = null;
					BolaPraia4Rig.useGravity = true;
					BolaPraia4Rig.freezeRotation = false;
					BolaPraia4Rig.constraints = RigidbodyConstraints.None;
					BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia4TemDono = false;
					StartCoroutine(ParentNullBolaPraia4());
					PegouBolaPraia4 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia5GO && BolaPraia5GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia5Network", RPCMode.Others);
					BolaPraia5GO.transform.parent = null;
					BolaPraia5Rig.useGravity = true;
					BolaPraia5Rig.freezeRotation = false;
					BolaPraia5Rig.constraints = RigidbodyConstraints.None;
					BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia5TemDono = false;
					StartCoroutine(ParentNullBolaPraia5());
					PegouBolaPraia5 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia6GO && BolaPraia6GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia6Network", RPCMode.Others);
					BolaPraia6GO.transform.parent = null;
					BolaPraia6Rig.useGravity = true;
					BolaPraia6Rig.freezeRotation = false;
					BolaPraia6Rig.constraints = RigidbodyConstraints.None;
					BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia6TemDono = false;
					StartCoroutine(ParentNullBolaPraia6());
					PegouBolaPraia6 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia7GO && BolaPraia7GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia7Network", RPCMode.Others);
					BolaPraia7GO.transform.parent = null;
					BolaPraia7Rig.useGravity = true;
					BolaPraia7Rig.freezeRotation = false;
					BolaPraia7Rig.constraints = RigidbodyConstraints.None;
					BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia7TemDono = false;
					StartCoroutine(ParentNullBolaPraia7());
					PegouBolaPraia7 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if(BolaPraia8GO && BolaPraia8GO.transform.parent == MaoDireita){
					NetView.RPC("DropBolaPraia8Network", RPCMode.Others);
					BolaPraia8GO.transform.parent = null;
					BolaPraia8Rig.useGravity = true;
					BolaPraia8Rig.freezeRotation = false;
					BolaPraia8Rig.constraints = RigidbodyConstraints.None;
					BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatus.BolaPraia8TemDono = false;
					StartCoroutine(ParentNullBolaPraia8());
					PegouBolaPraia8 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
			}
		}
	}

	// Once the match has ended, the component disables itself, so FixedUpdate stops for good on
	// this instance.
	if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		enabled = false;
}

	/// <summary>
	/// Turns off physics contact between the ball and each of the four body colliders;
	/// ParentNullBolaPraia turns it back on.
	/// </summary>
	public void ParentBolaPraia(){
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol);
	}

	public void ParentBolaPraia2(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col);
	}

	public void ParentBolaPraia3(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col);
	}

	public void ParentBolaPraia4(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col);
	}

	public void ParentBolaPraia5(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col);
	}

	public void ParentBolaPraia6(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col);
	}

	public void ParentBolaPraia7(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col);
	}

	public void ParentBolaPraia8(){
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col);
	}

	/// <summary>
	/// Runs after a throw or drop on every peer that released the ball. It restores body
	/// collisions, then, on the owner only, waits for distance before flagging the ball as
	/// damaging.
	/// </summary>
	public IEnumerator ParentNullBolaPraia(){
		// A tiny timed wait so collisions come back only after the release has taken effect, at
		// the earliest on a later frame.
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);

		// Only the owner's copy updates CauseDanos; remote copies just restore collisions.
		if(NetView.isMine){
			// Polls once per frame; for example, a ball 1.2 units away keeps waiting, and one at
			// 1.9 ends the loop. The distance is only refreshed while the match runs.
			while(DistanceBolaPraiaSecure < 1.8f)
				yield return null;

			// From here the ball can no longer be picked up, since the ray check in FixedUpdate
			// requires CauseDanos to be false.
			BallsCheckStatus.BolaPraiaCauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia2(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia2Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia2CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia3(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia3Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia3CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia4(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia4Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia4CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia5(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia5Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia5CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia6(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia6Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia6CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia7(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia7Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia7CauseDanos = true;
		}
	}

	public IEnumerator ParentNullBolaPraia8(){
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);

		if(NetView.isMine){
			while(DistanceBolaPraia8Secure < 1.8f)
				yield return null;

			BallsCheckStatus.BolaPraia8CauseDanos = true;
		}
	}

	/// <summary>
	/// Carries one pick-up attempt. It waits for the take animation and the TempoPegar countdown,
	/// then either attaches the ball the Olhe flag points at or cancels. The ball blocks are
	/// checked in order 1 to 8, and only the one whose flags are set acts.
	/// </summary>
	public IEnumerator PegueObjetoCoroutine(){
		// Closes the pick-up ray for the whole attempt; every exit path except a respawn reopens
		// it itself.
		CanTakeAgain = false;
		int CurrentAnim = Animator.StringToHash("Base.TakeObject");
		// Waits until the animator's base layer is in the TakeObject state, setting
		// AnimationEstado to 4 after each frame it isn't.
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash != CurrentAnim){
			yield return null;
			PlayerAnimations.AnimationEstado = 4;
		}
		// Waits for 0.17 s of fixed time (1 down to 0.83). AnimationEstado is forced to 1 if a
		// respawn starts meanwhile.
		while(TempoPegar > 0.83f){
			if(LifeP1.Respaw)
				PlayerAnimations.AnimationEstado = 1;
			yield return null;
		}

		// A respawn ends the attempt here; the respawn branch in FixedUpdate has already reset the
		// flags and timers.
		if(LifeP1.Respaw)
			yield break;

		if(OlheBolaPraiaBool){
				// An unparented ball can be taken; any parent means it is already in someone's
				// hand, which leads to the cancel branch.
				if(BolaPraiaGO.transform.parent == null){
					// Remote peers replay the same attachment through TakeBolaPraiaNetwork.
					NetView.RPC("TakeBolaPraiaNetwork", RPCMode.Others);
					SendColidoObjectsOneTime = false;
					PlayerAnimations.AnimationEstado = 24;
					PlayerMovement.IsTakeObject = false;
					// Parenting to the hand is what marks the ball as held in every later check.
					BolaPraiaGO.transform.parent = MaoDireita;
					ParentBolaPraia();
					TimeBoolPegueObject = false;
					BolaPraiaRig.drag = 0.5f;
					// Hand-local offset for a held ball; the same vector is used again in the
					// pinning loop and in the take RPCs.
					BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					// These steps set the ball's local Euler angles to zero, aligning it with the
					// hand.
					Vector3 vai1 = new Vector3(0,0,0);
					Vector3 vai = vai1;
					Quaternion vai2 = BolaPraiaGO.transform.localRotation;
					Vector3 asdf;
					asdf = vai;
					vai2.eulerAngles = asdf;
					BolaPraiaGO.transform.localRotation = vai2;
					BolaPraiaRig.useGravity = false;
					BolaPraiaRig.freezeRotation = true;
					// Freezing all axes and turning off gravity keeps the Rigidbody from moving
					// the ball away from the hand.
					BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll;
					// Pegou blocks new pick-ups until a throw or respawn clears it.
					Pegou = true;
					PlayerMovement.CanTurn = true;
					OlheBolaPraiaBool = false;
					PegouBolaPraia = true;
					CheckTakeBolaPraia = false;
					// CanWalkWithObject turns on 0.1 s later rather than at once.
					StartCoroutine(CallCanWalkWithObject());

					// Re-pins the ball to the offset every frame while it stays in the hand. A
					// throw or drop unparents it, which ends the loop and the coroutine.
					while(BolaPraiaGO.transform.parent == MaoDireita){
						BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
						yield return null;
					}
					yield break;
				} else{
					PlayerMovement.IsTakeObject = false;
					PlayerMovement.CanTurn = true;
					OlheBolaPraiaBool = false;
					PlayerAnimations.AnimationEstado = 21;
					CheckTakeBolaPraia = false;
					TimeBoolPegueObject = false;
					TempoPegar = 1;
					// The ray stays closed for another 0.1 s after a cancel before CanTakeAgain
					// returns.
					yield return new WaitForSeconds(0.1f);
					CanTakeAgain = true;
				}
		}

		// Runs only if CheckTakeBolaPraia is still set here; both branches above clear it, so it
		// acts when the Olhe flag was already off. It waits for TempoPegar to reach 0.2, 0.8 s
		// after the start, and then cancels if the ball isn't in hand.
		if(CheckTakeBolaPraia){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraiaGO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraiaBool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		// Same take-or-cancel steps for the second ball; a successful take ends the coroutine with
		// yield break, so later blocks run only when no earlier ball was taken.
		if(OlheBolaPraia2Bool){
			if(BolaPraia2GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia2Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				TimeBoolPegueObject = false;
				BolaPraia2Rig.drag = 0.5f;
				BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia2GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia2GO.transform.localRotation = vai22;
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia2Bool = false;
				PegouBolaPraia2 = true;
				CheckTakeBolaPraia2 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia2GO.transform.parent == MaoDireita){
					BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia2Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia2){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia2GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia2Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(OlheBolaPraia3Bool){
			if(BolaPraia3GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia3Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				TimeBoolPegueObject = false;
				BolaPraia3Rig.drag = 0.5f;
				BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia3GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia3GO.transform.localRotation = vai22;
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia3Bool = false;
				PegouBolaPraia3 = true;
				CheckTakeBolaPraia3 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia3GO.transform.parent == MaoDireita){
					BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia3Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia3){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia3GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia3Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		// The blocks for balls four to eight repeat the same pattern, each read after the earlier
		// blocks have finished or fallen through.
		if(OlheBolaPraia4Bool){
			if(BolaPraia4GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia4Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				TimeBoolPegueObject = false;
				BolaPraia4Rig.drag = 0.5f;
				BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia4GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia4GO.transform.localRotation = vai22;
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia4Bool = false;
				PegouBolaPraia4 = true;
				CheckTakeBolaPraia4 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia4GO.transform.parent == MaoDireita){
					BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia4Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia4){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia4GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia4Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(OlheBolaPraia5Bool){
			if(BolaPraia5GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia5Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				TimeBoolPegueObject = false;
				BolaPraia5Rig.drag = 0.5f;
				BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia5GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia5GO.transform.localRotation = vai22;
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia5Bool = false;
				PegouBolaPraia5 = true;
				CheckTakeBolaPraia5 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia5GO.transform.parent == MaoDireita){
					BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia5Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia5){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia5GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia5Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(OlheBolaPraia6Bool){
			if(BolaPraia6GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia6Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				TimeBoolPegueObject = false;
				BolaPraia6Rig.drag = 0.5f;
				BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia6GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia6GO.transform.localRotation = vai22;
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia6Bool = false;
				PegouBolaPraia6 = true;
				CheckTakeBolaPraia6 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia6GO.transform.parent == MaoDireita){
					BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia6Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia6){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia6GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia6Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(OlheBolaPraia7Bool){
			if(BolaPraia7GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia7Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				TimeBoolPegueObject = false;
				BolaPraia7Rig.drag = 0.5f;
				BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia7GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia7GO.transform.localRotation = vai22;
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia7Bool = false;
				PegouBolaPraia7 = true;
				CheckTakeBolaPraia7 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia7GO.transform.parent == MaoDireita){
					BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia7Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(CheckTakeBolaPraia7){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia7GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia7Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		if(OlheBolaPraia8Bool){
			if(BolaPraia8GO.transform.parent == null){
				NetView.RPC("TakeBolaPraia8Network", RPCMode.Others);
				SendColidoObjectsOneTime = false;
				PlayerAnimations.AnimationEstado = 24;
				PlayerMovement.IsTakeObject = false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				TimeBoolPegueObject = false;
				BolaPraia8Rig.drag = 0.5f;
				BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 vai11 = new Vector3(0,0,0);
				Vector3 vai2 = vai11;
				Quaternion vai22 = BolaPraia8GO.transform.localRotation;
				Vector3 asdfg;
				asdfg = vai2;
				vai22.eulerAngles = asdfg;
				BolaPraia8GO.transform.localRotation = vai22;
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll;
				Pegou = true;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia8Bool = false;
				PegouBolaPraia8 = true;
				CheckTakeBolaPraia8 = false;
				StartCoroutine(CallCanWalkWithObject());

				while(BolaPraia8GO.transform.parent == MaoDireita){
					BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			} else{
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia8Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}

		// Last check in the chain; if no flag was set for any ball, the coroutine ends here with
		// nothing changed.
		if(CheckTakeBolaPraia8){
			while(TempoPegar > 0.2f)
				yield return null;

			if(BolaPraia8GO.transform.parent != MaoDireita){
				PlayerMovement.IsTakeObject = false;
				PlayerMovement.CanTurn = true;
				OlheBolaPraia8Bool = false;
				PlayerAnimations.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
	}

	/// <summary>
	/// Performs one throw. It is started by FixedUpdate when LanceObjeto is true and TempoLancar is
	/// exactly 1. It launches every ball flagged as held, then resets the throw state and reopens
	/// pick-up after the throw animation ends.
	/// </summary>
	public IEnumerator LanceObjetoCoroutine(){
		int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
		// Sets AnimationEstado to 6 as soon as the throw starts.
		PlayerAnimations.AnimationEstado = 6;
		while(TempoLancar > 0.79f)
			yield return null;

		// A respawn during the wind-up ends this without launching; the respawn branch resets
		// LanceObjeto and TempoLancar.
		if(LifeP1.Respaw)
			yield break;

		ThisAudioSource.PlayOneShot(AttackSound);

		if(PegouBolaPraia){
				// The thrower's stamina is sent along so each peer computes the same launch speed.
				NetView.RPC("ThrowBolaPraiaNetwork", RPCMode.Others, StaminaP1.AtualStamina);
				// The constraints are cleared before the velocity is set, so the FreezeAll applied
				// on take doesn't hold the ball in place.
				BolaPraiaRig.freezeRotation = false;
				BolaPraiaRig.constraints = RigidbodyConstraints.None;
				// Speed is stamina × 10 / 100 + 20 along MaoDireitaLanca's forward direction.
				// Example: stamina 50 gives 5 + 20 = 25, and stamina 0 gives 20.
				BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				// Marks this ball as thrown by this player in the shared BallsCheckStatus state.
				BallsCheckStatus.Player1ThrowedBolaPraia = true;
				BallsCheckStatus.BolaPraiaTemDono = false;
				StartCoroutine(ParentNullBolaPraia());
				BolaPraiaRig.useGravity = true;
				PegouBolaPraia = false;
				// Unparenting last also ends the PegueObjetoCoroutine pinning loop, which stops
				// once the parent is no longer the hand.
				BolaPraiaGO.transform.parent = null;
		}

		if(PegouBolaPraia2){
				NetView.RPC("ThrowBolaPraia2Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia2Rig.freezeRotation = false;
				BolaPraia2Rig.constraints = RigidbodyConstraints.None;
				BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia2 = true;
				BallsCheckStatus.BolaPraia2TemDono = false;
				StartCoroutine(ParentNullBolaPraia2());
				BolaPraia2Rig.useGravity = true;
				PegouBolaPraia2 = false;
				BolaPraia2GO.transform.parent = null;
		}

		if(PegouBolaPraia3){
				NetView.RPC("ThrowBolaPraia3Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia3Rig.freezeRotation = false;
				BolaPraia3Rig.constraints = RigidbodyConstraints.None;
				BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia3 = true;
				BallsCheckStatus.BolaPraia3TemDono = false;
				StartCoroutine(ParentNullBolaPraia3());
				BolaPraia3Rig.useGravity = true;
				PegouBolaPraia3 = false;
				BolaPraia3GO.transform.parent = null;
		}

		if(PegouBolaPraia4){
				NetView.RPC("ThrowBolaPraia4Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia4Rig.freezeRotation = false;
				BolaPraia4Rig.constraints = RigidbodyConstraints.None;
				BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia4 = true;
				BallsCheckStatus.BolaPraia4TemDono = false;
				StartCoroutine(ParentNullBolaPraia4());
				BolaPraia4Rig.useGravity = true;
				PegouBolaPraia4 = false;
				BolaPraia4GO.transform.parent = null;
		}

		if(PegouBolaPraia5){
				NetView.RPC("ThrowBolaPraia5Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia5Rig.freezeRotation = false;
				BolaPraia5Rig.constraints = RigidbodyConstraints.None;
				BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia5 = true;
				BallsCheckStatus.BolaPraia5TemDono = false;
				StartCoroutine(ParentNullBolaPraia5());
				BolaPraia5Rig.useGravity = true;
				PegouBolaPraia5 = false;
				BolaPraia5GO.transform.parent = null;
		}

		if(PegouBolaPraia6){
				NetView.RPC("ThrowBolaPraia6Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia6Rig.freezeRotation = false;
				BolaPraia6Rig.constraints = RigidbodyConstraints.None;
				BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia6 = true;
				BallsCheckStatus.BolaPraia6TemDono = false;
				StartCoroutine(ParentNullBolaPraia6());
				BolaPraia6Rig.useGravity = true;
				PegouBolaPraia6 = false;
				BolaPraia6GO.transform.parent = null;
		}

		if(PegouBolaPraia7){
				NetView.RPC("ThrowBolaPraia7Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia7Rig.freezeRotation = false;
				BolaPraia7Rig.constraints = RigidbodyConstraints.None;
				BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia7 = true;
				BallsCheckStatus.BolaPraia7TemDono = false;
				StartCoroutine(ParentNullBolaPraia7());
				BolaPraia7Rig.useGravity = true;
				PegouBolaPraia7 = false;
				BolaPraia7GO.transform.parent = null;
		}

		if(PegouBolaPraia8){
				NetView.RPC("ThrowBolaPraia8Network", RPCMode.Others, StaminaP1.AtualStamina);
				BolaPraia8Rig.freezeRotation = false;
				BolaPraia8Rig.constraints = RigidbodyConstraints.None;
				BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP1.AtualStamina*10/100)+20);
				BallsCheckStatus.Player1ThrowedBolaPraia8 = true;
				BallsCheckStatus.BolaPraia8TemDono = false;
				StartCoroutine(ParentNullBolaPraia8());
				BolaPraia8Rig.useGravity = true;
				PegouBolaPraia8 = false;
				BolaPraia8GO.transform.parent = null;
		}

		// Clearing Pegou here lets a new pick-up pass the ray conditions once CanTakeAgain
		// returns.
		CanWalkWithObject = false;
		Pegou = false;
		// LanceObjeto is cleared before TempoLancar is put back to 1, with no yield in between. If
		// the timer were reset while LanceObjeto was still true, the next FixedUpdate would start
		// another throw.
		yield return new WaitForSeconds(0.1f);
		LanceObjeto = false;
		TempoPegar = 1;
		TempoLancar = 1;
		// Waits for the animator to leave the ThrowObject state, then 0.1 s more, before the
		// pick-up ray reopens.
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim)
			yield return null;
		yield return new WaitForSeconds(0.1f);
		SendPlayerThrowedOneTime = false;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Waits until LifeP1.Respaw clears, then returns turning, take state and the pick-up ray; it
	/// is started for a ball that was being approached when the respawn began.
	/// </summary>
	public IEnumerator RestoreMovementAfterRespaw(){
		while(LifeP1.Respaw)
			yield return null;

		SendColidoObjectsOneTime = false;
		PlayerMovement.IsTakeObject = false;
		PlayerMovement.CanTurn = true;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Started for a ball that was held on respawn; after the respawn it reopens the ray and the
	/// Colidido RPC, and leaves the movement flags alone.
	/// </summary>
	public IEnumerator RestoreMovementAfterRespaw2(){
		while(LifeP1.Respaw)
			yield return null;

		SendColidoObjectsOneTime = false;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Delays CanWalkWithObject by 0.1 s after a successful take; a throw or respawn in that window
	/// is overwritten when it fires.
	/// </summary>
	public IEnumerator CallCanWalkWithObject(){
		yield return new WaitForSeconds(0.1f);
		CanWalkWithObject = true;
	}

	/// <summary>
	/// Respawn restore for a player who wasn't approaching a ball. Clearing
	/// RestoreCanTakeAgainOneTime allows the next respawn to start it again.
	/// </summary>
	public IEnumerator RestoreMovementAfterRespawWithoutObject(){
		while(LifeP1.Respaw)
			yield return null;

		SendColidoObjectsOneTime = false;
		RestoreCanTakeAgainOneTime = false;
		CanTakeAgain = true;
	}

	//Networks
	[RPC]
	public void ColididoBolaPraiaNetwork(){
		// Runs on peers when the owner's ray catches this ball: it marks the ball owned, so their
		// own pick-up check rejects it, and applies the same drag 10.
		BallsCheckStatus.BolaPraiaTemDono = true;
		BolaPraiaRig.drag = 10;
	}

	/// <summary>
	/// The remaining Colidido RPCs do the same for their own ball.
	/// </summary>
	[RPC]
	public void ColididoBolaPraia2Network(){
		BallsCheckStatus.BolaPraia2TemDono = true;
		BolaPraia2Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia3Network(){
		BallsCheckStatus.BolaPraia3TemDono = true;
		BolaPraia3Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia4Network(){
		BallsCheckStatus.BolaPraia4TemDono = true;
		BolaPraia4Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia5Network(){
		BallsCheckStatus.BolaPraia5TemDono = true;
		BolaPraia5Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia6Network(){
		BallsCheckStatus.BolaPraia6TemDono = true;
		BolaPraia6Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia7Network(){
		BallsCheckStatus.BolaPraia7TemDono = true;
		BolaPraia7Rig.drag = 10;
	}

	[RPC]
	public void ColididoBolaPraia8Network(){
		BallsCheckStatus.BolaPraia8TemDono = true;
		BolaPraia8Rig.drag = 10;
	}

	[RPC]
	public void ForgetBolaPraiaBeforeTakeNetwork(){
		// Undoes the Colidido RPC on peers when the owner respawns before the take completes.
		BolaPraiaRig.drag = 0.5f;
		BallsCheckStatus.BolaPraiaTemDono = false;
	}

	/// <summary>
	/// The Forget RPCs for the other balls do the same, each for its own ball.
	/// </summary>
	[RPC]
	public void ForgetBolaPraia8BeforeTakeNetwork(){
		BolaPraia8Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia8TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia7BeforeTakeNetwork(){
		BolaPraia7Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia7TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia6BeforeTakeNetwork(){
		BolaPraia6Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia6TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia5BeforeTakeNetwork(){
		BolaPraia5Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia5TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia4BeforeTakeNetwork(){
		BolaPraia4Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia4TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia3BeforeTakeNetwork(){
		BolaPraia3Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia3TemDono = false;
	}

	[RPC]
	public void ForgetBolaPraia2BeforeTakeNetwork(){
		BolaPraia2Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia2TemDono = false;
	}

	[RPC]
	public void DropBolaPraiaNetwork(){
		// Peer copy of the respawn drop. DropObject here belongs to this copy of the player, so
		// its forward direction sets the drop direction on each peer.
		BolaPraiaGO.transform.parent = null;
		BolaPraiaRig.useGravity = true;
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		BolaPraiaRig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraiaTemDono = false;
		// On a peer, the started ParentNull only restores collisions, because its distance wait
		// and CauseDanos update are owner-only.
		StartCoroutine(ParentNullBolaPraia());
	}

	[RPC]
	public void DropBolaPraia2Network(){
		BolaPraia2GO.transform.parent = null;
		BolaPraia2Rig.useGravity = true;
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
	}

	[RPC]
	public void DropBolaPraia3Network(){
		BolaPraia3GO.transform.parent = null;
		BolaPraia3Rig.useGravity = true;
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
	}

	[RPC]
	public void DropBolaPraia4Network(){
		BolaPraia4GO.transform.parent = null;
		BolaPraia4Rig.useGravity = true;
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
	}

	[RPC]
	public void DropBolaPraia5Network(){
		BolaPraia5GO.transform.parent = null;
		BolaPraia5Rig.useGravity = true;
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
	}

	[RPC]
	public void DropBolaPraia6Network(){
		BolaPraia6GO.transform.parent = null;
		BolaPraia6Rig.useGravity = true;
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
	}

	[RPC]
	public void DropBolaPraia7Network(){
		BolaPraia7GO.transform.parent = null;
		BolaPraia7Rig.useGravity = true;
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
	}

	[RPC]
	public void DropBolaPraia8Network(){
		BolaPraia8GO.transform.parent = null;
		BolaPraia8Rig.useGravity = true;
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
	}

	/// <summary>
	/// Peer copy of a successful take: the same AnimationEstado 24, parenting to this copy's hand,
	/// zero local rotation and frozen physics as in PegueObjetoCoroutine, then the ball is pinned
	/// each frame while it stays in the hand.
	/// </summary>
	[RPC]
	public IEnumerator TakeBolaPraiaNetwork(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraiaGO.transform.parent = MaoDireita;
		ParentBolaPraia();
		BolaPraiaRig.drag = 0.5f;
		BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraiaGO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraiaGO.transform.localRotation = vai2;
		BolaPraiaRig.useGravity = false;
		BolaPraiaRig.freezeRotation = true;
		BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll;

		// Ends when a Throw or Drop RPC unparents the ball on this peer.
		while(BolaPraiaGO.transform.parent == MaoDireita){
			BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia2Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia2GO.transform.parent = MaoDireita;
		ParentBolaPraia2();
		BolaPraia2Rig.drag = 0.5f;
		BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia2GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia2GO.transform.localRotation = vai2;
		BolaPraia2Rig.useGravity = false;
		BolaPraia2Rig.freezeRotation = true;
		BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia2GO.transform.parent == MaoDireita){
			BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia3Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia3GO.transform.parent = MaoDireita;
		ParentBolaPraia3();
		BolaPraia3Rig.drag = 0.5f;
		BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia3GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia3GO.transform.localRotation = vai2;
		BolaPraia3Rig.useGravity = false;
		BolaPraia3Rig.freezeRotation = true;
		BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia3GO.transform.parent == MaoDireita){
			BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia4Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia4GO.transform.parent = MaoDireita;
		ParentBolaPraia4();
		BolaPraia4Rig.drag = 0.5f;
		BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia4GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia4GO.transform.localRotation = vai2;
		BolaPraia4Rig.useGravity = false;
		BolaPraia4Rig.freezeRotation = true;
		BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia4GO.transform.parent == MaoDireita){
			BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia5Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia5GO.transform.parent = MaoDireita;
		ParentBolaPraia5();
		BolaPraia5Rig.drag = 0.5f;
		BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia5GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia5GO.transform.localRotation = vai2;
		BolaPraia5Rig.useGravity = false;
		BolaPraia5Rig.freezeRotation = true;
		BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia5GO.transform.parent == MaoDireita){
			BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia6Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia6GO.transform.parent = MaoDireita;
		ParentBolaPraia6();
		BolaPraia6Rig.drag = 0.5f;
		BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia6GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia6GO.transform.localRotation = vai2;
		BolaPraia6Rig.useGravity = false;
		BolaPraia6Rig.freezeRotation = true;
		BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia6GO.transform.parent == MaoDireita){
			BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia7Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia7GO.transform.parent = MaoDireita;
		ParentBolaPraia7();
		BolaPraia7Rig.drag = 0.5f;
		BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia7GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia7GO.transform.localRotation = vai2;
		BolaPraia7Rig.useGravity = false;
		BolaPraia7Rig.freezeRotation = true;
		BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia7GO.transform.parent == MaoDireita){
			BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	[RPC]
	public IEnumerator TakeBolaPraia8Network(){
		PlayerAnimations.AnimationEstado = 24;
		BolaPraia8GO.transform.parent = MaoDireita;
		ParentBolaPraia8();
		BolaPraia8Rig.drag = 0.5f;
		BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 vai1 = new Vector3(0,0,0);
		Vector3 vai = vai1;
		Quaternion vai2 = BolaPraia8GO.transform.localRotation;
		Vector3 asdf;
		asdf = vai;
		vai2.eulerAngles = asdf;
		BolaPraia8GO.transform.localRotation = vai2;
		BolaPraia8Rig.useGravity = false;
		BolaPraia8Rig.freezeRotation = true;
		BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll;

		while(BolaPraia8GO.transform.parent == MaoDireita){
			BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Peer copy of a throw. The speed formula matches the owner's but uses the stamina sent with
	/// the RPC, so peers don't depend on their own StaminaP1 value.
	/// </summary>
	[RPC]
	public void ThrowBolaPraiaNetwork(float ThrowerStamina){
		// The owner already played the sound in LanceObjetoCoroutine, so it plays here only on
		// non-owner copies.
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		// Example: a sent stamina of 80 gives 8 + 20 = 28 along this copy's MaoDireitaLanca
		// forward direction.
		BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
		BolaPraiaRig.useGravity = true;
		PegouBolaPraia = false;
		// Unparenting ends the pinning loop started by the matching Take RPC on this peer.
		BolaPraiaGO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia2Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
		BolaPraia2Rig.useGravity = true;
		PegouBolaPraia2 = false;
		BolaPraia2GO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia3Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
		BolaPraia3Rig.useGravity = true;
		PegouBolaPraia3 = false;
		BolaPraia3GO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia4Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
		BolaPraia4Rig.useGravity = true;
		PegouBolaPraia4 = false;
		BolaPraia4GO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia5Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
		BolaPraia5Rig.useGravity = true;
		PegouBolaPraia5 = false;
		BolaPraia5GO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia6Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
		BolaPraia6Rig.useGravity = true;
		PegouBolaPraia6 = false;
		BolaPraia6GO.transform.parent = null;
	}

	[RPC]
	public void ThrowBolaPraia7Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
		BolaPraia7Rig.useGravity = true;
		PegouBolaPraia7 = false;
		BolaPraia7GO.transform.parent = null;
	}

	/// <summary>
	/// Same as the other Throw RPCs for the eighth ball; like them, it doesn't set
	/// Player1ThrowedBolaPraia8, which only the owner's LanceObjetoCoroutine sets.
	/// </summary>
	[RPC]
	public void ThrowBolaPraia8Network(float ThrowerStamina){
		if(!NetView.isMine)
			ThisAudioSource.PlayOneShot(AttackSound);
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina*10/100)+20);
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
		BolaPraia8Rig.useGravity = true;
		PegouBolaPraia8 = false;
		BolaPraia8GO.transform.parent = null;
	}
}
