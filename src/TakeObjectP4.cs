/*
 * Lets the locally owned player pick up one of eight balls, hold it in the right hand, throw it or
 * drop it on respawn, and repeats each of those steps on the other peers through NetworkView RPCs.
 * FixedUpdate does the work on each physics step: it measures distances, turns the player toward a
 * ball being approached, raycasts for a ball, and starts PegueObjetoCoroutine (pick up) or
 * LanceObjetoCoroutine (throw, when the static LanceObjeto flag is raised elsewhere). The two
 * timers TempoPegar and TempoLancar are counted down in FixedUpdate and read by those coroutines
 * to decide when the pick or throw actually happens. State is shared through this class's statics
 * (LanceObjeto, Pegou, CanWalkWithObject) and through static flags on BallsCheckStatus,
 * Player4Movement, Player4Animations, LifeP4 and StaminaP4. Each ball has its own copy of every
 * field, method and RPC, told apart only by the numeric suffix, and each copy follows the same
 * pattern as ball 1.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class TakeObjectP4 : MonoBehaviour {
	
	/// <summary>
	/// Fetched in Start; isMine selects the owner path in FixedUpdate and in the ParentNull
	/// coroutines, and every RPC here is sent to RPCMode.Others, so the sender never runs its own
	/// RPC handler.
	/// </summary>
	public NetworkView NetView;
	
	/// <summary>
	/// Makes sure the ColididoBolaPraia*Network RPC is sent once per take attempt, because the
	/// raycast block can match again on later steps. It is set back to false by a successful pick
	/// in PegueObjetoCoroutine and by the three restore coroutines after a respawn.
	/// </summary>
	public bool SendColidoObjectsOneTime = false;
	
	public AudioSource ThisAudioSource;
	public AudioClip AttackSound;
	
	/// <summary>
	/// True while that ball is held in MaoDireita; set by PegueObjetoCoroutine on a successful
	/// pick. LanceObjetoCoroutine throws every ball whose flag is true, and a throw or a drop
	/// clears it.
	/// </summary>
	public bool PegouBolaPraia = false;
	public bool PegouBolaPraia2 = false;
	public bool PegouBolaPraia3 = false;
	public bool PegouBolaPraia4 = false;
	public bool PegouBolaPraia5 = false;
	public bool PegouBolaPraia6 = false;
	public bool PegouBolaPraia7 = false;
	public bool PegouBolaPraia8 = false;
	
	/// <summary>
	/// Distance from this player to each ball, refreshed every fixed step while the match runs (on
	/// owned and non-owned views alike). The ParentNull coroutines read them on non-owned views to
	/// wait until a released ball is at least 1.8 units away.
	/// </summary>
	private float DistanceBolaPraiaSecure;
	private float DistanceBolaPraia2Secure;
	private float DistanceBolaPraia3Secure;
	private float DistanceBolaPraia4Secure;
	private float DistanceBolaPraia5Secure;
	private float DistanceBolaPraia6Secure;
	private float DistanceBolaPraia7Secure;
	private float DistanceBolaPraia8Secure;
	
	

	public bool ColididoBolaPraia = false;
	public bool ColididoBolaPraia2 = false;
	public bool ColididoBolaPraia3 = false;
	public bool ColididoBolaPraia4 = false;
	public bool ColididoBolaPraia5 = false;
	public bool ColididoBolaPraia6 = false;
	public bool ColididoBolaPraia7 = false;
	public bool ColididoBolaPraia8 = false;
	
	/// <summary>
	/// Set on the raycast hit together with the matching Olhe flag. PegueObjetoCoroutine clears it
	/// on success or give-up, and the respawn branch of FixedUpdate clears all eight at once.
	/// </summary>
	public bool CheckTakeBolaPraia = false;
	public bool CheckTakeBolaPraia2 = false;
	public bool CheckTakeBolaPraia3 = false;
	public bool CheckTakeBolaPraia4 = false;
	public bool CheckTakeBolaPraia5 = false;
	public bool CheckTakeBolaPraia6 = false;
	public bool CheckTakeBolaPraia7 = false;
	public bool CheckTakeBolaPraia8 = false;
	
	/// <summary>
	/// While true, FixedUpdate subtracts Time.fixedDeltaTime from TempoPegar each step;
	/// PegueObjetoCoroutine sets it false once the pick succeeds or is abandoned, which freezes
	/// TempoPegar until it is reset to 1.
	/// </summary>
	public bool TimeBoolPegueObject = false;
	
	/// <summary>
	/// Looked up by name in Start and tested with Unity's implicit bool in FixedUpdate, so a
	/// destroyed or missing ball is skipped in the distance and direction code.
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
	/// Drag is raised to 10 while the player turns toward a ball and set back to 0.5 afterwards;
	/// gravity and constraints are switched off while held and restored on throw or drop.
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
	/// Used only with Physics.IgnoreCollision against the four body colliders below.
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
	/// Scratch rotation shared by all eight facing blocks in FixedUpdate; only its yaw is used.
	/// </summary>
	public Quaternion OlheBolaPraia;
	/// <summary>
	/// While a ball's Olhe flag is true, FixedUpdate turns the player toward that ball every step
	/// and keeps Player4Movement.CanTurn false. The flag is set by the raycast hit and cleared by a
	/// pick, a give-up or a respawn.
	/// </summary>
	public bool OlheBolaPraiaBool = false;
	public bool OlheBolaPraia2Bool = false;
	public bool OlheBolaPraia3Bool = false;
	public bool OlheBolaPraia4Bool = false;
	public bool OlheBolaPraia5Bool = false;
	public bool OlheBolaPraia6Bool = false;
	public bool OlheBolaPraia7Bool = false;
	public bool OlheBolaPraia8Bool = false;
	
	/// <summary>
	/// The chest, both arms and the head collide neither with a held ball (ParentBolaPraia*) nor
	/// with it again until the ParentNull coroutines restore collisions.
	/// </summary>
	public Collider PeitoGO;
	public Collider BracoDireitoGO;
	public Collider BracoEsquerdoGO;
	public Collider HeadGO;
	
	/// <summary>
	/// Origin and direction of the 0.35-unit pickup raycast.
	/// </summary>
	public Transform RayTrans;
	
	/// <summary>
	/// Its forward axis sets the 5 units/s velocity of a ball dropped on respawn; MaoDireitaLanca's
	/// forward sets the throw direction, and MaoDireita is the parent a held ball is attached to.
	/// </summary>
	public Transform DropObject;
	public Transform MaoDireitaLanca;
	public Transform MaoDireita;
	
	public Animator PlayerAnimator;
	
	/// <summary>
	/// Hit result of the latest pickup raycast; it is overwritten on each step where the cast runs.
	/// </summary>
	public RaycastHit Colidido;
	
	/// <summary>
	/// TempoPegar starts at 1 and counts down while TimeBoolPegueObject is true;
	/// PegueObjetoCoroutine waits for it to reach 0.83 and then 0.2. TempoLancar starts at 1 and
	/// counts down while LanceObjeto is true; the exact value 1 is what lets FixedUpdate start a
	/// throw, so every path that ends a throw sets it back to 1.
	/// </summary>
	public float TempoPegar = 1F;
	public float TempoLancar = 1F;
	
	/// <summary>
	/// Static and shared by every instance of this class. It holds a boxed bool: FixedUpdate
	/// unboxes it with (bool), which requires that whatever code sets it stores a bool, or the cast
	/// throws InvalidCastException.
	/// </summary>
	[NonSerialized]
	public static object LanceObjeto;
	/// <summary>
	/// True from a successful pick until the throw or the respawn branch clears it; while true, the
	/// raycast block refuses to take another ball.
	/// </summary>
	[NonSerialized]
	public static bool Pegou;
	
	/// <summary>
	/// Gates the pickup raycast. It turns false when a pick starts, during a throw and during
	/// respawn, and turns true again through the give-up branches, the end of LanceObjetoCoroutine
	/// or the restore coroutines.
	/// </summary>
	public bool CanTakeAgain;
	/// <summary>
	/// Found by name in Start; FixedUpdate reads its GameOnlineControl component each step, so this
	/// object must exist once FixedUpdate runs.
	/// </summary>
	public GameObject GameControlOnlineGO;
	/// <summary>
	/// Set back to false at the end of LanceObjetoCoroutine; nothing else in this class writes it.
	/// </summary>
	public bool SendPlayerThrowedOneTime;
	
	/// <summary>
	/// Turns true 0.1 s after a pick (CallCanWalkWithObject) and false on throw or respawn.
	/// </summary>
	[NonSerialized]
	public static bool CanWalkWithObject;
	
	/// <summary>
	/// Keeps the respawn branch, which runs every fixed step, from starting more than one
	/// RestoreMovementAfterRespawWithoutObject per respawn.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;
	
	/// <summary>
	/// Runs as a coroutine: initial flags are set at once, then it waits frame by frame for the
	/// ball group to exist before it caches ball references. Until then the ball fields stay null;
	/// FixedUpdate guards them with implicit bool tests, but it dereferences GameControlOnlineGO
	/// from the first step.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		NetView = GetComponent<NetworkView>();
		
		// A new player can pick up straight away; CanWalkWithObject is static, so this also resets
		// it for every other instance of the class.
		CanTakeAgain = true;
		CanWalkWithObject = false;
		
		// GameObject.Find returns null if the name is not in the scene, and the GetComponent calls
		// in FixedUpdate would then throw.
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		
		// Same AudioSource that LanceObjetoCoroutine and the throw RPCs use for AttackSound.
		ThisAudioSource = (AudioSource) GetComponent (typeof(AudioSource));
		
		// Both statics are reset here, so a player spawning later also clears the values for any
		// instance already running.
		LanceObjeto = false;
		Pegou = false;
		while(!GameObject.Find("FABallGroup(Clone)")) yield return null;
		// Runs once the group exists; each lookup is by exact name, so a renamed ball stays null
		// in this field.
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
		
		// These lookups call GetComponent on the Find result directly, so each of the eight names
		// must resolve to an object with a Rigidbody and a Collider when this line runs, or Start
		// stops with a NullReferenceException.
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
	/// Does its work only while the online match has started and not ended. Distances are updated
	/// on every peer; the rest runs only on the owning peer: throw timing, turning toward a ball,
	/// raycast pickup, and the respawn cleanup that cancels a pick or drops a held ball.
	/// </summary>
	public virtual void FixedUpdate ()
	{
		// GetComponent is called on every step, twice here and once more at the end, so
		// GameControlOnlineGO must keep its GameOnlineControl component.
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		{
			// Computed outside the isMine test because the ParentNull coroutines on non-owned
			// views depend on these values.
			if(BolaPraiaGO) DistanceBolaPraiaSecure = Vector3.Distance(transform.position, BolaPraiaGO.transform.position);
			if(BolaPraia2GO) DistanceBolaPraia2Secure = Vector3.Distance(transform.position, BolaPraia2GO.transform.position);
			if(BolaPraia3GO) DistanceBolaPraia3Secure = Vector3.Distance(transform.position, BolaPraia3GO.transform.position);
			if(BolaPraia4GO) DistanceBolaPraia4Secure = Vector3.Distance(transform.position, BolaPraia4GO.transform.position);
			if(BolaPraia5GO) DistanceBolaPraia5Secure = Vector3.Distance(transform.position, BolaPraia5GO.transform.position);
			if(BolaPraia6GO) DistanceBolaPraia6Secure = Vector3.Distance(transform.position, BolaPraia6GO.transform.position);
			if(BolaPraia7GO) DistanceBolaPraia7Secure = Vector3.Distance(transform.position, BolaPraia7GO.transform.position);
			if(BolaPraia8GO) DistanceBolaPraia8Secure = Vector3.Distance(transform.position, BolaPraia8GO.transform.position);
		
			// Input-driven logic runs only for the peer that owns this NetworkView; other peers
			// learn about takes, throws and drops through the RPCs below.
			if(NetView.isMine)
			{
				// LanceObjeto is raised outside this class; while it stays true TempoLancar keeps
				// falling, and LanceObjetoCoroutine waits for it to drop to 0.79.
				if((bool)LanceObjeto)
				{
					// LanceObjetoCoroutine is started only on the first fixed step of a throw,
					// while TempoLancar is still at its starting value of 1.
					if(TempoLancar == 1)
						StartCoroutine(LanceObjetoCoroutine());
					// With a 0.02 s fixed step as an example, the first step starts the coroutine
					// and lowers TempoLancar to 0.98; after 11 steps it is 0.78, which is below
					// 0.79, so the throw is released about 0.22 s after LanceObjeto was raised.
					TempoLancar -= Time.fixedDeltaTime;
					// Mirrors LanceObjeto into Player4Movement each step, so it drops back to
					// false as soon as LanceObjetoCoroutine clears LanceObjeto.
					Player4Movement.IsThrowObject = true;
				}
				else Player4Movement.IsThrowObject = false;
				
				// A vector stays zero when its ball is missing, so the facing blocks below only
				// make sense for a ball that was found.
				Vector3 PegaBolaPraia = new Vector3();
				Vector3 PegaBolaPraia2 = new Vector3();
				Vector3 PegaBolaPraia3 = new Vector3();
				Vector3 PegaBolaPraia4 = new Vector3();
				Vector3 PegaBolaPraia5 = new Vector3();
				Vector3 PegaBolaPraia6 = new Vector3();
				Vector3 PegaBolaPraia7 = new Vector3();
				Vector3 PegaBolaPraia8 = new Vector3();
				
				// Points from the ball to the player, that is away from the ball; the facing
				// blocks add 180 degrees to the resulting yaw to turn the player toward it.
				if((bool)BolaPraiaGO) PegaBolaPraia = transform.position - BolaPraiaGO.transform.position;
				if((bool)BolaPraia2GO) PegaBolaPraia2 = transform.position - BolaPraia2GO.transform.position;
				if((bool)BolaPraia3GO) PegaBolaPraia3 = transform.position - BolaPraia3GO.transform.position;
				if((bool)BolaPraia4GO) PegaBolaPraia4 = transform.position - BolaPraia4GO.transform.position;
				if((bool)BolaPraia5GO) PegaBolaPraia5 = transform.position - BolaPraia5GO.transform.position;
				if((bool)BolaPraia6GO) PegaBolaPraia6 = transform.position - BolaPraia6GO.transform.position;
				if((bool)BolaPraia7GO) PegaBolaPraia7 = transform.position - BolaPraia7GO.transform.position;
				if((bool)BolaPraia8GO) PegaBolaPraia8 = transform.position - BolaPraia8GO.transform.position;
				
				// Replaces only the yaw of the player's rotation and keeps pitch and roll.
				// Example: a ball straight ahead on +Z gives a vector along -Z, LookRotation yaw
				// 180, plus 180 gives 360, which is the same as 0, facing +Z.
				if((bool)OlheBolaPraiaBool)
				{
					
					// Kept false on every step while approaching; set back to true on a pick, a
					// give-up or the end of a respawn.
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				// Same facing step for ball 2; the blocks for balls 3 to 8 below differ only in
				// which vector and flag they use. If more than one Olhe flag were true, the last
				// block to run would set the final yaw.
				if((bool)OlheBolaPraia2Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia2);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia3Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia3);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia4Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia4);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia5Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia5);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia6Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia6);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia7Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia7);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				if((bool)OlheBolaPraia8Bool)
				{
					
					Player4Movement.CanTurn = false;
					
					OlheBolaPraia = Quaternion.LookRotation(PegaBolaPraia8);
					
					var yEuler = OlheBolaPraia.eulerAngles.y + 180;
					
					Quaternion RotationPlayer = transform.rotation;
					Vector3 EulerPlayer = RotationPlayer.eulerAngles;
					EulerPlayer.y = yEuler;
					RotationPlayer.eulerAngles = EulerPlayer;
					transform.rotation = RotationPlayer;
					
				}
				
				// Drives the pickup timing read by PegueObjetoCoroutine; it stops falling when
				// that coroutine sets TimeBoolPegueObject to false.
				if((bool)TimeBoolPegueObject) TempoPegar -= Time.fixedDeltaTime;
				
				// Outside respawn the raycast may start a pick; during respawn the else branch
				// cancels any pick and drops any held ball on every fixed step until LifeP4.Respaw
				// turns false.
				if(!LifeP4.Respaw)
				{
					// Casts 0.35 units along RayTrans's forward axis and only while CanTakeAgain
					// is true, so no new pick can start during a pick, a throw or a respawn.
					if(CanTakeAgain && Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35F))
					{
						// A ball can be taken only if nobody holds one (Pegou), the ball is not
						// flagged CauseDanos or TemDono in BallsCheckStatus, and the player is
						// neither down nor respawning.
						if(Colidido.transform.gameObject == BolaPraiaGO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraiaCauseDanos && (bool)!BallsCheckStatus.BolaPraiaTemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							// Marking the ball as owned at once keeps this and later raycasts from
							// matching it again.
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraiaTemDono = true;
							// Started by name so the respawn branch can stop it with
							// StopCoroutine("PegueObjetoCoroutine"), since the string form of
							// StopCoroutine only stops coroutines started by name. The coroutine
							// sets CanTakeAgain to false before its first yield, so the raycast
							// stops on the next step.
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								// Other peers mark the ball as owned and raise its drag
								// (ColididoBolaPraiaNetwork).
								NetView.RPC("ColididoBolaPraiaNetwork", RPCMode.Others);
							}
							
							// Drag 10 slows the ball while the player turns to face it; it is set
							// back to 0.5 on a pick or when the attempt is dropped on respawn.
							CheckTakeBolaPraia = true;
							TimeBoolPegueObject = true;
							BolaPraiaRig.drag = 10;
							OlheBolaPraiaBool = true;
						}
						
						// Same take start for ball 2; the blocks for balls 3 to 8 repeat it with
						// their own BallsCheckStatus flags, RPC names and fields.
						if(Colidido.transform.gameObject == BolaPraia2GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia2CauseDanos && (bool)!BallsCheckStatus.BolaPraia2TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia2TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia2Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia2 = true;
							TimeBoolPegueObject = true;
							BolaPraia2Rig.drag = 10;
							OlheBolaPraia2Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia3GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia3CauseDanos && (bool)!BallsCheckStatus.BolaPraia3TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia3TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia3Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia3 = true;
							TimeBoolPegueObject = true;
							BolaPraia3Rig.drag = 10;
							OlheBolaPraia3Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia4GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia4CauseDanos && (bool)!BallsCheckStatus.BolaPraia4TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia4TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia4Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia4 = true;
							TimeBoolPegueObject = true;
							BolaPraia4Rig.drag = 10;
							OlheBolaPraia4Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia5GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia5CauseDanos && (bool)!BallsCheckStatus.BolaPraia5TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia5TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia5Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia5 = true;
							TimeBoolPegueObject = true;
							BolaPraia5Rig.drag = 10;
							OlheBolaPraia5Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia6GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia6CauseDanos && (bool)!BallsCheckStatus.BolaPraia6TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia6TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia6Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia6 = true;
							TimeBoolPegueObject = true;
							BolaPraia6Rig.drag = 10;
							OlheBolaPraia6Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia7GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia7CauseDanos && (bool)!BallsCheckStatus.BolaPraia7TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia7TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia7Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia7 = true;
							TimeBoolPegueObject = true;
							BolaPraia7Rig.drag = 10;
							OlheBolaPraia7Bool = true;
						}
						
						if(Colidido.transform.gameObject == BolaPraia8GO && (bool)!Pegou && (bool)!BallsCheckStatus.BolaPraia8CauseDanos && (bool)!BallsCheckStatus.BolaPraia8TemDono && (bool)!Player4Movement.IsDown && (bool)!LifeP4.Respaw)
						{
							Player4Movement.IsTakeObjectP4 = true;
							
							BallsCheckStatus.BolaPraia8TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							
							if(!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia8Network", RPCMode.Others);
							}
							
							CheckTakeBolaPraia8 = true;
							TimeBoolPegueObject = true;
							BolaPraia8Rig.drag = 10;
							OlheBolaPraia8Bool = true;
						}
					}
				}
				else
				{
					// Stops a pick still in progress, including the loop that keeps a held ball at
					// the hand offset.
					StopCoroutine("PegueObjetoCoroutine");
					// Stays false until a restore coroutine sees LifeP4.Respaw turn false.
					CanTakeAgain = false;
					
					// Runs when no ball was being approached. The one-time flag is needed because
					// this branch repeats every fixed step during respawn and would otherwise
					// start a new coroutine each time.
					if(!(bool)OlheBolaPraiaBool && !(bool)OlheBolaPraia2Bool && !(bool)OlheBolaPraia3Bool && !(bool)OlheBolaPraia4Bool && !(bool)OlheBolaPraia5Bool && !(bool)OlheBolaPraia6Bool && !(bool)OlheBolaPraia7Bool && !(bool)OlheBolaPraia8Bool && !(bool)RestoreCanTakeAgainOneTime)
					{
						RestoreCanTakeAgainOneTime = true;
						StartCoroutine(RestoreMovementAfterRespawWithoutObject());
					}
					
					// Cleared on every respawn step whether or not a ball was held.
					CanWalkWithObject = false;
					
					CheckTakeBolaPraia = false;
					CheckTakeBolaPraia2 = false;
					CheckTakeBolaPraia3 = false;
					CheckTakeBolaPraia4 = false;
					CheckTakeBolaPraia5 = false;
					CheckTakeBolaPraia6 = false;
					CheckTakeBolaPraia7 = false;
					CheckTakeBolaPraia8 = false;
					
					// Both timers go back to 1 so the next throw passes FixedUpdate's TempoLancar
					// == 1 test and the next pick starts its countdown from the top.
					TempoLancar = 1;
					TempoPegar = 1;
					
					Pegou = false;
					
					LanceObjeto = false;
					TimeBoolPegueObject = false;
					
					// A ball that was being approached but not yet held: its drag and ownership
					// are released here and on other peers. Clearing the flag first means this
					// block and its RPC run once, not on every respawn step.
					if((bool)OlheBolaPraiaBool)
					{
						OlheBolaPraiaBool = false;
						BolaPraiaRig.drag = 0.5F;
						BallsCheckStatus.BolaPraiaTemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraiaBeforeTakeNetwork", RPCMode.Others);
					}
					
					// Same cancel for ball 2; the blocks for balls 3 to 8 follow the same steps.
					// Each block that runs starts its own RestoreMovementAfterRespaw.
					if((bool)OlheBolaPraia2Bool)
					{
						OlheBolaPraia2Bool = false;
						BolaPraia2Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia2TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia2BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia3Bool)
					{
						OlheBolaPraia3Bool = false;
						BolaPraia3Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia3TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia3BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia4Bool)
					{
						OlheBolaPraia4Bool = false;
						BolaPraia4Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia4TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia4BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia5Bool)
					{
						OlheBolaPraia5Bool = false;
						BolaPraia5Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia5TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia5BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia6Bool)
					{
						OlheBolaPraia6Bool = false;
						BolaPraia6Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia6TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia6BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia7Bool)
					{
						OlheBolaPraia7Bool = false;
						BolaPraia7Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia7TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia7BeforeTakeNetwork", RPCMode.Others);
					}
					
					if((bool)OlheBolaPraia8Bool)
					{
						OlheBolaPraia8Bool = false;
						BolaPraia8Rig.drag = 0.5F;
						BallsCheckStatus.BolaPraia8TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia8BeforeTakeNetwork", RPCMode.Others);
					}
					
					// A held ball is recognised by its parent being MaoDireita. The drop RPC is
					// sent first, then the ball is unparented and given back gravity, rotation and
					// free movement.
					if((bool)BolaPraiaGO && BolaPraiaGO.transform.parent == MaoDireita)
					{
						NetView.RPC("DropBolaPraiaNetwork", RPCMode.Others);
						
						BolaPraiaGO.transform.parent = null;
						BolaPraiaRig.useGravity = true;
						BolaPraiaRig.freezeRotation = false;
						BolaPraiaRig.constraints = RigidbodyConstraints.None;
						
						// Pushes the dropped ball at 5 units/s along DropObject's forward axis.
						BolaPraiaRig.velocity = DropObject.transform.forward * 5;
						
						BallsCheckStatus.BolaPraiaTemDono = false;
						// Restores collisions with the body after a short wait. On non-owned views
						// that coroutine also sets CauseDanos once the ball is 1.8 units away; on
						// this owning view the isMine test skips that part.
						StartCoroutine(ParentNullBolaPraia());
						PegouBolaPraia = false;
						
						// Unlike RestoreMovementAfterRespaw, this one leaves
						// Player4Movement.IsTakeObjectP4 and CanTurn unchanged.
						StartCoroutine(RestoreMovementAfterRespaw2());
					}
					
					// Same drop for ball 2; the blocks for balls 3 to 8 repeat it with their own
					// RPC and ParentNull coroutine.
					if((bool)BolaPraia2GO && BolaPraia2GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia3GO && BolaPraia3GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia4GO && BolaPraia4GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia5GO && BolaPraia5GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia6GO && BolaPraia6GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia7GO && BolaPraia7GO.transform.parent == MaoDireita)
					{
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
					
					if((bool)BolaPraia8GO && BolaPraia8GO.transform.parent == MaoDireita)
					{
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
		
		// Checked outside the match gate so the component turns itself off when the match ends;
		// after that, FixedUpdate no longer runs for this instance.
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) enabled = false;
	}
	
	/// <summary>
	/// Turns off contacts between the held ball and the four body colliders; ParentNullBolaPraia
	/// turns them back on. The methods for balls 2 to 8 below do the same with their own collider.
	/// </summary>
	public virtual void ParentBolaPraia ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol);
	}
	
	public virtual void ParentBolaPraia2 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col);
	}
	
	public virtual void ParentBolaPraia3 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col);
	}
	
	public virtual void ParentBolaPraia4 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col);
	}
	
	public virtual void ParentBolaPraia5 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col);
	}
	
	public virtual void ParentBolaPraia6 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col);
	}
	
	public virtual void ParentBolaPraia7 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col);
	}
	
	public virtual void ParentBolaPraia8 ()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col);
	}
	
	/// <summary>
	/// Started on throw or drop. The 0.001 s wait resumes no earlier than a later frame, after
	/// which collisions with the body are turned back on. Only on a non-owned view does it then
	/// wait until the ball is at least 1.8 units from this player and set BolaPraiaCauseDanos. The
	/// distance is refreshed only while the match runs, so after the match ends the wait does not
	/// finish.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);
		// On the owning peer the coroutine ends after re-enabling collisions.
		if(!NetView.isMine)
		{
			while(DistanceBolaPraiaSecure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraiaCauseDanos = true;
		}
	}
	
	/// <summary>
	/// Same as ParentNullBolaPraia for ball 2; the versions for balls 3 to 8 below differ only in
	/// their collider, distance field and CauseDanos flag.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia2 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia2Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia2CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia3 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia3Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia3CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia4 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia4Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia4CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia5 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia5Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia5CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia6 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia6Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia6CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia7 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia7Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia7CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia8 ()
	{
		yield return new WaitForSeconds(0.001F);
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia8Secure < 1.8F) yield return null;
			BallsCheckStatus.BolaPraia8CauseDanos = true;
		}
	}
	
	/// <summary>
	/// One pick attempt, started by the raycast block. It waits for the TakeObject animator state
	/// and for TempoPegar to fall to 0.83. It then either parents the approached ball to MaoDireita
	/// and stays alive, keeping it at the hand offset until it is unparented, or gives up and
	/// re-enables picking 0.1 s later. The blocks run in ball order and each depends only on that
	/// ball's Olhe and CheckTake flags.
	/// </summary>
	public virtual IEnumerator PegueObjetoCoroutine ()
	{
		// Set before the first yield, so it takes effect inside the StartCoroutine call in
		// FixedUpdate.
		CanTakeAgain = false;
		
		int CurrentAnim = Animator.StringToHash("Base.TakeObject");
		
		// Animation state 4 is requested after each yield; if the animator is already in
		// Base.TakeObject the body never runs.
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash != CurrentAnim)
		{
			yield return null;
			Player4Animations.AnimationEstado = 4;
		}
		
		// With a 0.02 s fixed step as an example, 1 minus 9 steps of 0.02 gives 0.82, so this
		// waits about 0.18 s of fixed time. TempoPegar falls only while TimeBoolPegueObject is
		// true.
		while(TempoPegar > 0.83F)
		{
			if(LifeP4.Respaw) Player4Animations.AnimationEstado = 1;
			yield return null;
		}
		// Bails out during respawn; FixedUpdate's respawn branch also stops the coroutine by name
		// and resets the flags.
		if(LifeP4.Respaw) yield break;
		
		// An Olhe flag still set means the approach was not cancelled. A null parent means nobody
		// holds the ball and the pick goes ahead; otherwise the else branch gives up.
		if((bool)OlheBolaPraiaBool)
		{
			if((bool)(BolaPraiaGO.transform.parent == null))
			{
				// Sent before any local change, so other peers run TakeBolaPraiaNetwork and attach
				// their copy of the ball to their copy of this hand.
				NetView.RPC("TakeBolaPraiaNetwork", RPCMode.Others);
				
				// Lets the next take attempt send its ColididoBolaPraia*Network RPC again.
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				// Parenting comes first, then collisions with the body are ignored so the ball
				// sits inside the hand area without contact.
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				
				// Stops TempoPegar counting down.
				TimeBoolPegueObject = false;
				BolaPraiaRig.drag = 0.5F;
				
				// Fixed hand offset; the same vector is used in the hold loop below and in every
				// TakeBolaPraia*Network RPC, so all of them must change together.
				BolaPraiaGO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraiaGO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraiaGO.transform.localRotation = RotationBola;
					
				// With gravity off and position and rotation frozen, the ball follows the hand
				// only through its parent.
				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				BolaPraiaRig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				// Blocks any new raycast pick until a throw or a respawn clears it.
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraiaBool = false;
					
				PegouBolaPraia = true;
				CheckTakeBolaPraia = false;
				
				// Walking with the ball is allowed 0.1 s after the pick.
				StartCoroutine(CallCanWalkWithObject());
				
				// Re-applies the offset each frame while parented. A throw or a drop sets the
				// parent to null and ends this loop, and with it the coroutine.
				while(BolaPraiaGO.transform.parent == MaoDireita)
				{
					BolaPraiaGO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				// Give-up path when the ball already has a parent: the player is released,
				// animation state 21 is requested, the timer is reset, and picking is allowed
				// again after 0.1 s.
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraiaBool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Both branches above clear CheckTakeBolaPraia, so this block runs only when the Olhe
		// block for ball 1 did not. It then waits until TempoPegar drops to 0.2 (about 40 steps of
		// 0.02 s in all) and gives up if the ball is still not in the hand.
		if((bool)CheckTakeBolaPraia)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			// The same give-up steps as the else branch above.
			if(BolaPraiaGO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraiaBool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 2 as for ball 1 above; control reaches here after ball 1's blocks
		// when those did not end the coroutine.
		if((bool)OlheBolaPraia2Bool)
		{
			if((bool)(BolaPraia2GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia2Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				
				TimeBoolPegueObject = false;
				BolaPraia2Rig.drag = 0.5F;
				
				BolaPraia2GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia2GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia2GO.transform.localRotation = RotationBola;
					
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia2Bool = false;
					
				PegouBolaPraia2 = true;
				CheckTakeBolaPraia2 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia2GO.transform.parent == MaoDireita)
				{
					BolaPraia2GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia2Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia2 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 2, the same as for ball 1.
		if((bool)CheckTakeBolaPraia2)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia2GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia2Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia2 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 3.
		if((bool)OlheBolaPraia3Bool)
		{
			if((bool)(BolaPraia3GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia3Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				
				TimeBoolPegueObject = false;
				BolaPraia3Rig.drag = 0.5F;
				
				BolaPraia3GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia3GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia3GO.transform.localRotation = RotationBola;
					
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia3Bool = false;
					
				PegouBolaPraia3 = true;
				CheckTakeBolaPraia3 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia3GO.transform.parent == MaoDireita)
				{
					BolaPraia3GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia3Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia3 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 3.
		if((bool)CheckTakeBolaPraia3)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia3GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia3Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia3 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 4.
		if((bool)OlheBolaPraia4Bool)
		{
			if((bool)(BolaPraia4GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia4Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				
				TimeBoolPegueObject = false;
				BolaPraia4Rig.drag = 0.5F;
				
				BolaPraia4GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia4GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia4GO.transform.localRotation = RotationBola;
					
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia4Bool = false;
					
				PegouBolaPraia4 = true;
				CheckTakeBolaPraia4 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia4GO.transform.parent == MaoDireita)
				{
					BolaPraia4GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia4Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia4 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 4.
		if((bool)CheckTakeBolaPraia4)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia4GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia4Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia4 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 5.
		if((bool)OlheBolaPraia5Bool)
		{
			if((bool)(BolaPraia5GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia5Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				
				TimeBoolPegueObject = false;
				BolaPraia5Rig.drag = 0.5F;
				
				BolaPraia5GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia5GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia5GO.transform.localRotation = RotationBola;
					
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia5Bool = false;
					
				PegouBolaPraia5 = true;
				CheckTakeBolaPraia5 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia5GO.transform.parent == MaoDireita)
				{
					BolaPraia5GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia5Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia5 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 5.
		if((bool)CheckTakeBolaPraia5)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia5GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia5Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia5 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 6.
		if((bool)OlheBolaPraia6Bool)
		{
			if((bool)(BolaPraia6GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia6Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				
				TimeBoolPegueObject = false;
				BolaPraia6Rig.drag = 0.5F;
				
				BolaPraia6GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia6GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia6GO.transform.localRotation = RotationBola;
					
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia6Bool = false;
					
				PegouBolaPraia6 = true;
				CheckTakeBolaPraia6 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia6GO.transform.parent == MaoDireita)
				{
					BolaPraia6GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia6Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia6 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 6.
		if((bool)CheckTakeBolaPraia6)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia6GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia6Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia6 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 7.
		if((bool)OlheBolaPraia7Bool)
		{
			if((bool)(BolaPraia7GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia7Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				
				TimeBoolPegueObject = false;
				BolaPraia7Rig.drag = 0.5F;
				
				BolaPraia7GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia7GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia7GO.transform.localRotation = RotationBola;
					
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia7Bool = false;
					
				PegouBolaPraia7 = true;
				CheckTakeBolaPraia7 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia7GO.transform.parent == MaoDireita)
				{
					BolaPraia7GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
				
				Player4Movement.CanTurn = true;
				
				OlheBolaPraia7Bool = false;
				Player4Animations.AnimationEstado = 21;
				
				CheckTakeBolaPraia7 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 7.
		if((bool)CheckTakeBolaPraia7)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia7GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia7Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia7 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Same pick for ball 8.
		if((bool)OlheBolaPraia8Bool)
		{
			if((bool)(BolaPraia8GO.transform.parent == null))
			{
				NetView.RPC("TakeBolaPraia8Network", RPCMode.Others);
				
				SendColidoObjectsOneTime = false;
				Player4Animations.AnimationEstado = 24;
				
				Player4Movement.IsTakeObjectP4 = false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				
				TimeBoolPegueObject = false;
				BolaPraia8Rig.drag = 0.5F;
				
				BolaPraia8GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
				
				Vector3 NewRotation = new Vector3 (0, 0, 0);
				
				Quaternion RotationBola = BolaPraia8GO.transform.localRotation;
				RotationBola.eulerAngles = NewRotation;
				BolaPraia8GO.transform.localRotation = RotationBola;
					
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
					
				Pegou = true;
				
				Player4Movement.CanTurn = true;
					
				OlheBolaPraia8Bool = false;
					
				PegouBolaPraia8 = true;
				CheckTakeBolaPraia8 = false;
				
				StartCoroutine(CallCanWalkWithObject());
				
				while(BolaPraia8GO.transform.parent == MaoDireita)
				{
					BolaPraia8GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
					yield return null;
				}
				yield break;
			}
			else
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia8Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia8 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
		
		// Late check for ball 8; if no block matched, the coroutine ends here with CanTakeAgain
		// still false until a restore path sets it.
		if((bool)CheckTakeBolaPraia8)
		{
			while(TempoPegar > 0.2F) yield return null;
			
			if(BolaPraia8GO.transform.parent != MaoDireita)
			{
				Player4Movement.IsTakeObjectP4 = false;
			
				Player4Movement.CanTurn = true;
			
				OlheBolaPraia8Bool = false;
				Player4Animations.AnimationEstado = 21;
			
				CheckTakeBolaPraia8 = false;
				
				TimeBoolPegueObject = false;
				TempoPegar = 1;
				
				yield return new WaitForSeconds(0.1F);
				CanTakeAgain = true;
			}
		}
	}
	
	/// <summary>
	/// One throw, started by FixedUpdate on the first fixed step with LanceObjeto true. It requests
	/// animation state 6, waits for TempoLancar to reach 0.79, releases every held ball with a
	/// stamina-based speed, then clears LanceObjeto and the timers and re-enables picking once the
	/// ThrowObject animator state has ended.
	/// </summary>
	public virtual IEnumerator LanceObjetoCoroutine ()
	{
		int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
		
		Player4Animations.AnimationEstado = 6;
		
		while(TempoLancar > 0.79F) yield return null;
		// A respawn during the wind-up cancels the throw; the respawn branch then drops the ball
		// and resets the timers and flags.
		if(LifeP4.Respaw) yield break;
		
		// Plays on this owning peer; the throw RPCs play the sound only on views this peer does
		// not own.
		ThisAudioSource.PlayOneShot(AttackSound);
		
		if((bool)PegouBolaPraia)
		{
			// Sends this peer's stamina so every peer computes the same speed from the same value.
			NetView.RPC("ThrowBolaPraiaNetwork", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraiaRig.freezeRotation = false;
			BolaPraiaRig.constraints = RigidbodyConstraints.None;
			
			// Speed is stamina × 10 / 100 + 20 along MaoDireitaLanca's forward axis: stamina 0
			// gives 20 units/s, 50 gives 25 and 100 gives 30.
			BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			// Records in BallsCheckStatus that player 4 threw this ball.
			BallsCheckStatus.Player4ThrowedBolaPraia = true;
			BallsCheckStatus.BolaPraiaTemDono = false; 
			// Started before unparenting, but its first step waits for a later frame, so
			// collisions come back only after the ball has left the hand.
			StartCoroutine(ParentNullBolaPraia());
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			// Unparenting last ends the hold loop in PegueObjetoCoroutine.
			BolaPraiaGO.transform.parent = null;
		}
		
		// Same throw for ball 2; the blocks for balls 3 to 8 repeat it. Each ball with its Pegou
		// flag set is thrown in the same call.
		if((bool)PegouBolaPraia2)
		{
			NetView.RPC("ThrowBolaPraia2Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia2Rig.freezeRotation = false;
			BolaPraia2Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia2 = true;
			BallsCheckStatus.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2());
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia3)
		{
			NetView.RPC("ThrowBolaPraia3Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia3Rig.freezeRotation = false;
			BolaPraia3Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia3 = true;
			BallsCheckStatus.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3());
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia4)
		{
			NetView.RPC("ThrowBolaPraia4Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia4Rig.freezeRotation = false;
			BolaPraia4Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia4 = true;
			BallsCheckStatus.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4());
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia5)
		{
			NetView.RPC("ThrowBolaPraia5Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia5Rig.freezeRotation = false;
			BolaPraia5Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia5 = true;
			BallsCheckStatus.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5());
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia6)
		{
			NetView.RPC("ThrowBolaPraia6Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia6Rig.freezeRotation = false;
			BolaPraia6Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia6 = true;
			BallsCheckStatus.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6());
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia7)
		{
			NetView.RPC("ThrowBolaPraia7Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia7Rig.freezeRotation = false;
			BolaPraia7Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia7 = true;
			BallsCheckStatus.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7());
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = null;
		}
		
		if((bool)PegouBolaPraia8)
		{
			NetView.RPC("ThrowBolaPraia8Network", RPCMode.Others, StaminaP4.AtualStamina);
			
			BolaPraia8Rig.freezeRotation = false;
			BolaPraia8Rig.constraints = RigidbodyConstraints.None;
			
			BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * ((StaminaP4.AtualStamina * 10 / 100) + 20);
			
			BallsCheckStatus.Player4ThrowedBolaPraia8 = true;
			BallsCheckStatus.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8());
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = null;
		}
		
		// Stops walking with an object and frees Pegou at once, so the raycast condition no longer
		// blocks a new pick; CanTakeAgain still blocks it until the end of this coroutine.
		CanWalkWithObject = false;
		
		Pegou = false;
		
		// During this 0.1 s LanceObjeto is still true, so FixedUpdate keeps lowering TempoLancar,
		// which stays below 1 and cannot start a second throw.
		yield return new WaitForSeconds(0.1F);
		
		// LanceObjeto and TempoLancar are reset in the same resume, so FixedUpdate never sees
		// TempoLancar at 1 while LanceObjeto is still true.
		LanceObjeto = false;
		TempoPegar = 1;
		TempoLancar = 1;
		
		while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim) yield return null;
		// Picking becomes possible 0.1 s after the animator leaves Base.ThrowObject.
		yield return new WaitForSeconds(0.1F);
		SendPlayerThrowedOneTime = false;
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Started when a ball being approached (not yet held) is cancelled on respawn. It waits for
	/// the respawn to end, then frees movement and turning and allows picking again. One instance
	/// runs per cancelled ball.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw ()
	{
		while(LifeP4.Respaw) yield return null;
		
		SendColidoObjectsOneTime = false;
		
		Player4Movement.IsTakeObjectP4 = false;
		Player4Movement.CanTurn = true;
		
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Started when a held ball is dropped on respawn. After the respawn ends it re-enables picking
	/// and the collision RPC but leaves Player4Movement's flags unchanged.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw2 ()
	{
		while(LifeP4.Respaw) yield return null;
		
		SendColidoObjectsOneTime = false;
		
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Delays CanWalkWithObject by 0.1 s after a pick. A throw or respawn that happens first sets
	/// the flag false, and this then sets it true again.
	/// </summary>
	public virtual IEnumerator CallCanWalkWithObject ()
	{
		yield return new WaitForSeconds(0.1F);
		CanWalkWithObject = true;
	}
	
	/// <summary>
	/// Started once per respawn when no ball was being approached. Clearing
	/// RestoreCanTakeAgainOneTime lets the next respawn start it again.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespawWithoutObject ()
	{
		while(LifeP4.Respaw) yield return null;
		
		SendColidoObjectsOneTime = false;
		
		RestoreCanTakeAgainOneTime = false;
		
		CanTakeAgain = true;
	}
	
	/// <summary>
	/// Runs on the other peers when a take starts on the owner: marks ball 1 as owned and raises
	/// its drag to 10, as the owner does locally. The RPCs for balls 2 to 8 below do the same for
	/// their ball.
	/// </summary>
	[RPC]
	public virtual void ColididoBolaPraiaNetwork ()
	{
		BallsCheckStatus.BolaPraiaTemDono = true; 
		BolaPraiaRig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia2Network ()
	{
		BallsCheckStatus.BolaPraia2TemDono = true; 
		BolaPraia2Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia3Network ()
	{
		BallsCheckStatus.BolaPraia3TemDono = true; 
		BolaPraia3Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia4Network ()
	{
		BallsCheckStatus.BolaPraia4TemDono = true; 
		BolaPraia4Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia5Network ()
	{
		BallsCheckStatus.BolaPraia5TemDono = true; 
		BolaPraia5Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia6Network ()
	{
		BallsCheckStatus.BolaPraia6TemDono = true; 
		BolaPraia6Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia7Network ()
	{
		BallsCheckStatus.BolaPraia7TemDono = true; 
		BolaPraia7Rig.drag = 10;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia8Network ()
	{
		BallsCheckStatus.BolaPraia8TemDono = true; 
		BolaPraia8Rig.drag = 10;
	}
	
	/// <summary>
	/// Runs on the other peers when the owner cancels an approach on respawn, putting drag and
	/// ownership back to the free-ball values. The versions below, listed from ball 8 down to ball
	/// 2, do the same for their ball.
	/// </summary>
	[RPC]
	public virtual void ForgetBolaPraiaBeforeTakeNetwork ()
	{
		BolaPraiaRig.drag = 0.5F;
		BallsCheckStatus.BolaPraiaTemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia8BeforeTakeNetwork ()
	{
		BolaPraia8Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia8TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia7BeforeTakeNetwork ()
	{
		BolaPraia7Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia7TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia6BeforeTakeNetwork ()
	{
		BolaPraia6Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia6TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia5BeforeTakeNetwork ()
	{
		BolaPraia5Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia5TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia4BeforeTakeNetwork ()
	{
		BolaPraia4Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia4TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia3BeforeTakeNetwork ()
	{
		BolaPraia3Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia3TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia2BeforeTakeNetwork ()
	{
		BolaPraia2Rig.drag = 0.5F;
		BallsCheckStatus.BolaPraia2TemDono = false;
	}
	
	/// <summary>
	/// Runs on the other peers for a respawn drop and repeats the owner's unparenting, physics
	/// reset, 5 units/s push and ownership release. Its ParentNull coroutine runs on a non-owned
	/// view here, so it also sets CauseDanos once the ball is 1.8 units away.
	/// </summary>
	[RPC]
	public virtual void DropBolaPraiaNetwork ()
	{
		BolaPraiaGO.transform.parent = null;
		BolaPraiaRig.useGravity = true;
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		
		BolaPraiaRig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
	}
	
	/// <summary>
	/// Same drop for ball 2; the RPCs for balls 3 to 8 below follow the same steps.
	/// </summary>
	[RPC]
	public virtual void DropBolaPraia2Network ()
	{
		BolaPraia2GO.transform.parent = null;
		BolaPraia2Rig.useGravity = true;
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
	}
	
	[RPC]
	public virtual void DropBolaPraia3Network ()
	{
		BolaPraia3GO.transform.parent = null;
		BolaPraia3Rig.useGravity = true;
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
	}
	
	[RPC]
	public virtual void DropBolaPraia4Network ()
	{
		BolaPraia4GO.transform.parent = null;
		BolaPraia4Rig.useGravity = true;
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
	}
	
	[RPC]
	public virtual void DropBolaPraia5Network ()
	{
		BolaPraia5GO.transform.parent = null;
		BolaPraia5Rig.useGravity = true;
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
	}
	
	[RPC]
	public virtual void DropBolaPraia6Network ()
	{
		BolaPraia6GO.transform.parent = null;
		BolaPraia6Rig.useGravity = true;
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
	}
	
	[RPC]
	public virtual void DropBolaPraia7Network ()
	{
		BolaPraia7GO.transform.parent = null;
		BolaPraia7Rig.useGravity = true;
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
	}
	
	[RPC]
	public virtual void DropBolaPraia8Network ()
	{
		BolaPraia8GO.transform.parent = null;
		BolaPraia8Rig.useGravity = true;
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
		
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
	}
	
	/// <summary>
	/// Runs on the other peers after a successful pick on the owner. It attaches this peer's copy
	/// of the ball to this player's MaoDireita with the same offset, rotation, drag and frozen
	/// physics as PegueObjetoCoroutine. The loop keeps re-applying the offset for as long as this
	/// enumerator is stepped and the parent is MaoDireita; a throw or drop RPC sets the parent to
	/// null and ends it.
	/// </summary>
	[RPC]
	public virtual IEnumerator TakeBolaPraiaNetwork ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraiaGO.transform.parent = MaoDireita;
		ParentBolaPraia();
			
		BolaPraiaRig.drag = 0.5F;
			
		BolaPraiaGO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraiaGO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraiaGO.transform.localRotation = RotationBola;
					
		BolaPraiaRig.useGravity = false;
		BolaPraiaRig.freezeRotation = true;
		BolaPraiaRig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraiaGO.transform.parent == MaoDireita)
		{
			BolaPraiaGO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	/// <summary>
	/// Same remote pick for ball 2; the RPCs for balls 3 to 8 below follow the same steps and use
	/// the same hand offset.
	/// </summary>
	[RPC]
	public virtual IEnumerator TakeBolaPraia2Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia2GO.transform.parent = MaoDireita;
		ParentBolaPraia2();
			
		BolaPraia2Rig.drag = 0.5F;
			
		BolaPraia2GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia2GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia2GO.transform.localRotation = RotationBola;
					
		BolaPraia2Rig.useGravity = false;
		BolaPraia2Rig.freezeRotation = true;
		BolaPraia2Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia2GO.transform.parent == MaoDireita)
		{
			BolaPraia2GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia3Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia3GO.transform.parent = MaoDireita;
		ParentBolaPraia3();
			
		BolaPraia3Rig.drag = 0.5F;
			
		BolaPraia3GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia3GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia3GO.transform.localRotation = RotationBola;
					
		BolaPraia3Rig.useGravity = false;
		BolaPraia3Rig.freezeRotation = true;
		BolaPraia3Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia3GO.transform.parent == MaoDireita)
		{
			BolaPraia3GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia4Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia4GO.transform.parent = MaoDireita;
		ParentBolaPraia4();
			
		BolaPraia4Rig.drag = 0.5F;
			
		BolaPraia4GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia4GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia4GO.transform.localRotation = RotationBola;
					
		BolaPraia4Rig.useGravity = false;
		BolaPraia4Rig.freezeRotation = true;
		BolaPraia4Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia4GO.transform.parent == MaoDireita)
		{
			BolaPraia4GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia5Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia5GO.transform.parent = MaoDireita;
		ParentBolaPraia5();
			
		BolaPraia5Rig.drag = 0.5F;
			
		BolaPraia5GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia5GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia5GO.transform.localRotation = RotationBola;
					
		BolaPraia5Rig.useGravity = false;
		BolaPraia5Rig.freezeRotation = true;
		BolaPraia5Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia5GO.transform.parent == MaoDireita)
		{
			BolaPraia5GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia6Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia6GO.transform.parent = MaoDireita;
		ParentBolaPraia6();
			
		BolaPraia6Rig.drag = 0.5F;
			
		BolaPraia6GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia6GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia6GO.transform.localRotation = RotationBola;
					
		BolaPraia6Rig.useGravity = false;
		BolaPraia6Rig.freezeRotation = true;
		BolaPraia6Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia6GO.transform.parent == MaoDireita)
		{
			BolaPraia6GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia7Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia7GO.transform.parent = MaoDireita;
		ParentBolaPraia7();
			
		BolaPraia7Rig.drag = 0.5F;
			
		BolaPraia7GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia7GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia7GO.transform.localRotation = RotationBola;
					
		BolaPraia7Rig.useGravity = false;
		BolaPraia7Rig.freezeRotation = true;
		BolaPraia7Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia7GO.transform.parent == MaoDireita)
		{
			BolaPraia7GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia8Network ()
	{
		Player4Animations.AnimationEstado = 24;
					
		BolaPraia8GO.transform.parent = MaoDireita;
		ParentBolaPraia8();
			
		BolaPraia8Rig.drag = 0.5F;
			
		BolaPraia8GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			
		Vector3 NewRotation = new Vector3 (0, 0, 0);
				
		Quaternion RotationBola = BolaPraia8GO.transform.localRotation;
		RotationBola.eulerAngles = NewRotation;
		BolaPraia8GO.transform.localRotation = RotationBola;
					
		BolaPraia8Rig.useGravity = false;
		BolaPraia8Rig.freezeRotation = true;
		BolaPraia8Rig.constraints = RigidbodyConstraints.FreezePosition|RigidbodyConstraints.FreezeRotation;
		
		while(BolaPraia8GO.transform.parent == MaoDireita)
		{
			BolaPraia8GO.transform.localPosition = new Vector3 (0.003F, 0.199F, 0.335F);
			yield return null;
		}
	}
	
	/// <summary>
	/// Remote side of a throw. The sound plays only where this view is not owned, because the owner
	/// has already played it in LanceObjetoCoroutine. The velocity uses the owner's StaminaP4 value,
	/// sent with the RPC, and this peer's hand direction.
	/// </summary>
	[RPC]
	public virtual void ThrowBolaPraiaNetwork (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		
		BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		// Applied on each receiving peer, so BallsCheckStatus shows the same throw and free
		// ownership on every peer. ParentNullBolaPraia then sets CauseDanos here because this view
		// is not owned.
		BallsCheckStatus.Player4ThrowedBolaPraia = true;
		BallsCheckStatus.BolaPraiaTemDono = false; 
		StartCoroutine(ParentNullBolaPraia());
		BolaPraiaRig.useGravity = true;
		PegouBolaPraia = false;
		BolaPraiaGO.transform.parent = null;
	}
	
	/// <summary>
	/// Same remote throw for ball 2; the RPCs for balls 3 to 8 below differ only in which ball they
	/// act on. Each uses the stamina value sent by the owner.
	/// </summary>
	[RPC]
	public virtual void ThrowBolaPraia2Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia2 = true;
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
		BolaPraia2Rig.useGravity = true;
		PegouBolaPraia2 = false;
		BolaPraia2GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia3Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia3 = true;
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
		BolaPraia3Rig.useGravity = true;
		PegouBolaPraia3 = false;
		BolaPraia3GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia4Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia4 = true;
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
		BolaPraia4Rig.useGravity = true;
		PegouBolaPraia4 = false;
		BolaPraia4GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia5Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia5 = true;
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
		BolaPraia5Rig.useGravity = true;
		PegouBolaPraia5 = false;
		BolaPraia5GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia6Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia6 = true;
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
		BolaPraia6Rig.useGravity = true;
		PegouBolaPraia6 = false;
		BolaPraia6GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia7Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia7 = true;
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
		BolaPraia7Rig.useGravity = true;
		PegouBolaPraia7 = false;
		BolaPraia7GO.transform.parent = null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia8Network (float ThrowerStamina)
	{
		if(!NetView.isMine) ThisAudioSource.PlayOneShot(AttackSound);
		
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		
		BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * ((ThrowerStamina * 10 / 100) + 20);
		
		BallsCheckStatus.Player4ThrowedBolaPraia8 = true;
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
		BolaPraia8Rig.useGravity = true;
		PegouBolaPraia8 = false;
		BolaPraia8GO.transform.parent = null;
	}
}
