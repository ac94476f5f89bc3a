/*
 * Lets the locally owned second player pick up, carry, drop and throw any of eight beach-ball
 * objects, and repeats each of these steps on the other network peers through RPCs. FixedUpdate
 * drives the work: it measures distances, turns the player toward a ball being taken, counts down
 * the TempoPegar and TempoLancar timers, and raycasts for a free ball. A hit starts
 * PegueObjetoCoroutine, which parents the ball to MaoDireita once the take animation and the timer
 * allow it. A true value in the static LanceObjeto starts LanceObjetoCoroutine, which releases the
 * held ball at a speed based on stamina. During LifeP2.Respaw the same step cancels a pending take
 * and drops a carried ball, and ownership and damage flags live in BallsCheckStatus statics shared
 * with other scripts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TakeObjectP2 : MonoBehaviour
{
	/// <summary>
	/// Every RPC in this class goes through this view. isMine separates the instance that acts on
	/// local input from its copies on other peers, which only react to RPCs.
	/// </summary>
	public NetworkView NetView;
	/// <summary>
	/// Makes the Colidido RPC go out at most once per take attempt. PegueObjetoCoroutine clears it
	/// after a successful attach, and the restore coroutines clear it after a respawn.
	/// </summary>
	public bool SendColidoObjectsOneTime;
	
	/// <summary>
	/// Plays AttackSound when a throw is released, in LanceObjetoCoroutine on the owner and in the
	/// throw RPCs on peers.
	/// </summary>
	public AudioSource ThisAudioSource;
	public AudioClip AttackSound;
	
	/// <summary>
	/// Set when the matching ball is parented to MaoDireita, and cleared on a throw or a respawn
	/// drop. LanceObjetoCoroutine throws each ball whose flag is set.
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
	/// Distance from this player to each ball, refreshed on every fixed step of a running match, on
	/// all instances. The ParentNull coroutines on non-owner instances wait on these values.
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
	/// Set when a take of the matching ball starts. Cleared when the ball is attached, when the
	/// take is abandoned, or on every respawn step.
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
	/// While set, FixedUpdate lowers TempoPegar by fixedDeltaTime each step, and the waits in
	/// PegueObjetoCoroutine depend on that countdown.
	/// </summary>
	public bool TimeBoolPegueObject;
    //GO's
	private GameObject BolaPraiaGO;
	/// <summary>
	/// Start caches these once FABallGroup(Clone) exists. Until then they are null, so FixedUpdate
	/// tests each GameObject before it reads the position.
	/// </summary>
	private GameObject BolaPraia2GO;
	private GameObject BolaPraia3GO;
	private GameObject BolaPraia4GO;
    private GameObject BolaPraia5GO;
	private GameObject BolaPraia6GO;
    private GameObject BolaPraia7GO;
    private GameObject BolaPraia8GO;
    //Rigidbodys
	private Rigidbody BolaPraiaRig;
	/// <summary>
	/// Drag is raised to 10 while a take is pending, here and on peers. It goes back to 0.5 when
	/// the ball is attached or the take is cancelled.
	/// </summary>
	private Rigidbody BolaPraia2Rig;
	private Rigidbody BolaPraia3Rig;
	private Rigidbody BolaPraia4Rig;
    private Rigidbody BolaPraia5Rig;
	private Rigidbody BolaPraia6Rig;
    private Rigidbody BolaPraia7Rig;
    private Rigidbody BolaPraia8Rig;
    //Colliders
    private Collider BolaPraiaCol;
	/// <summary>
	/// These are the colliders that ParentBolaPraia and its siblings stop from colliding with the
	/// player's body while the ball is held.
	/// </summary>
	private Collider BolaPraia2Col;
	private Collider BolaPraia3Col;
	private Collider BolaPraia4Col;
    private Collider BolaPraia5Col;
	private Collider BolaPraia6Col;
    private Collider BolaPraia7Col;
    private Collider BolaPraia8Col;	
    //Quaternions
	public Quaternion OlheBolaPraia;
	
	/// <summary>
	/// Set when a take of the matching ball starts. While set, FixedUpdate keeps the player's yaw
	/// turned toward that ball and keeps Player2Movement.CanTurn off. It is cleared on attach, on
	/// an abandoned take, or on respawn.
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
	/// Body colliders of this player. While a ball is held they ignore collisions with it, and
	/// ParentNull restores those collisions after release.
	/// </summary>
	public Collider PeitoGO;
	public Collider BracoDireitoGO;
	public Collider BracoEsquerdoGO;
	public Collider HeadGO;

	/// <summary>
	/// RayTrans gives the origin and direction of the 0.35-unit pickup raycast. DropObject gives
	/// the direction of the 5 units per second push on a respawn drop. MaoDireitaLanca gives the
	/// throw direction.
	/// </summary>
	public Transform RayTrans;
	public Transform DropObject;
	public Transform MaoDireitaLanca;
	
	//******* Mudar a posição da bola
    public Transform MaoDireita;
	/// <summary>
	/// Both coroutines poll layer 0 of this Animator. One waits for the take state to begin, and
	/// the other waits for the throw state to end.
	/// </summary>
	public Animator PlayerAnimator;
	/// <summary>
	/// Filled by the pickup raycast each step. Only the hit object is read.
	/// </summary>
	public RaycastHit Colidido;

	/// <summary>
	/// Both timers start at 1 and fall by fixedDeltaTime per step. A take attaches once TempoPegar
	/// is at or below 0.83, and a throw releases once TempoLancar is at or below 0.79. With a 0.02
	/// s fixed step, that happens after about 9 and 11 steps.
	/// </summary>
	public float TempoPegar = 1;
	public float TempoLancar = 1;
	
	/// <summary>
	/// Both fields are static and shared with other scripts. LanceObjeto holds a boxed bool that
	/// requests a throw, and FixedUpdate unboxes it with a (bool) cast, so any other value would
	/// make that cast throw. Pegou is true while this player holds a ball, and it blocks any new
	/// take.
	/// </summary>
	public static object LanceObjeto;
	public static bool Pegou;
	
	/// <summary>
	/// Gates the pickup raycast. A take clears it at once, and it is set again only by coroutines:
	/// after an abandoned take, at the end of a throw, or once a respawn ends.
	/// </summary>
	public bool CanTakeAgain;
	/// <summary>
	/// FixedUpdate fetches the GameOnlineControl component from this object on every step to see
	/// whether the match has started or ended.
	/// </summary>
	public GameObject GameControlOnlineGO;
	
	/// <summary>
	/// Cleared at the end of each throw.
	/// </summary>
	public bool SendPlayerThrowedOneTime;
	
	/// <summary>
	/// Static. It is set 0.1 s after a ball is attached, and cleared by Start, by a throw and on
	/// every respawn step.
	/// </summary>
	public static bool CanWalkWithObject;
	
	/// <summary>
	/// Keeps RestoreMovementAfterRespawWithoutObject from starting more than once per respawn. The
	/// coroutine clears it again when the respawn ends.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;
	// Use this for initialization
	public virtual IEnumerator Start() 
	{
		// Start runs as a coroutine, so FixedUpdate can run before any ball is cached. It first
		// resets the shared statics, then yields each frame until an object named
		// FABallGroup(Clone) exists, and only then looks up the eight balls.
		NetView = GetComponent<NetworkView>();
		CanTakeAgain = true;   
		
		CanWalkWithObject = false;
		
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		
		ThisAudioSource  =  (AudioSource)GetComponent(typeof(AudioSource));
		
		// LanceObjeto and Pegou are static, so starting any instance of this component resets them
		// for all instances on this peer.
		LanceObjeto = false;
		Pegou = false;  
        
        while(!GameObject.Find("FABallGroup(Clone)")) yield return null;
		// The balls are found once, by exact object name. All later code uses these cached
		// references.
		BolaPraiaGO = GameObject.Find("BolaPraia");
        BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
        BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
        BolaPraia7GO = GameObject.Find("BolaPraia7");
        BolaPraia8GO = GameObject.Find("BolaPraia8");
        
        
        // The Rigidbody and Collider fields come from a second Find per ball, made on the same
        // frame as the lookups above.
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
	/// All work happens only between GameOnlineStarted and GameOnlineEnded. Distances are computed
	/// on every instance. Turning, timers, pickup, throwing and respawn handling run only where the
	/// NetworkView isMine, and peers get the results through RPCs.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		{
			// If a ball's object is missing, its distance keeps the last value it had.
			if(BolaPraiaGO)DistanceBolaPraiaSecure = Vector3.Distance(transform.position,BolaPraiaGO.transform.position);
			if(BolaPraia2GO)DistanceBolaPraia2Secure = Vector3.Distance(transform.position,BolaPraia2GO.transform.position);
			if(BolaPraia3GO)DistanceBolaPraia3Secure = Vector3.Distance(transform.position,BolaPraia3GO.transform.position);
			if(BolaPraia4GO)DistanceBolaPraia4Secure = Vector3.Distance(transform.position,BolaPraia4GO.transform.position);
			if(BolaPraia5GO)DistanceBolaPraia5Secure = Vector3.Distance(transform.position,BolaPraia5GO.transform.position);
			if(BolaPraia6GO)DistanceBolaPraia6Secure = Vector3.Distance(transform.position,BolaPraia6GO.transform.position);
			if(BolaPraia7GO)DistanceBolaPraia7Secure = Vector3.Distance(transform.position,BolaPraia7GO.transform.position);
			if(BolaPraia8GO)DistanceBolaPraia8Secure = Vector3.Distance(transform.position,BolaPraia8GO.transform.position);
			
			// Copies of this player on other peers skip everything below. They act only through
			// the RPC handlers and the coroutines those handlers start.
			if(NetView.isMine)
			{
				// While a throw is pending, TempoLancar runs down and the throw coroutine is
				// started once, on the first such step, while TempoLancar is still 1.
				// LanceObjetoCoroutine waits until TempoLancar drops to 0.79 before releasing the ball.
				if((bool) LanceObjeto)
				{
					if(TempoLancar == 1)
						StartCoroutine(LanceObjetoCoroutine());
					TempoLancar -= Time.fixedDeltaTime;
                    
                    // Player2Movement reads IsThrowObject. It stays true from the throw request
                    // until LanceObjetoCoroutine clears LanceObjeto, 0.1 s after the release.
                    Player2Movement.IsThrowObject = true;
				}
                else
				{
					Player2Movement.IsThrowObject = false;
				}
                
				// Each vector points from a ball to the player. A missing ball leaves
				// Vector3.zero.
				Vector3 SaloPartyOlho = Vector3.zero, SaloPartyOlho2 = Vector3.zero, SaloPartyOlho3 = Vector3.zero, SaloPartyOlho4 = Vector3.zero, SaloPartyOlho5 = Vector3.zero, SaloPartyOlho6 = Vector3.zero, SaloPartyOlho7 = Vector3.zero, SaloPartyOlho8 = Vector3.zero;
				if(BolaPraiaGO)SaloPartyOlho = transform.position - BolaPraiaGO.transform.position;
				if(BolaPraia2GO)SaloPartyOlho2 = transform.position - BolaPraia2GO.transform.position;
				if(BolaPraia3GO)SaloPartyOlho3 = transform.position - BolaPraia3GO.transform.position;
				if(BolaPraia4GO)SaloPartyOlho4 = transform.position - BolaPraia4GO.transform.position;
				if(BolaPraia5GO)SaloPartyOlho5 = transform.position - BolaPraia5GO.transform.position;
				if(BolaPraia6GO)SaloPartyOlho6 = transform.position - BolaPraia6GO.transform.position;
				if(BolaPraia7GO)SaloPartyOlho7 = transform.position - BolaPraia7GO.transform.position;
				if(BolaPraia8GO)SaloPartyOlho8 = transform.position - BolaPraia8GO.transform.position;
				
				// LookRotation of the ball-to-player vector faces away from the ball, so 180
				// degrees are added to its yaw to face the ball. Only the y angle is replaced, and
				// x and z keep their current values. Example: a ball due north gives a vector
				// pointing south, which has yaw 180, and 180 plus 180 gives 360, which faces
				// north. If more than one flag is set, the later block overwrites the rotation.
				if(OlheBolaPraiaBool)
				{
					// CanTurn stays false until the take attaches, is abandoned, or a respawn
					// ends.
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				// Same turn for the second ball. The blocks up to the eighth ball repeat it with
				// their own vector.
				if(OlheBolaPraia2Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho2);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia3Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho3);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia4Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho4);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia5Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho5);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia6Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho6);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia7Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho7);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				if(OlheBolaPraia8Bool)
				{
					Player2Movement.CanTurn = false;
					OlheBolaPraia = Quaternion.LookRotation(SaloPartyOlho8);
					float tartaruga = OlheBolaPraia.eulerAngles.y + 180; 
					Vector3 olhoEuler = transform.rotation.eulerAngles;
					olhoEuler.y = tartaruga;
					transform.rotation = Quaternion.Euler(olhoEuler);
				}
				
				// TempoPegar only falls while a take is pending. Both waits in
				// PegueObjetoCoroutine read it.
				if(TimeBoolPegueObject)TempoPegar -= Time.fixedDeltaTime;
				
				// A take is tried only outside a respawn. The else branch below cancels any
				// pending take and drops a carried ball once a respawn begins.
				if(!LifeP2.Respaw)
				{
					// The ray starts at RayTrans and reaches 0.35 units forward. CanTakeAgain
					// stays false from the start of a take until a coroutine sets it again, so
					// keeping contact with a ball cannot restart the take on every step.
					if(CanTakeAgain && Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f)) 
					{
						// A ball can be taken only when no ball is in hand, the ball is not marked
						// as causing damage, it has no owner, Player2Movement.IsDown is false, and
						// LifeP2.Respaw is false.
						if(Colidido.transform.gameObject == BolaPraiaGO && !Pegou)
						{
							// These BallsCheckStatus flags are static, so the other scripts on
							// this peer read and write the same values.
							if(!BallsCheckStatus.BolaPraiaCauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraiaTemDono)
							    {
						            if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
							                // Tocar animação de pegar
								            Player2Movement.IsTakeObjectP2 = true;
								            // The ball is marked as owned before the coroutine
								            // starts, so later raycasts skip it. After the RPC
								            // below, peers skip it too.
								            BallsCheckStatus.BolaPraiaTemDono = true;
						                    // The coroutine is started by name so that
						                    // StopCoroutine with the same string can cancel it on
						                    // respawn. Its body runs at once up to its first
						                    // yield, which clears CanTakeAgain before this call
						                    // returns.
						                    StartCoroutine("PegueObjetoCoroutine");  
							
                                            // Peers mark the ball as owned and raise its drag
                                            // through ColididoBolaPraiaNetwork. The guard limits
                                            // this to one send until it is cleared.
                                            if(!SendColidoObjectsOneTime)
	                                        {
								                SendColidoObjectsOneTime = true;
					                            NetView.RPC("ColididoBolaPraiaNetwork", RPCMode.Others);
						                    }
							
						                    // Together with the Olhe flag set just below, these
						                    // fields make up the pending take: FixedUpdate runs
						                    // the timer and turns the player toward the ball.
						                    CheckTakeBolaPraia = true;
						                    TimeBoolPegueObject = true;
											// Drag 10 slows the ball while the player turns and
											// the take animation plays.
											BolaPraiaRig.drag = 10f;
                                            OlheBolaPraiaBool = true;
									    }
									}
								}
							}
						} 
						//BolaPraia2
						if(Colidido.transform.gameObject == BolaPraia2GO && !Pegou)
						{
							// The second ball goes through the same checks and steps as the first,
							// with its own BallsCheckStatus flags, RPC and fields. The blocks for
							// balls three to eight repeat them.
							if(!BallsCheckStatus.BolaPraia2CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia2TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia2TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia2Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia2 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia2Rig.drag = 10f;
                                            OlheBolaPraia2Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia3
						if(Colidido.transform.gameObject == BolaPraia3GO && !Pegou)
						{
							// The third ball gets the same take sequence. Only one block can match
							// a given hit, because the hit object is compared with each cached
							// ball in turn.
							if(!BallsCheckStatus.BolaPraia3CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia3TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia3TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia3Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia3 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia3Rig.drag = 10f;
                                            OlheBolaPraia3Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia4
						if(Colidido.transform.gameObject == BolaPraia4GO && !Pegou)
						{
							if(!BallsCheckStatus.BolaPraia4CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia4TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia4TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia4Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia4 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia4Rig.drag = 10f;
                                            OlheBolaPraia4Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia5
						if(Colidido.transform.gameObject == BolaPraia5GO && !Pegou)
						{
							if(!BallsCheckStatus.BolaPraia5CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia5TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia5TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia5Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia5 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia5Rig.drag = 10f;
                                            OlheBolaPraia5Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia6
						if(Colidido.transform.gameObject == BolaPraia6GO && !Pegou)
						{
							if(!BallsCheckStatus.BolaPraia6CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia6TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
                                            // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia6TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia6Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia6 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia6Rig.drag = 10f;
                                            OlheBolaPraia6Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia7
						if(Colidido.transform.gameObject == BolaPraia7GO && !Pegou)
						{
							if(!BallsCheckStatus.BolaPraia7CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia7TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia7TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia7Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia7 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia7Rig.drag = 10f;
                                            OlheBolaPraia7Bool = true;
								        }
									}
								}
							}
						} 
						//BolaPraia8
						if(Colidido.transform.gameObject == BolaPraia8GO && !Pegou)
						{
							if(!BallsCheckStatus.BolaPraia8CauseDanos)
							{
							    if(!BallsCheckStatus.BolaPraia8TemDono)
							    {
							        if(!Player2Movement.IsDown)
								    {
									    if(!LifeP2.Respaw)
										{
									        // Tocar animação de pegar
					                        Player2Movement.IsTakeObjectP2 = true;
							                BallsCheckStatus.BolaPraia8TemDono = true;
					                        StartCoroutine("PegueObjetoCoroutine");  
		
                                            if(!SendColidoObjectsOneTime)
							                {
                                                SendColidoObjectsOneTime = true;
						                        NetView.RPC("ColididoBolaPraia8Network", RPCMode.Others);
					                        }
									
                                            CheckTakeBolaPraia8 = true;
                                            TimeBoolPegueObject = true;
											BolaPraia8Rig.drag = 10f;
                                            OlheBolaPraia8Bool = true;
								        }
									}
								}
							}
						} 
					}
				}
				else
				{
					// Respawn path, run on every fixed step of the respawn. It cancels the pending
					// take coroutine, blocks taking, and resets the timers and shared flags. The
					// steps that talk to peers run once per ball, because the flag or parent they
					// test is cleared on the same step.
					StopCoroutine("PegueObjetoCoroutine");
					CanTakeAgain = false;
					
					// Started when no take is pending. If a take was pending on the first respawn
					// step, this test fails then, the flags are cleared below, and the test passes
					// on the next step, so the coroutine still runs once per respawn.
					if(!OlheBolaPraiaBool && !OlheBolaPraia2Bool && !OlheBolaPraia3Bool && !OlheBolaPraia4Bool && !OlheBolaPraia5Bool && !OlheBolaPraia6Bool && !OlheBolaPraia7Bool && !OlheBolaPraia8Bool && !RestoreCanTakeAgainOneTime)
					{
						RestoreCanTakeAgainOneTime = true;
						StartCoroutine(RestoreMovementAfterRespawWithoutObject());
					}
					
					// Anything that reads CanWalkWithObject sees it false for as long as the
					// respawn lasts.
					CanWalkWithObject = false;
					
				CheckTakeBolaPraia = false;
				CheckTakeBolaPraia2 = false; 
				CheckTakeBolaPraia3 = false; 
				CheckTakeBolaPraia4 = false;
				CheckTakeBolaPraia5 = false; 
				CheckTakeBolaPraia6 = false;
				CheckTakeBolaPraia7 = false; 
				CheckTakeBolaPraia8 = false;
				   
			       // Resetting TempoLancar to 1 lets a later throw request start
			       // LanceObjetoCoroutine again, because FixedUpdate starts it only while the
			       // value is exactly 1.
			       TempoLancar = 1;
			       TempoPegar = 1;
				   
				   // Pegou and LanceObjeto are static, so this clears them for every script on
				   // this peer.
				   Pegou = false;
				   LanceObjeto = false;
				  
				  TimeBoolPegueObject = false;
				  
				  // A take of the first ball was pending. The ball gets its normal drag back, and
				  // its owner flag is cleared here and, through the RPC, on peers. Movement and
				  // taking come back once the respawn ends.
				  if(OlheBolaPraiaBool)
				  {
					  OlheBolaPraiaBool = false;
					  BolaPraiaRig.drag = 0.5f;
					  BallsCheckStatus.BolaPraiaTemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraiaBeforeTakeNetwork",RPCMode.Others);
				  } 
				  
				  // Same cancel for the second ball. The blocks below repeat it up to the eighth
				  // ball.
				  if(OlheBolaPraia2Bool)
				  {
					  OlheBolaPraia2Bool = false;
					  BolaPraia2Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia2TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia2BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia3Bool)
				  {
					  OlheBolaPraia3Bool = false;
					  BolaPraia3Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia3TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia3BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia4Bool)
				  {
					  OlheBolaPraia4Bool = false;
					  BolaPraia4Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia4TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia4BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia5Bool)
				  {
 					  OlheBolaPraia5Bool = false;
					  BolaPraia5Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia5TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia5BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia6Bool)
				  {
					  OlheBolaPraia6Bool = false;
					  BolaPraia6Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia6TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia6BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia7Bool)
				  {
 					  OlheBolaPraia7Bool = false;
					  BolaPraia7Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia7TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia7BeforeTakeNetwork",RPCMode.Others);
				  }
				  
				  if(OlheBolaPraia8Bool)
				  {
 					  OlheBolaPraia8Bool = false;
					  BolaPraia8Rig.drag = 0.5f;
					  BallsCheckStatus.BolaPraia8TemDono = false;
					  StartCoroutine(RestoreMovementAfterRespaw());
					  NetView.RPC("ForgetBolaPraia8BeforeTakeNetwork",RPCMode.Others);
				  }
                
					// 1
					if(BolaPraiaGO)										                
					{
                        // Only a ball parented to this player's hand is dropped. Peers are told
                        // first. Then the ball is freed, given gravity and a push along
                        // DropObject, and ParentNullBolaPraia restores its body collisions.
                        if(BolaPraiaGO.transform.parent == MaoDireita)
				        {
                            NetView.RPC("DropBolaPraiaNetwork", RPCMode.Others);
							BolaPraiaGO.transform.parent = null;
							BolaPraiaRig.useGravity = true;
						    BolaPraiaRig.freezeRotation = false;
						    BolaPraiaRig.constraints = RigidbodyConstraints.None;
					        // Example: if DropObject faces +x, the ball starts at (5, 0, 0) units
					        // per second when freed, and gravity acts from then on.
					        BolaPraiaRig.velocity = DropObject.transform.forward * 5;
							
					        BallsCheckStatus.BolaPraiaTemDono = false;
					        // Clearing the parent ends the pinning loop in PegueObjetoCoroutine,
					        // and the StopCoroutine call above has already cancelled that
					        // coroutine.
					        StartCoroutine(ParentNullBolaPraia());
							PegouBolaPraia = false;
							// Re-enables taking after the respawn without changing
							// Player2Movement.
							StartCoroutine(RestoreMovementAfterRespaw2());
				        }
					}
					// 2
					if(BolaPraia2GO)										               
					{
                        // Second ball, same drop. The blocks below repeat it up to the eighth
                        // ball.
                        if(BolaPraia2GO.transform.parent == MaoDireita)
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
					}
					// 3
					if(BolaPraia3GO)										               
					{
                        if(BolaPraia3GO.transform.parent == MaoDireita)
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
					}
					// 4
					if(BolaPraia4GO)										               
					{
                        if(BolaPraia4GO.transform.parent == MaoDireita)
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
					}
					// 5
					if(BolaPraia5GO)										               
					{
                        if(BolaPraia5GO.transform.parent == MaoDireita)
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
					}
					// 6
					if(BolaPraia6GO)										               
					{
                        if(BolaPraia6GO.transform.parent == MaoDireita)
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
					}
					// 7
					if(BolaPraia7GO)										               
					{
                        if(BolaPraia7GO.transform.parent == MaoDireita)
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
					}
					// 8
					if(BolaPraia8GO)										                
					{
                        if(BolaPraia8GO.transform.parent == MaoDireita)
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
		} 
		// This check runs even outside a match. Disabling the component stops further FixedUpdate
		// calls, but coroutines that are already running keep going.
		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		{
			enabled = false;
		}
	}		
	
	
	#region ParentBolaPraia
	/// <summary>
	/// Called when the ball is attached to the hand, on the owner and on peers. The four body
	/// colliders ignore the ball until ParentNullBolaPraia turns collisions back on. The next seven
	/// methods do the same for their own ball.
	/// </summary>
	public virtual void ParentBolaPraia () 
	{
	    Physics.IgnoreCollision(PeitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol);
    }

	/// <summary>
	/// Same as ParentBolaPraia, for the second ball's collider.
	/// </summary>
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
	#endregion
	#region ParentNullBolaPraia
	/// <summary>
	/// Runs after a throw or a drop, on the owner and on peers. After a short wait it turns
	/// collisions between the ball and the four body colliders back on. On non-owner instances it
	/// then waits until the ball is 1.8 units or more from this player and marks it as causing
	/// damage, and the pickup check in FixedUpdate skips balls with that flag.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia()
	{
		// WaitForSeconds resumes on a later frame, so collisions come back only after the
		// unparenting that happens on the same step as this call.
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
        Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);
		
		// isMine is false on the copies of this player on other peers. Only those copies set the
		// damage flag here.
		if(!NetView.isMine)
		{
			// DistanceBolaPraiaSecure is refreshed only by FixedUpdate while the match runs. While
			// the ball stays within 1.8 units, this loop keeps waiting.
			while(DistanceBolaPraiaSecure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraiaCauseDanos = true;
		}
	}
	
	/// <summary>
	/// Same as ParentNullBolaPraia, for the second ball. The methods below repeat it for balls
	/// three to eight.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia2()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia2Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia2CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia3()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);
	    
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia3Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia3CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia4()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia4Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia4CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia5()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia5Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia5CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia6()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia6Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia6CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia7()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia7Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia7CauseDanos = true;
		} 
	}
	
	public virtual IEnumerator ParentNullBolaPraia8()
	{
		yield return new WaitForSeconds(0.001f);
		
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
        Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
        Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
        Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);
		
		if(!NetView.isMine)
		{
			while(DistanceBolaPraia8Secure < 1.8f)
			{
				yield return null;
			}
			
			BallsCheckStatus.BolaPraia8CauseDanos = true;
		} 
	}
    #endregion	
	
	#region PegueObjetoCoroutine
	/// <summary>
	/// Completes a take started from FixedUpdate. It waits for the Animator to enter
	/// Base.TakeObject and for TempoPegar to fall to 0.83, then handles the ball whose Olhe flag is
	/// set, checking balls one to eight in order. A free ball is attached to MaoDireita, and the
	/// coroutine then stays alive, re-applying the hand offset every frame until something
	/// unparents the ball. A ball that already has a parent ends the take with no attach.
	/// </summary>
	public virtual IEnumerator PegueObjetoCoroutine()
	{
		CanTakeAgain = false;
		
		// The hash of the layer-qualified state name is compared with the current layer-0 state
		// each frame. AnimationEstado 4 is written after each yield while the wait lasts.
		int CurrentAnim = Animator.StringToHash("Base.TakeObject");
	          while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash !=CurrentAnim)
	          {
			     yield return null;
			     Player2Animations.AnimationEstado = 4;
	         }
	    // This waits until about 0.17 s of fixed steps have passed since the take began. During a
	    // respawn the animation state is switched to 1.
	    while(TempoPegar > 0.83f)
	    {
		    if(LifeP2.Respaw)Player2Animations.AnimationEstado = 1;
			
	        yield return null;
	    }
		
		// If a respawn began during the waits, the take ends here with no attach.
		if(LifeP2.Respaw)
		{
			yield break;
		}
	    
		/********* Pegar/Segurar BolaPraia1  */
        if(OlheBolaPraiaBool)
        {
			// A null parent means no hand holds the ball. Peers repeat the attach through
			// TakeBolaPraiaNetwork.
			if(BolaPraiaGO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraiaNetwork", RPCMode.Others);

			   // Cleared here so that the next take can send its Colidido RPC again.
			   SendColidoObjectsOneTime = false;
		
			   // Animation state 24 is set on attach, here and in the peer RPC.
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          // The ball moves with the hand from now on, and ParentBolaPraia immediately stops
	          // the ball from hitting the player's body.
	          BolaPraiaGO.transform.parent = MaoDireita;
			
			  ParentBolaPraia();
			
			   TimeBoolPegueObject = false;
			   BolaPraiaRig.drag = 0.5f;

              // This is a fixed offset in MaoDireita's local space, and the loop below re-applies
              // it every frame.
              BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          // Assigning zero Euler angles gives the identity rotation relative to the hand.
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraiaGO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraiaGO.transform.localRotation = localRotation;


              // With gravity off and all constraints frozen, physics no longer moves the ball, and
              // only the parent transform carries it.
              BolaPraiaRig.useGravity = false;
			  BolaPraiaRig.freezeRotation = true;
			  BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  // Pegou blocks any new take. PegouBolaPraia tells LanceObjetoCoroutine which ball to
			  // throw. Clearing the Olhe flag stops FixedUpdate from turning the player.
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraiaBool = false;
              PegouBolaPraia = true;
              
              CheckTakeBolaPraia = false;


             // CanWalkWithObject becomes true 0.1 s after the attach.
             StartCoroutine(CallCanWalkWithObject());

			   // The loop ends when a throw or a respawn drop unparents the ball. The yield break
			   // then skips the sections for the other balls.
			   while (BolaPraiaGO.transform.parent == MaoDireita)
			   {
				   BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	         }	
		//Fim mão direita - array 1
        else // Mão tomada
        {
              // The ball already has a parent, so the take is abandoned. Flags and TempoPegar are
              // reset, animation state 21 is set, and taking is allowed again 0.1 s later.
              // Clearing CheckTakeBolaPraia also skips the block below.
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraiaBool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		// CheckTakeBolaPraia is still set here only if the Olhe flag was already false when the
		// section above was checked. In that case the coroutine waits for TempoPegar to reach 0.2,
		// and if the ball is not in the hand by then, it resets the take as above.
		if(CheckTakeBolaPraia)
		{
			// Like the earlier wait, this advances only while TimeBoolPegueObject keeps TempoPegar
			// falling.
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraiaGO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraiaBool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}	
		
		/********* Pegar/Segurar BolaPraia2  */
        if(OlheBolaPraia2Bool)
        {
			// The second ball gets the same attach, abandon and late check as the first. The
			// sections for balls three to eight repeat them with their own fields and RPC.
			if(BolaPraia2GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia2Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia2GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia2();
			
			   TimeBoolPegueObject = false;
			   BolaPraia2Rig.drag = 0.5f;

              BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia2GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia2GO.transform.localRotation = localRotation;


              BolaPraia2Rig.useGravity = false;
			  BolaPraia2Rig.freezeRotation = true;
			  BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia2Bool = false;
              PegouBolaPraia2 = true;
              
              CheckTakeBolaPraia2 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia2GO.transform.parent == MaoDireita)
			   {
				   BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 2
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia2Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia2 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia2)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia2GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia2Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia2 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
		
		/********* Pegar/Segurar BolaPraia3  */
        if(OlheBolaPraia3Bool)
        {
			if(BolaPraia3GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia3Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia3GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia3();
			
			   TimeBoolPegueObject = false;
			   BolaPraia3Rig.drag = 0.5f;

              BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia3GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia3GO.transform.localRotation = localRotation;


              BolaPraia3Rig.useGravity = false;
			  BolaPraia3Rig.freezeRotation = true;
			  BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia3Bool = false;
              PegouBolaPraia3 = true;
              
              CheckTakeBolaPraia3 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia3GO.transform.parent == MaoDireita)
			   {
				   BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 3
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia3Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia3 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia3)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia3GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia3Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia3 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
		
		/********* Pegar/Segurar BolaPraia4  */
        if(OlheBolaPraia4Bool)
        {
			if(BolaPraia4GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia4Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia4GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia4();
			
			   TimeBoolPegueObject = false;
			   BolaPraia4Rig.drag = 0.5f;

              BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia4GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia4GO.transform.localRotation = localRotation;


              BolaPraia4Rig.useGravity = false;
			  BolaPraia4Rig.freezeRotation = true;
			  BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia4Bool = false;
              PegouBolaPraia4 = true;
              
              CheckTakeBolaPraia4 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia4GO.transform.parent == MaoDireita)
			   {
				   BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 4
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false; 
			  Player2Movement.CanTurn = true;
			  OlheBolaPraia4Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia4 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia4)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia4GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false; 
			  Player2Movement.CanTurn = true;
              OlheBolaPraia4Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia4 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
		
		/********* Pegar/Segurar BolaPraia5  */
        if(OlheBolaPraia5Bool)
        {
			if(BolaPraia5GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia5Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia5GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia5();
			
			   TimeBoolPegueObject = false;
			   BolaPraia5Rig.drag = 0.5f;

              BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia5GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia5GO.transform.localRotation = localRotation;


              BolaPraia5Rig.useGravity = false;
			  BolaPraia5Rig.freezeRotation = true;
			  BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia5Bool = false;
              PegouBolaPraia5 = true;
              
              CheckTakeBolaPraia5 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia5GO.transform.parent == MaoDireita)
			   {
				   BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 5
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia5Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia5 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia5)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia5GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia5Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia5 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
		
		/********* Pegar/Segurar BolaPraia6  */
        if(OlheBolaPraia6Bool)
        {
			if(BolaPraia6GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia6Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia6GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia6();
			
			   TimeBoolPegueObject = false;
			   BolaPraia6Rig.drag = 0.5f;

              BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia6GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia6GO.transform.localRotation = localRotation;


              BolaPraia6Rig.useGravity = false;
			  BolaPraia6Rig.freezeRotation = true;
			  BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia6Bool = false;
              PegouBolaPraia6 = true;
              
              CheckTakeBolaPraia6 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia6GO.transform.parent == MaoDireita)
			   {
				   BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 6
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia6Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia6 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia6)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia6GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia6Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia6 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
		
		/********* Pegar/Segurar BolaPraia7  */
        if(OlheBolaPraia7Bool)
        {
			if(BolaPraia7GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia7Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia7GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia7();
			
			   TimeBoolPegueObject = false;
			   BolaPraia7Rig.drag = 0.5f;

              BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia7GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia7GO.transform.localRotation = localRotation;


              BolaPraia7Rig.useGravity = false;
			  BolaPraia7Rig.freezeRotation = true;
			  BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia7Bool = false;
              PegouBolaPraia7 = true;
              
              CheckTakeBolaPraia7 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia7GO.transform.parent == MaoDireita)
			   {
				   BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 7
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia7Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia7 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia7)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia7GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia7Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia7 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
			
		/********* Pegar/Segurar BolaPraia8  */
        if(OlheBolaPraia8Bool)
        {
			if(BolaPraia8GO.transform.parent == null)
		    {
			   NetView.RPC("TakeBolaPraia8Network", RPCMode.Others);

			   SendColidoObjectsOneTime = false;
		
			   Player2Animations.AnimationEstado = 24;
		
		      Player2Movement.IsTakeObjectP2 = false;

	          BolaPraia8GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia8();
			
			   TimeBoolPegueObject = false;
			   BolaPraia8Rig.drag = 0.5f;

              BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia8GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia8GO.transform.localRotation = localRotation;


              BolaPraia8Rig.useGravity = false;
			  BolaPraia8Rig.freezeRotation = true;
			  BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll; 
			  
			  Pegou = true;
              Player2Movement.CanTurn = true;
			  OlheBolaPraia8Bool = false;
              PegouBolaPraia8 = true;
              
              CheckTakeBolaPraia8 = false;


             StartCoroutine(CallCanWalkWithObject());

			   while (BolaPraia8GO.transform.parent == MaoDireita)
			   {
				   BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			   yield break;
	         }	
		//Fim mão direita - array 8
        else // Mão tomada
        {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true; 
			  OlheBolaPraia8Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia8 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
	     }  
        }
		if(CheckTakeBolaPraia8)
		{
			while(TempoPegar > 0.2f)
			{
				yield return null;
			}
			
			if(BolaPraia8GO.transform.parent != MaoDireita)
            {
              Player2Movement.IsTakeObjectP2 = false;
			  Player2Movement.CanTurn = true;
              OlheBolaPraia8Bool = false;
              Player2Animations.AnimationEstado = 21;
              CheckTakeBolaPraia8 = false;
              TimeBoolPegueObject = false;
              TempoPegar = 1;
			  
			  yield return new WaitForSeconds(0.1f);
			  CanTakeAgain = true;
            }
		}
	}
	#endregion
	
	
	#region LanceObjetoCoroutine
	  /// <summary>
	  /// Releases the held ball once FixedUpdate has counted TempoLancar down to 0.79. It sets
	  /// animation state 6, gives up if a respawn began during the wait, plays AttackSound, and
	  /// throws every ball whose Pegou flag is set, sending the same throw to peers. It then clears
	  /// LanceObjeto and the timers after 0.1 s, waits for the Animator to leave Base.ThrowObject,
	  /// and allows taking again 0.1 s later.
	  /// </summary>
	  public virtual IEnumerator LanceObjetoCoroutine()
	  {
	          int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
	          Player2Animations.AnimationEstado = 6;
	
	            
	            while(TempoLancar > 0.79f) yield return null;
				
				// A respawn that began while the coroutine waited ends the throw here. The respawn
				// path in FixedUpdate then drops the ball.
				if(LifeP2.Respaw)yield break;
			
	          
              // The sound plays before any ball flag is checked.
              ThisAudioSource.PlayOneShot( AttackSound );


        if(PegouBolaPraia)
        {
		   // Peers run ThrowBolaPraiaNetwork, which uses the same velocity formula with this
		   // stamina and their own hand direction.
		   NetView.RPC("ThrowBolaPraiaNetwork", RPCMode.Others, StaminaP2.AtualStamina);

          	// Constraints are lifted before the velocity is set, so that the frozen position no
          	// longer holds the ball.
          	BolaPraiaRig.freezeRotation = false;
            BolaPraiaRig.constraints = RigidbodyConstraints.None;
	        // The speed is AtualStamina * 10 / 100 + 20 along MaoDireitaLanca's forward. Stamina 0
	        // gives 20, stamina 50 gives 25, and stamina 100 gives 30.
	        BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina * 10  / 100 + 20);
			
			// Player2ThrowedBolaPraia records the throw for other scripts, and clearing TemDono
			// lets the ball be taken again.
			BallsCheckStatus.Player2ThrowedBolaPraia = true;
			BallsCheckStatus.BolaPraiaTemDono = false;
			StartCoroutine(ParentNullBolaPraia());  
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			// Unparenting comes last, and it ends the pinning loop in PegueObjetoCoroutine for
			// this ball.
			BolaPraiaGO.transform.parent = null;
        }
        // Balls two to eight follow the same steps. Each block checks its own flag, so every ball
        // marked as held is thrown.
        if(PegouBolaPraia2)
        {
		   NetView.RPC("ThrowBolaPraia2Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia2Rig.freezeRotation = false;
            BolaPraia2Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia2 = true;
			BallsCheckStatus.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2());  
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = null;
        }
		if(PegouBolaPraia3)
        {
		   NetView.RPC("ThrowBolaPraia3Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia3Rig.freezeRotation = false;
            BolaPraia3Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia3 = true;
			BallsCheckStatus.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3());  
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = null;
        }
		if(PegouBolaPraia4)
        {
		   NetView.RPC("ThrowBolaPraia4Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia4Rig.freezeRotation = false;
            BolaPraia4Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia4 = true;
			BallsCheckStatus.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4());  
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = null;
        }
        if(PegouBolaPraia5)
        {
		   NetView.RPC("ThrowBolaPraia5Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia5Rig.freezeRotation = false;
            BolaPraia5Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia5 = true;
			BallsCheckStatus.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5());  
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = null;
        }
		if(PegouBolaPraia6)
        {
		   NetView.RPC("ThrowBolaPraia6Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia6Rig.freezeRotation = false;
            BolaPraia6Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia6 = true;
			BallsCheckStatus.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6());  
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = null;
        }
		if(PegouBolaPraia7)
        {
		   NetView.RPC("ThrowBolaPraia7Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia7Rig.freezeRotation = false;
            BolaPraia7Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia7 = true;
			BallsCheckStatus.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7());  
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = null;
        }
		if(PegouBolaPraia8)
        {
		   NetView.RPC("ThrowBolaPraia8Network", RPCMode.Others, StaminaP2.AtualStamina);

          	BolaPraia8Rig.freezeRotation = false;
            BolaPraia8Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP2.AtualStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia8 = true;
			BallsCheckStatus.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8());  
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = null;
        }
		
		// The carry state ends at the release, before any wait.
		CanWalkWithObject = false;
        
        Pegou = false;
		
		// LanceObjeto stays true for 0.1 s more, and FixedUpdate keeps lowering TempoLancar below
		// 0.79 during that time. No second coroutine starts, because FixedUpdate starts one only
		// at exactly 1.
		yield return new WaitForSeconds(0.1f);
		LanceObjeto = false;
        // Both timers go back to 1 here, so the next throw request starts this coroutine again.
        TempoPegar = 1;    
		TempoLancar = 1;
            
	    // Taking stays blocked until the base layer has left Base.ThrowObject and a further 0.1 s
	    // has passed.
	    while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim)
		{
		     yield return null;
		}				 

        yield return new WaitForSeconds(0.1f);
		SendPlayerThrowedOneTime = false;
        CanTakeAgain = true;  
	   }
	#endregion

	   #region RestoreMovementAfterRespaw
	   /// <summary>
	   /// Started when a respawn cancels a pending take. It waits until LifeP2.Respaw is false,
	   /// then gives turning back to Player2Movement, clears the take-animation flag and allows
	   /// taking again.
	   /// </summary>
	   public virtual IEnumerator RestoreMovementAfterRespaw()
	   {
		   while(LifeP2.Respaw) yield return null;
		  
		   SendColidoObjectsOneTime = false;
		   Player2Movement.IsTakeObjectP2 = false;
		   Player2Movement.CanTurn = true; 
		   CanTakeAgain = true;
	   }
	   
	   /// <summary>
	   /// Started after a respawn drop of a carried ball. It waits out the respawn and allows
	   /// taking again without changing Player2Movement.
	   /// </summary>
	   public virtual IEnumerator RestoreMovementAfterRespaw2()
	   {
		   while(LifeP2.Respaw) yield return null;
		  
		   SendColidoObjectsOneTime = false;
		   CanTakeAgain = true;
	   }
	   #endregion
	   #region CallCanWalkWithObject
	   /// <summary>
	   /// Delays CanWalkWithObject by 0.1 s after an attach.
	   /// </summary>
	   public virtual IEnumerator CallCanWalkWithObject()
	   {
		   yield return new WaitForSeconds(0.1f);
		   CanWalkWithObject = true;
       }
	   #endregion	   
	   #region RestoreMovementAfterRespawWithoutObject
	   /// <summary>
	   /// Started once per respawn when no take was pending. Clearing RestoreCanTakeAgainOneTime
	   /// after the respawn lets the next respawn start it again.
	   /// </summary>
	   public virtual IEnumerator RestoreMovementAfterRespawWithoutObject()
	   {
		   while(LifeP2.Respaw) yield return null;
		   
		   SendColidoObjectsOneTime = false;
		   RestoreCanTakeAgainOneTime = false;
		   CanTakeAgain = true;
	   }
	   #endregion
	
	  #region ColididoBolaPraiaNetwork
	  /// <summary>
	  /// Received on peers when the owner starts a take. It marks the ball as owned on that peer,
	  /// so pickup checks there skip it, and applies the same drag of 10 as the owner. The seven
	  /// methods below do the same for their balls.
	  /// </summary>
	  [RPC]
	  public virtual void ColididoBolaPraiaNetwork()
	  {
		  BallsCheckStatus.BolaPraiaTemDono = true;
		  BolaPraiaRig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia2Network()
	  {
		  BallsCheckStatus.BolaPraia2TemDono = true;
		  BolaPraia2Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia3Network()
	  {
		  BallsCheckStatus.BolaPraia3TemDono = true;
		  BolaPraia3Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia4Network()
	  {
		  BallsCheckStatus.BolaPraia4TemDono = true;
		  BolaPraia4Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia5Network()
	  {
		  BallsCheckStatus.BolaPraia5TemDono = true;
		  BolaPraia5Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia6Network()
	  {
		  BallsCheckStatus.BolaPraia6TemDono = true;
		  BolaPraia6Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia7Network()
	  {
		  BallsCheckStatus.BolaPraia7TemDono = true;
		  BolaPraia7Rig.drag = 10f;
	  }
	  [RPC]
	  public virtual void ColididoBolaPraia8Network()
	  {
		  BallsCheckStatus.BolaPraia8TemDono = true;
		  BolaPraia8Rig.drag = 10f;
	  }
	  #endregion
	  
	  /// <summary>
	  /// Received on peers when a respawn cancels a pending take. It restores normal drag and
	  /// clears the owner flag that ColididoBolaPraiaNetwork set.
	  /// </summary>
	  [RPC]
	  public virtual void ForgetBolaPraiaBeforeTakeNetwork()
	  {
		  BolaPraiaRig.drag = 0.5f;
		  BallsCheckStatus.BolaPraiaTemDono = false;
	  }
	  /// <summary>
	  /// Same cancel for the eighth ball. This group runs from the eighth ball down to the second.
	  /// </summary>
	  [RPC]
	  public virtual void ForgetBolaPraia8BeforeTakeNetwork()
	  {
		  BolaPraia8Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia8TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia7BeforeTakeNetwork()
	  {
		  BolaPraia7Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia7TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia6BeforeTakeNetwork()
	  {
		  BolaPraia6Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia6TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia5BeforeTakeNetwork()
	  {
		  BolaPraia5Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia5TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia4BeforeTakeNetwork()
	  {
		  BolaPraia4Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia4TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia3BeforeTakeNetwork()
	  {
		  BolaPraia3Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia3TemDono = false;
	  }
	  [RPC]
	  public virtual void ForgetBolaPraia2BeforeTakeNetwork()
	  {
		  BolaPraia2Rig.drag = 0.5f;
		  BallsCheckStatus.BolaPraia2TemDono = false;
	  }
	  
	  /// <summary>
	  /// Repeats the owner's respawn drop on peers, with this instance's DropObject giving the push
	  /// direction. ParentNullBolaPraia then restores collisions and, on this non-owner instance,
	  /// marks the ball as damaging once it is 1.8 units away.
	  /// </summary>
	  [RPC]
	  public virtual void DropBolaPraiaNetwork()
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
	  /// Same drop for the second ball. The methods below repeat it up to the eighth ball.
	  /// </summary>
	  [RPC]
	  public virtual void DropBolaPraia2Network()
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
	  public virtual void DropBolaPraia3Network()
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
	  public virtual void DropBolaPraia4Network()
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
	  public virtual void DropBolaPraia5Network()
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
	  public virtual void DropBolaPraia6Network()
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
	  public virtual void DropBolaPraia7Network()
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
	  public virtual void DropBolaPraia8Network()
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
	   /// Repeats the attach on peers with the same steps as the owner: animation state 24,
	   /// parenting to this instance's MaoDireita, ignored body collisions, zero local rotation and
	   /// frozen physics. Ownership and carry flags are not touched here.
	   /// </summary>
	   [RPC]
	   public virtual IEnumerator TakeBolaPraiaNetwork()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          // After this, ParentBolaPraia and the freeze below stop the ball from being pushed
	          // by this player's body or by physics.
	          BolaPraiaGO.transform.parent = MaoDireita;
			
			  ParentBolaPraia();
			  
			   BolaPraiaRig.drag = 0.5f;

              BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraiaGO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraiaGO.transform.localRotation = localRotation;


            BolaPraiaRig.useGravity = false;
			BolaPraiaRig.freezeRotation = true;
			BolaPraiaRig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   // Re-applies the hand offset on each pass, yielding once per pass, until a throw or
			   // drop RPC unparents the ball.
			   while (BolaPraiaGO.transform.parent == MaoDireita)
			   {
				   BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	   
	   /// <summary>
	   /// Same attach for the second ball. The methods below repeat it up to the eighth ball.
	   /// </summary>
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia2Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia2GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia2();
			  
			   BolaPraia2Rig.drag = 0.5f;

              BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia2GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia2GO.transform.localRotation = localRotation;


            BolaPraia2Rig.useGravity = false;
			BolaPraia2Rig.freezeRotation = true;
			BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia2GO.transform.parent == MaoDireita)
			   {
				   BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	   
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia3Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia3GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia3();
			  
			   BolaPraia3Rig.drag = 0.5f;

              BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia3GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia3GO.transform.localRotation = localRotation;


            BolaPraia3Rig.useGravity = false;
			BolaPraia3Rig.freezeRotation = true;
			BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia3GO.transform.parent == MaoDireita)
			   {
				   BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	   
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia4Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia4GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia4();

		       BolaPraia4Rig.drag = 0.5f;

              BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia4GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia4GO.transform.localRotation = localRotation;


            BolaPraia4Rig.useGravity = false;
			BolaPraia4Rig.freezeRotation = true;
			BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia4GO.transform.parent == MaoDireita)
			   {
				   BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia5Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia5GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia5();
			  
		       BolaPraia5Rig.drag = 0.5f;

              BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia5GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia5GO.transform.localRotation = localRotation;


            BolaPraia5Rig.useGravity = false;
			BolaPraia5Rig.freezeRotation = true;
			BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia5GO.transform.parent == MaoDireita)
			   {
				   BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
	   }
	   
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia6Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia6GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia6();
			  
		       BolaPraia6Rig.drag = 0.5f;

              BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia6GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia6GO.transform.localRotation = localRotation;


            BolaPraia6Rig.useGravity = false;
			BolaPraia6Rig.freezeRotation = true;
			BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia6GO.transform.parent == MaoDireita)
			   {
				   BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	   
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia7Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia7GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia7();
			  
		       BolaPraia7Rig.drag = 0.5f;

              BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia7GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia7GO.transform.localRotation = localRotation;


            BolaPraia7Rig.useGravity = false;
			BolaPraia7Rig.freezeRotation = true;
			BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeAll; 
			
			   while (BolaPraia7GO.transform.parent == MaoDireita)
			   {
				   BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
    
	   [RPC]
	   public virtual IEnumerator TakeBolaPraia8Network()
	   {
		       Player2Animations.AnimationEstado = 24;
		
	          BolaPraia8GO.transform.parent = MaoDireita;
			
			  ParentBolaPraia8();

		       BolaPraia8Rig.drag = 0.5f;

              BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
       
	          Vector3 DPVirus = new Vector3(0, 0, 0);
              Vector3 eulerRotation = DPVirus;
              Quaternion localRotation = BolaPraia8GO.transform.localRotation;
              localRotation.eulerAngles = eulerRotation;
              BolaPraia8GO.transform.localRotation = localRotation;


            BolaPraia8Rig.useGravity = false;
			BolaPraia8Rig.freezeRotation = true;
			BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeAll;
			
			   while (BolaPraia8GO.transform.parent == MaoDireita)
			   {
				   BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				   yield return null;
			   }
			   
			     yield break;
	   }
	  
	  //********* Throw Network
	  
      [RPC]
	  public virtual void ThrowBolaPraiaNetwork(float ThrowerStamina)
	  {
		  // The owner plays AttackSound in LanceObjetoCoroutine, so only non-owner instances play
		  // it here.
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraiaRig.freezeRotation = false;
            BolaPraiaRig.constraints = RigidbodyConstraints.None;
	        // Computed from the thrower's stamina, sent with the RPC, and this peer's hand
	        // direction.
	        BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10  / 100 + 20);
			
			// These are the same release steps as on the owner. Unparenting last also ends the
			// loop started by the matching Take RPC on this peer.
			BallsCheckStatus.Player2ThrowedBolaPraia = true;
			BallsCheckStatus.BolaPraiaTemDono = false;
			StartCoroutine(ParentNullBolaPraia());  
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			BolaPraiaGO.transform.parent = null;
	  }
	  /// <summary>
	  /// Same throw for the second ball, with the stamina sent by the owner. The methods below
	  /// repeat it for balls three to eight.
	  /// </summary>
	  [RPC]
	  public virtual void ThrowBolaPraia2Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia2Rig.freezeRotation = false;
            BolaPraia2Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia2 = true;
			BallsCheckStatus.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2());  
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia3Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia3Rig.freezeRotation = false;
            BolaPraia3Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia3 = true;
			BallsCheckStatus.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3());  
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia4Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia4Rig.freezeRotation = false;
            BolaPraia4Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia4 = true;
			BallsCheckStatus.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4());  
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia5Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia5Rig.freezeRotation = false;
            BolaPraia5Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia5 = true;
			BallsCheckStatus.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5());  
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia6Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia6Rig.freezeRotation = false;
            BolaPraia6Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia6 = true;
			BallsCheckStatus.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6());  
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia7Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia7Rig.freezeRotation = false;
            BolaPraia7Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia7 = true;
			BallsCheckStatus.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7());  
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = null;
	  }
	  [RPC]
	  public virtual void ThrowBolaPraia8Network(float ThrowerStamina)
	  {
		  if(!NetView.isMine) ThisAudioSource.PlayOneShot( AttackSound );
            BolaPraia8Rig.freezeRotation = false;
            BolaPraia8Rig.constraints = RigidbodyConstraints.None;
	        BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina  * 10 / 100 + 20);
			
			BallsCheckStatus.Player2ThrowedBolaPraia8 = true;
			BallsCheckStatus.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8());  
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = null;
	  }
}
