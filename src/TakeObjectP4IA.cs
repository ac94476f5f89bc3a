/*
 * Drives the grab-and-throw behaviour of an AI-controlled player across eight scene balls found by
 * name at Start. Each FixedUpdate works in two modes. While the AI holds nothing, it picks a
 * target ball from a fixed cycle and turns toward it. While it holds a ball, it turns to face the
 * nearest of three other players. A short forward raycast that hits a free ball claims it in
 * BallsCheckStatusPractice and starts PegueObjetoCoroutine, which attaches the ball to the hand
 * once a countdown ends. CallCanWalkWithObject then sets LanceObjeto, FixedUpdate counts
 * TempoLancar down, and LanceObjetoCoroutine releases the ball at a speed scaled by stamina. While
 * LifeP4IA.Respaw is set, pending takes are cancelled and a held ball is dropped, and the [RPC]
 * methods repeat the single-ball claim, release, attach, drop and throw steps without the local
 * timers.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;
using Boo.Lang;

/// <summary>
/// Per-ball state is kept as eight parallel sets of fields and eight copies of each block. They are
/// numbered from ball 1 (no suffix) to ball 8 and matched to scene objects named BolaPraia to
/// BolaPraia8, so logic for one ball is duplicated for the other seven. The four static fields are
/// shared by every instance of this component. Player4MovementIA, Player4AnimationsIA, LifeP4IA,
/// StaminaP4 and BallsCheckStatusPractice are reached only through their static members.
/// </summary>
[System.Serializable]
public class TakeObjectP4IA : MonoBehaviour
{
	/// <summary>
	/// Target-ball flags. Each selection block in FixedUpdate sets exactly one of these eight true
	/// and the other seven false, and the facing code turns the AI toward the ball whose flag is
	/// set. Until a selection block first fires, whatever values the Inspector holds are used as
	/// they are.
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
	/// Filled in FixedUpdate only while a ball is held. It holds the three distances to the other
	/// players, sorted so that index 0 is the smallest.
	/// </summary>
	public float[] PlayersDistances;
	/// <summary>
	/// The players whose distance and direction are measured. An unassigned one gets a distance of
	/// 10000, so it loses the nearest-player comparison to any assigned player closer than that.
	/// </summary>
	public GameObject PlayerIA1GO;
	public GameObject PlayerIA2GO;
	public GameObject PlayerIA3GO;
	/// <summary>
	/// The last look rotation computed toward a player; only its yaw, plus 180 degrees, is applied
	/// to this transform.
	/// </summary>
	public Quaternion PlayerQuat;
	/// <summary>
	/// Which player the AI faces while holding a ball. These are set from the nearest-distance
	/// comparison and cleared on every step in which nothing is held.
	/// </summary>
	public bool OlhePlayerIA1Bool;
	public bool OlhePlayerIA2Bool;
	public bool OlhePlayerIA3Bool;
	/// <summary>
	/// Static, so shared by all instances; it gates the turn toward the target ball. It is cleared
	/// after each pass that faces a player while holding. It is set again near the end of
	/// LanceObjetoCoroutine and by RestoreMovementAfterRespaw2.
	/// </summary>
	[System.NonSerialized]
	public static bool CanLookAgain;
	public bool SendColidoObjectsOneTime;
	/// <summary>
	/// Fetched from this GameObject at Start and used only to play the throw sounds.
	/// </summary>
	public AudioSource ThisAudioSource;
	/// <summary>
	/// Throw sounds. Game mode 1 plays AttackSound for every ball. In other modes the sound depends
	/// on the ball: AttackSound2 for balls 1 and 5, AttackSound4 for 2 and 6, AttackSound1 for 3
	/// and 7, and AttackSound3 for 4 and 8.
	/// </summary>
	public AudioClip AttackSound;
	public AudioClip AttackSound1;
	public AudioClip AttackSound2;
	public AudioClip AttackSound3;
	public AudioClip AttackSound4;
	/// <summary>
	/// Which ball is attached to the hand. A flag is set when PegueObjetoCoroutine parents that
	/// ball. It is cleared by a throw, a respawn drop or the network throw. LanceObjetoCoroutine
	/// releases every ball whose flag is set.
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
	/// Distance from this AI to each ball, refreshed every fixed step while the ball exists. The
	/// ParentNull coroutines poll it to decide when a released ball becomes dangerous.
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
	/// Fallback flags set together with a take. If PegueObjetoCoroutine reaches a ball's check
	/// block with its flag still set, it waits for TempoPegar to fall to 0.2 and rolls the take
	/// back when the ball is not in the hand. The flags are cleared on attach, on rollback and on
	/// every respawn step.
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
	/// While this is true, FixedUpdate lowers TempoPegar by the fixed time step. It is set when a
	/// ball is claimed and cleared when the ball is attached, when the take is rolled back, and
	/// during respawn.
	/// </summary>
	public bool TimeBoolPegueObject;
	/// <summary>
	/// Ball objects, bodies and colliders are resolved by name once in Start and reused. Every ball
	/// must exist when Start runs, because the Rigidbody and Collider lookups call GetComponent
	/// directly on the result of GameObject.Find.
	/// </summary>
	GameObject BolaPraiaGO;
	GameObject BolaPraia2GO;
	GameObject BolaPraia3GO;
	GameObject BolaPraia4GO;
	GameObject BolaPraia5GO;
	GameObject BolaPraia6GO;
	GameObject BolaPraia7GO;
	GameObject BolaPraia8GO;
	Rigidbody BolaPraiaRig;
	Rigidbody BolaPraia2Rig;
	Rigidbody BolaPraia3Rig;
	Rigidbody BolaPraia4Rig;
	Rigidbody BolaPraia5Rig;
	Rigidbody BolaPraia6Rig;
	Rigidbody BolaPraia7Rig;
	Rigidbody BolaPraia8Rig;
	Collider BolaPraiaCol;
	Collider BolaPraia2Col;
	Collider BolaPraia3Col;
	Collider BolaPraia4Col;
	Collider BolaPraia5Col;
	Collider BolaPraia6Col;
	Collider BolaPraia7Col;
	Collider BolaPraia8Col;
	/// <summary>
	/// Scratch rotation toward the target ball; only its yaw, plus 180 degrees, is copied onto this
	/// transform.
	/// </summary>
	public Quaternion OlheBolaPraia;
	/// <summary>
	/// Pending-take flags. One is set in the step that claims that ball, and PegueObjetoCoroutine
	/// reads it to know which ball to attach. It is cleared when the ball is attached or the take
	/// is given up. During respawn a set flag tells FixedUpdate to release the claim on that ball.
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
	/// Body colliders that stop colliding with a ball while it is held, through the ParentBolaPraia
	/// methods. They collide with it again after release, through the ParentNull coroutines.
	/// </summary>
	public Collider PeitoGO;
	public Collider BracoDireitoGO;
	public Collider BracoEsquerdoGO;
	public Collider HeadGO;
	/// <summary>
	/// Origin and forward direction of the 0.35-unit grab raycast.
	/// </summary>
	public Transform RayTrans;
	/// <summary>
	/// Its forward direction carries the 5-unit-per-second push given to a ball dropped during
	/// respawn or by a network drop.
	/// </summary>
	public Transform DropObject;
	/// <summary>
	/// Its forward direction is the direction of every throw, local or network.
	/// </summary>
	public Transform MaoDireitaLanca;
	/// <summary>
	/// The parent a held ball is attached to. Comparing a ball's parent with this tells whether
	/// this AI is holding that ball.
	/// </summary>
	public Transform MaoDireita;
	public Animator PlayerAnimator;
	/// <summary>
	/// Hit information written by the grab raycast and compared against each ball object.
	/// </summary>
	public RaycastHit Colidido;
	/// <summary>
	/// Both countdowns start at 1 and fall by the fixed time step. TempoPegar falls while
	/// TimeBoolPegueObject is set, and TempoLancar while LanceObjeto is true. PegueObjetoCoroutine
	/// acts once TempoPegar is at or below 0.83, and LanceObjetoCoroutine once TempoLancar is at or
	/// below 0.79. Both are put back to 1 after a throw and during respawn, and TempoPegar also
	/// after a rollback.
	/// </summary>
	public float TempoPegar = 1f;
	public float TempoLancar = 1f;
	/// <summary>
	/// Static and stored as a boxed bool, read through RuntimeServices.ToBool. It is true from the
	/// end of CallCanWalkWithObject until 0.1 s after the release. While it is true, FixedUpdate
	/// counts TempoLancar down and reports a throw to Player4MovementIA.
	/// </summary>
	[System.NonSerialized]
	public static object LanceObjeto;
	/// <summary>
	/// Static. It is true from the moment a ball is attached until the ball is thrown or a respawn
	/// begins. It selects between the target-ball branch and the face-a-player branch of
	/// FixedUpdate.
	/// </summary>
	[System.NonSerialized]
	public static bool Pegou;
	/// <summary>
	/// Gates the grab raycast. PegueObjetoCoroutine clears it before its first yield, and each
	/// respawn step clears it. It is set again by a rollback, at the end of a throw, or by a
	/// restore coroutine once respawn is over.
	/// </summary>
	public bool CanTakeAgain;
	/// <summary>
	/// Found by name at Start. Its GameOffLineControl component decides whether the take, throw and
	/// respawn logic runs at all, which sounds play, and when this component disables itself.
	/// </summary>
	public GameObject GameControlOfflineGO;
	public bool SendPlayerThrowedOneTime;
	/// <summary>
	/// Static flag set 0.1 s after a ball is attached. It is cleared by the release step of a throw
	/// and on every respawn step.
	/// </summary>
	[System.NonSerialized]
	public static bool CanWalkWithObject;
	/// <summary>
	/// Keeps FixedUpdate from starting RestoreMovementAfterRespawWithoutObject more than once per
	/// respawn. That coroutine clears it once the respawn is over.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;
	
	/// <summary>
	/// Resets the shared static flags, then caches the game-control object, the audio source, and
	/// each ball's object, Rigidbody and Collider by name.
	/// </summary>
	public virtual void Start()
	{
		// These statics are shared, so the Start of any instance resets them for every instance.
		CanLookAgain = true;
		CanTakeAgain = true;
		CanWalkWithObject = false;
		// GameControlOffline must exist. FixedUpdate calls GetComponent on this reference every
		// step without testing it.
		GameControlOfflineGO = GameObject.Find("GameControlOffline");
		ThisAudioSource = (AudioSource) GetComponent(typeof(AudioSource));
		LanceObjeto = false;
		Pegou = false;
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
		BolaPraiaRig = (Rigidbody) GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		BolaPraia2Rig = (Rigidbody) GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
		BolaPraia3Rig = (Rigidbody) GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
		BolaPraia4Rig = (Rigidbody) GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
		BolaPraia5Rig = (Rigidbody) GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
		BolaPraia6Rig = (Rigidbody) GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
		BolaPraia7Rig = (Rigidbody) GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
		BolaPraia8Rig = (Rigidbody) GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();
		BolaPraiaCol = (Collider) GameObject.Find("BolaPraia").GetComponent<Collider>();
		BolaPraia2Col = (Collider) GameObject.Find("BolaPraia2").GetComponent<Collider>();
		BolaPraia3Col = (Collider) GameObject.Find("BolaPraia3").GetComponent<Collider>();
		BolaPraia4Col = (Collider) GameObject.Find("BolaPraia4").GetComponent<Collider>();
		BolaPraia5Col = (Collider) GameObject.Find("BolaPraia5").GetComponent<Collider>();
		BolaPraia6Col = (Collider) GameObject.Find("BolaPraia6").GetComponent<Collider>();
		BolaPraia7Col = (Collider) GameObject.Find("BolaPraia7").GetComponent<Collider>();
		BolaPraia8Col = (Collider) GameObject.Find("BolaPraia8").GetComponent<Collider>();
	}
	
	/// <summary>
	/// Runs every physics step in four phases. First it measures distances and directions. Next it
	/// either chooses a target ball or picks the nearest player to face, and it turns toward the
	/// target ball when allowed. While the offline game is running, it then advances the throw and
	/// take countdowns and either tries to grab a ball or, during respawn, cancels and drops.
	/// Finally it disables the component once the game has ended.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// The distances start at 0 and are overwritten below, either with a real distance or with
		// 10000 for a missing player.
		float PlayerIA1Distance;
		PlayerIA1Distance = 0;
		float PlayerIA2Distance;
		PlayerIA2Distance = 0;
		float PlayerIA3Distance;
		PlayerIA3Distance = 0;
		// This vector points from the other player to this AI, so LookRotation of it faces away
		// from that player. That is why 180 degrees are added to the yaw when turning.
		Vector3 direcaoDaIa1 = default(Vector3);
		if (PlayerIA1GO) 
		{
			PlayerIA1Distance = Vector3.Distance(transform.position, PlayerIA1GO.transform.position);
			direcaoDaIa1 = transform.position - PlayerIA1GO.transform.position;
		}
		else
		PlayerIA1Distance = 10000;
		Vector3 direcaoDaIa2 = default(Vector3);
		if (PlayerIA2GO) 
		{
			PlayerIA2Distance = Vector3.Distance(transform.position, PlayerIA2GO.transform.position);
			direcaoDaIa2 = transform.position - PlayerIA2GO.transform.position;
		}
		else
		{
			PlayerIA2Distance = 10000;
		}
		Vector3 direcaoDaIa3 = default(Vector3);
		if (PlayerIA3GO) 
		{
			PlayerIA3Distance = Vector3.Distance(transform.position, PlayerIA3GO.transform.position);
			direcaoDaIa3 = transform.position - PlayerIA3GO.transform.position;
		} 
		else
		{
			PlayerIA3Distance = 10000;
		}
		// Refreshes the per-ball distances that the ParentNull coroutines poll. A missing or
		// destroyed ball keeps its last distance.
		if ((bool)BolaPraiaGO) 
		{
			DistanceBolaPraiaSecure = Vector3.Distance(transform.position, BolaPraiaGO.transform.position);
		}
		if ((bool)BolaPraia2GO) 
		{
			DistanceBolaPraia2Secure = Vector3.Distance(transform.position, BolaPraia2GO.transform.position);
		}
		if ((bool)BolaPraia3GO) 
		{
			DistanceBolaPraia3Secure = Vector3.Distance(transform.position, BolaPraia3GO.transform.position);
		}
		if ((bool)BolaPraia4GO) 
		{
			DistanceBolaPraia4Secure = Vector3.Distance(transform.position, BolaPraia4GO.transform.position);
		}
		if ((bool)BolaPraia5GO) 
		{
			DistanceBolaPraia5Secure = Vector3.Distance(transform.position, BolaPraia5GO.transform.position);
		}
		if ((bool)BolaPraia6GO) 
		{
			DistanceBolaPraia6Secure = Vector3.Distance(transform.position, BolaPraia6GO.transform.position);
		}
		if ((bool)BolaPraia7GO) 
		{
			DistanceBolaPraia7Secure = Vector3.Distance(transform.position, BolaPraia7GO.transform.position);
		}
		if ((bool)BolaPraia8GO) 
		{
			DistanceBolaPraia8Secure = Vector3.Distance(transform.position, BolaPraia8GO.transform.position);
		}
		// Direction vectors from each ball to this AI, used only for the yaw toward the target
		// ball. A missing ball leaves the zero vector.
		Vector3 direcaoDaBolaPraia = default(Vector3);
		if (BolaPraiaGO) direcaoDaBolaPraia = transform.position - BolaPraiaGO.transform.position;
		Vector3 direcaoDaBolaPraia2 = default(Vector3);
		if (BolaPraia2GO) direcaoDaBolaPraia2 = transform.position - BolaPraia2GO.transform.position;
		Vector3 direcaoDaBolaPraia3 = default(Vector3);
		if (BolaPraia3GO) direcaoDaBolaPraia3 = transform.position - BolaPraia3GO.transform.position;
		Vector3 direcaoDaBolaPraia4 = default(Vector3);
		if (BolaPraia4GO) direcaoDaBolaPraia4 = transform.position - BolaPraia4GO.transform.position;
		Vector3 direcaoDaBolaPraia5 = default(Vector3);
		if (BolaPraia5GO) direcaoDaBolaPraia5 = transform.position - BolaPraia5GO.transform.position;
		Vector3 direcaoDaBolaPraia6 = default(Vector3);
		if (BolaPraia6GO) direcaoDaBolaPraia6 = transform.position - BolaPraia6GO.transform.position;
		Vector3 direcaoDaBolaPraia7 = default(Vector3);
		if (BolaPraia7GO) direcaoDaBolaPraia7 = transform.position - BolaPraia7GO.transform.position;
		Vector3 direcaoDaBolaPraia8 = default(Vector3);
		if (BolaPraia8GO) direcaoDaBolaPraia8 = transform.position - BolaPraia8GO.transform.position;
		// While the AI holds nothing it chooses a target ball, and once it holds one it faces the
		// nearest player. Both branches are skipped during respawn, and every flag then keeps its
		// last value.
		if (!Pegou)
		{
			if (!LifeP4IA.Respaw)
			{
				// && binds tighter than ||, so each block fires when the current target ball has
				// risen above 0.9 in height, or whenever that ball has any parent at all, whether
				// or not it is the current target. A parented ball is held by someone, so the AI
				// is moved to the next ball in a fixed cycle: 1→5, 2→7, 3→6, 4→1, 5→2, 6→4, 7→8,
				// 8→3.
				if (PegueBolaPraiaIA && BolaPraiaGO.transform.position.y > 0.9f ||  (BolaPraiaGO.transform.parent != (Transform) null))
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = true;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				// The blocks run one after another within a single step, so a target set by an
				// earlier block is tested again by a later one. Example: with ball 1 parented and
				// ball 5 above 0.9, block 1 makes ball 5 the target and block 5 then moves it on
				// to ball 2 in the same step.
				if (PegueBolaPraia2IA && BolaPraia2GO.transform.position.y > 0.9f ||  BolaPraia2GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = true;
					PegueBolaPraia8IA = false;
				}
				if (PegueBolaPraia3IA && BolaPraia3GO.transform.position.y > 0.9f ||  BolaPraia3GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = true;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if (PegueBolaPraia4IA && BolaPraia4GO.transform.position.y > 0.9f ||  BolaPraia4GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = true;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if (PegueBolaPraia5IA && BolaPraia5GO.transform.position.y > 0.9f ||  BolaPraia5GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = true;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if (PegueBolaPraia6IA && BolaPraia6GO.transform.position.y > 0.9f ||  BolaPraia6GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = true;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				if (PegueBolaPraia7IA && BolaPraia7GO.transform.position.y > 0.9f ||  BolaPraia7GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = false;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = true;
				}
				// This block runs last, so whenever ball 8 has any parent it settles the step. The
				// target ends on ball 3 whatever the earlier blocks chose.
				if (PegueBolaPraia8IA && BolaPraia8GO.transform.position.y > 0.9f ||  BolaPraia8GO.transform.parent != (Transform) null)
				{
					PegueBolaPraiaIA = false;
					PegueBolaPraia2IA = false;
					PegueBolaPraia3IA = true;
					PegueBolaPraia4IA = false;
					PegueBolaPraia5IA = false;
					PegueBolaPraia6IA = false;
					PegueBolaPraia7IA = false;
					PegueBolaPraia8IA = false;
				}
				// Player-facing flags are cleared on every step in which nothing is held.
				OlhePlayerIA1Bool = false;
				OlhePlayerIA2Bool = false;
				OlhePlayerIA3Bool = false;
			}
		}
		else
		{
			if (!LifeP4IA.Respaw)
			{
				// The three distances are boxed into a UnityScript Array, sorted, and converted
				// back into a float array. Example: distances 4, 2.5 and 10000 (third player
				// missing) sort to 2.5, 4, 10000, so only the second comparison below matches and
				// the AI faces player 2.
				object[] distances = new object[]{PlayerIA1Distance, PlayerIA2Distance, PlayerIA3Distance};
				UnityScript.Lang.Array arr = new UnityScript.Lang.Array(distances);
				arr.Sort();
				PlayersDistances = (float[])arr.ToBuiltin(typeof(float));
				// The three comparisons run in order and each one overwrites all three flags, so
				// on a tie the later player wins. Equal distances to players 1 and 3 leave player
				// 3 chosen, and three missing players (10000 each) also end on player 3.
				if (PlayerIA1Distance == PlayersDistances[0])
				{
					OlhePlayerIA1Bool = true;
					OlhePlayerIA2Bool = false;
					OlhePlayerIA3Bool = false;
				}
				if (PlayerIA2Distance == PlayersDistances[0])
				{
					OlhePlayerIA1Bool = false;
					OlhePlayerIA2Bool = true;
					OlhePlayerIA3Bool = false;
				}
				if (PlayerIA3Distance == PlayersDistances[0])
				{
					OlhePlayerIA1Bool = false;
					OlhePlayerIA2Bool = false;
					OlhePlayerIA3Bool = true;
				}
				if (OlhePlayerIA1Bool)
				{
					// Only the yaw is replaced; the current pitch and roll are kept. Example: a
					// player directly along +Z of this AI gives a direction along -Z. LookRotation
					// of that has yaw 180, and adding 180 gives 360, which faces +Z toward the
					// player.
					PlayerQuat = Quaternion.LookRotation(direcaoDaIa1);
					float AngulodaIa1;
					AngulodaIa1 = PlayerQuat.eulerAngles.y + 180.0f;
					var
					GetPlayerRot = transform.rotation;
					Vector3 PlayerRot;
					PlayerRot = GetPlayerRot.eulerAngles;
					PlayerRot.y = AngulodaIa1;
					GetPlayerRot.eulerAngles = PlayerRot;
					transform.rotation = GetPlayerRot;
				}
				if (OlhePlayerIA2Bool)
				{
					PlayerQuat = Quaternion.LookRotation(direcaoDaIa2);
					float AngulodaIa2;
					AngulodaIa2 = PlayerQuat.eulerAngles.y + 180.0f;
					var
					GetPlayerRot = transform.rotation;
					Vector3 PlayerRot;
					PlayerRot = GetPlayerRot.eulerAngles;
					PlayerRot.y = AngulodaIa2;
					GetPlayerRot.eulerAngles = PlayerRot;
					transform.rotation = GetPlayerRot;
				}
				if (OlhePlayerIA3Bool)
				{
					PlayerQuat = Quaternion.LookRotation(direcaoDaIa3);
					float AngulodaIa3;
					AngulodaIa3 = PlayerQuat.eulerAngles.y + 180.0f;
					var
					GetPlayerRot = transform.rotation;
					Vector3 PlayerRot;
					PlayerRot = GetPlayerRot.eulerAngles;
					PlayerRot.y = AngulodaIa3;
					GetPlayerRot.eulerAngles = PlayerRot;
					transform.rotation = GetPlayerRot;
				}
				// Cleared after every facing pass while holding. The ball-facing checks below
				// therefore stay off until LanceObjetoCoroutine or RestoreMovementAfterRespaw2
				// sets it again.
				CanLookAgain = false;
			}
		}
		// The AI turns toward a target ball only if the ball has no parent, its height is below
		// zero, and CanLookAgain is set. Requiring a null parent also rules out the hand. If
		// several target flags are set, each matching block runs and the last one's yaw stands.
		if (!LifeP4IA.Respaw)
		{
			if (PegueBolaPraiaIA && BolaPraiaGO.transform.parent != MaoDireita && BolaPraiaGO.transform.parent == (Transform) null && !(BolaPraiaGO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				// Same yaw calculation as for players. The direction points from the ball to the
				// AI, so adding 180 degrees turns the AI to face the ball.
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia);
				float AngulodaBolaPraia;
				AngulodaBolaPraia = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			// Balls 2 to 8 use identical blocks, each reading its own target flag and its own
			// direction vector.
			if (PegueBolaPraia2IA && BolaPraia2GO.transform.parent != MaoDireita && BolaPraia2GO.transform.parent == (Transform) null && !(BolaPraia2GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia2);
				float AngulodaBolaPraia2;
				AngulodaBolaPraia2 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia2;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia3IA && BolaPraia3GO.transform.parent != MaoDireita && BolaPraia3GO.transform.parent == (Transform) null && !(BolaPraia3GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia3);
				float AngulodaBolaPraia3;
				AngulodaBolaPraia3 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia3;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia4IA && BolaPraia4GO.transform.parent != MaoDireita && BolaPraia4GO.transform.parent == (Transform) null && !(BolaPraia4GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia4);
				float AngulodaBolaPraia4;
				AngulodaBolaPraia4 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia4;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia5IA && BolaPraia5GO.transform.parent != MaoDireita && BolaPraia5GO.transform.parent == (Transform) null && !(BolaPraia5GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia5);
				float AngulodaBolaPraia5;
				AngulodaBolaPraia5 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia5;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia6IA && BolaPraia6GO.transform.parent != MaoDireita && BolaPraia6GO.transform.parent == (Transform) null && !(BolaPraia6GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia6);
				float AngulodaBolaPraia6;
				AngulodaBolaPraia6 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia6;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia7IA && BolaPraia7GO.transform.parent != MaoDireita && BolaPraia7GO.transform.parent == (Transform) null && !(BolaPraia7GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia7);
				float AngulodaBolaPraia7;
				AngulodaBolaPraia7 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia7;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
			if (PegueBolaPraia8IA && BolaPraia8GO.transform.parent != MaoDireita && BolaPraia8GO.transform.parent == (Transform) null && !(BolaPraia8GO.transform.position.y >= 0) && (bool)CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(direcaoDaBolaPraia8);
				float AngulodaBolaPraia8;
				AngulodaBolaPraia8 = OlheBolaPraia.eulerAngles.y + 180.0f;
				var
				GetPlayerRot = transform.rotation;
				Vector3 PlayerRot;
				PlayerRot = GetPlayerRot.eulerAngles;
				PlayerRot.y = AngulodaBolaPraia8;
				GetPlayerRot.eulerAngles = PlayerRot;
				transform.rotation = GetPlayerRot;
			}
		}
		// The take, throw and respawn handling runs only while GameOffLineStarted is true and
		// GameOffLineEnded is false. The GameOffLineControl component is looked up again on every
		// call.
		if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
		{
			// While LanceObjeto stays true, the throw countdown advances. LanceObjetoCoroutine
			// is started once, on the first fixed step while TempoLancar is still 1.
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(LanceObjeto))
			{
				// TempoLancar equals exactly 1 only before its first decrement, so one coroutine
				// is started per throw. The resets to 1 in LanceObjetoCoroutine and in the respawn
				// branch arm it for the next throw.
				if (TempoLancar == 1f)
					StartCoroutine(LanceObjetoCoroutine());
				// Example: with a 0.02 s fixed step, TempoLancar reads 0.80 after ten steps and
				// 0.78 after eleven. The eleventh step is the first at or below 0.79, so the ball
				// is released roughly 0.22 s after LanceObjeto became true.
				TempoLancar -= Time.fixedDeltaTime;
				// Tells Player4MovementIA that a throw is under way for as long as LanceObjeto
				// stays true.
				Player4MovementIA.IsThrowObject = true;
			}
			else
			Player4MovementIA.IsThrowObject = false;
			// Take countdown, polled by PegueObjetoCoroutine. With a 0.02 s step it first drops to
			// 0.83 or below after nine steps (0.82), about 0.18 s after the claim.
			if (TimeBoolPegueObject)
			TempoPegar -= Time.fixedDeltaTime;
			if (!LifeP4IA.Respaw)
			{
				// The ray is cast only while CanTakeAgain is set, and it reports one hit object,
				// so at most one claim block below can match in a step. PegueObjetoCoroutine
				// clears CanTakeAgain before its first yield, so no second claim follows until the
				// flag is restored.
				if (CanTakeAgain && Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f))
				{
					// A ball can be taken only if this AI holds nothing, the ball is not currently
					// dangerous, no one owns it, Player4MovementIA.IsDown is false, and no respawn is
					// in progress. Ownership is claimed at once so other players cannot grab the
					// same ball in the meantime.
					if (Colidido.transform.gameObject == BolaPraiaGO && !Pegou && !BallsCheckStatusPractice.BolaPraiaCauseDanos && !BallsCheckStatusPractice.BolaPraiaTemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						// A claim runs in this order: flag the movement script, take ownership,
						// start the coroutine, mark the fallback and pending flags, and start the
						// take countdown. The coroutine reads the pending flag only after its
						// first wait, so setting that flag after StartCoroutine still takes
						// effect.
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraiaTemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia = true;
						TimeBoolPegueObject = true;
						// Heavy drag slows the claimed ball while the grab plays out. Drag goes
						// back to 0.5 when the ball is attached or the claim is released.
						BolaPraiaRig.drag = 10f;
						OlheBolaPraiaBool = true;
					}
					// Balls 2 to 8 are claimed with the same steps, each using its own ownership,
					// danger, drag, fallback and pending flags.
					if (Colidido.transform.gameObject == BolaPraia2GO && !Pegou && !BallsCheckStatusPractice.BolaPraia2CauseDanos && !BallsCheckStatusPractice.BolaPraia2TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia2TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia2 = true;
						TimeBoolPegueObject = true;
						BolaPraia2Rig.drag = 10f;
						OlheBolaPraia2Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia3GO && !Pegou && !BallsCheckStatusPractice.BolaPraia3CauseDanos && !BallsCheckStatusPractice.BolaPraia3TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia3TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia3 = true;
						TimeBoolPegueObject = true;
						BolaPraia3Rig.drag = 10f;
						OlheBolaPraia3Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia4GO && !Pegou && !BallsCheckStatusPractice.BolaPraia4CauseDanos && !BallsCheckStatusPractice.BolaPraia4TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia4TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia4 = true;
						TimeBoolPegueObject = true;
						BolaPraia4Rig.drag = 10f;
						OlheBolaPraia4Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia5GO && !Pegou && !BallsCheckStatusPractice.BolaPraia5CauseDanos && !BallsCheckStatusPractice.BolaPraia5TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia5TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia5 = true;
						TimeBoolPegueObject = true;
						BolaPraia5Rig.drag = 10f;
						OlheBolaPraia5Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia6GO && !Pegou && !BallsCheckStatusPractice.BolaPraia6CauseDanos && !BallsCheckStatusPractice.BolaPraia6TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia6TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia6 = true;
						TimeBoolPegueObject = true;
						BolaPraia6Rig.drag = 10f;
						OlheBolaPraia6Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia7GO && !Pegou && !BallsCheckStatusPractice.BolaPraia7CauseDanos && !BallsCheckStatusPractice.BolaPraia7TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia7TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia7 = true;
						TimeBoolPegueObject = true;
						BolaPraia7Rig.drag = 10f;
						OlheBolaPraia7Bool = true;
					}
					if (Colidido.transform.gameObject == BolaPraia8GO && !Pegou && !BallsCheckStatusPractice.BolaPraia8CauseDanos && !BallsCheckStatusPractice.BolaPraia8TemDono && !Player4MovementIA.IsDown && !LifeP4IA.Respaw)
					{
						Player4MovementIA.IsTakeObjectP4 = true;
						BallsCheckStatusPractice.BolaPraia8TemDono = true;
						StartCoroutine(PegueObjetoCoroutine());
						CheckTakeBolaPraia8 = true;
						TimeBoolPegueObject = true;
						BolaPraia8Rig.drag = 10f;
						OlheBolaPraia8Bool = true;
					}
				}
			}
			else
			{
				// Respawn branch, run on every step while LifeP4IA.Respaw is set. It blocks
				// grabbing, cancels any pending take, drops a held ball, and puts the carry and
				// throw state back to its starting values.
				CanTakeAgain = false;
				// This check runs before the pending flags are cleared below. In the step that
				// cancels a pending take it is skipped, but on the next respawn step every pending
				// flag is clear, so RestoreMovementAfterRespawWithoutObject is started as well.
				if (!OlheBolaPraiaBool && !OlheBolaPraia2Bool && !OlheBolaPraia3Bool && !OlheBolaPraia4Bool && !OlheBolaPraia5Bool && !OlheBolaPraia6Bool && !OlheBolaPraia7Bool && !OlheBolaPraia8Bool && !RestoreCanTakeAgainOneTime)
				{
					RestoreCanTakeAgainOneTime = true;
					StartCoroutine(RestoreMovementAfterRespawWithoutObject());
				}
				// With LanceObjeto and TimeBoolPegueObject both false, neither countdown moves.
				// Both restart from 1 once the respawn is over.
				CanWalkWithObject = false;
				CheckTakeBolaPraia = false;
				CheckTakeBolaPraia2 = false;
				CheckTakeBolaPraia3 = false;
				CheckTakeBolaPraia4 = false;
				CheckTakeBolaPraia5 = false;
				CheckTakeBolaPraia6 = false;
				CheckTakeBolaPraia7 = false;
				CheckTakeBolaPraia8 = false;
				TempoLancar = 1f;
				TempoPegar = 1f;
				Pegou = false;
				LanceObjeto = false;
				TimeBoolPegueObject = false;
				// A claimed ball that was never attached is handed back with normal drag and
				// released ownership. RestoreMovementAfterRespaw re-enables taking once the
				// respawn ends.
				if (OlheBolaPraiaBool)
				{
					OlheBolaPraiaBool = false;
					BolaPraiaRig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia2Bool)
				{
					OlheBolaPraia2Bool = false;
					BolaPraia2Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia3Bool)
				{
					OlheBolaPraia3Bool = false;
					BolaPraia3Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia4Bool)
				{
					OlheBolaPraia4Bool = false;
					BolaPraia4Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia5Bool)
				{
					OlheBolaPraia5Bool = false;
					BolaPraia5Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia6Bool)
				{
					OlheBolaPraia6Bool = false;
					BolaPraia6Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia7Bool)
				{
					OlheBolaPraia7Bool = false;
					BolaPraia7Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				if (OlheBolaPraia8Bool)
				{
					OlheBolaPraia8Bool = false;
					BolaPraia8Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia8TemDono = false;
					StartCoroutine(RestoreMovementAfterRespaw());
				}
				// A ball in the hand is unparented and gets back its gravity and free rotation.
				// ParentNullBolaPraia restores its collisions with the body and later marks it
				// dangerous, and RestoreMovementAfterRespaw2 re-enables looking and taking after
				// the respawn. The ball is not marked as thrown by this AI.
				if (BolaPraiaGO && BolaPraiaGO.transform.parent == MaoDireita)
				{
					BolaPraiaGO.transform.parent = (Transform) null;
					BolaPraiaRig.useGravity = true;
					BolaPraiaRig.freezeRotation = false;
					BolaPraiaRig.constraints = RigidbodyConstraints.None;
					// The drop is a 5-unit-per-second push along DropObject's forward direction,
					// independent of stamina.
					BolaPraiaRig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;
					StartCoroutine(ParentNullBolaPraia());
					PegouBolaPraia = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				// Balls 2 to 8 are dropped the same way when they are in the hand.
				if (BolaPraia2GO && BolaPraia2GO.transform.parent == MaoDireita)
				{
					BolaPraia2GO.transform.parent = (Transform) null;
					BolaPraia2Rig.useGravity = true;
					BolaPraia2Rig.freezeRotation = false;
					BolaPraia2Rig.constraints = RigidbodyConstraints.None;
					BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;
					StartCoroutine(ParentNullBolaPraia2());
					PegouBolaPraia2 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia3GO && BolaPraia3GO.transform.parent == MaoDireita)
				{
					BolaPraia3GO.transform.parent = (Transform) null;
					BolaPraia3Rig.useGravity = true;
					BolaPraia3Rig.freezeRotation = false;
					BolaPraia3Rig.constraints = RigidbodyConstraints.None;
					BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;
					StartCoroutine(ParentNullBolaPraia3());
					PegouBolaPraia3 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia4GO && BolaPraia4GO.transform.parent == MaoDireita)
				{
					BolaPraia4GO.transform.parent = (Transform) null;
					BolaPraia4Rig.useGravity = true;
					BolaPraia4Rig.freezeRotation = false;
					BolaPraia4Rig.constraints = RigidbodyConstraints.None;
					BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;
					StartCoroutine(ParentNullBolaPraia4());
					PegouBolaPraia4 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia5GO && BolaPraia5GO.transform.parent == MaoDireita)
				{
					BolaPraia5GO.transform.parent = (Transform) null;
					BolaPraia5Rig.useGravity = true;
					BolaPraia5Rig.freezeRotation = false;
					BolaPraia5Rig.constraints = RigidbodyConstraints.None;
					BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;
					StartCoroutine(ParentNullBolaPraia5());
					PegouBolaPraia5 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia6GO && BolaPraia6GO.transform.parent == MaoDireita)
				{
					BolaPraia6GO.transform.parent = (Transform) null;
					BolaPraia6Rig.useGravity = true;
					BolaPraia6Rig.freezeRotation = false;
					BolaPraia6Rig.constraints = RigidbodyConstraints.None;
					BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;
					StartCoroutine(ParentNullBolaPraia6());
					PegouBolaPraia6 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia7GO && BolaPraia7GO.transform.parent == MaoDireita)
				{
					BolaPraia7GO.transform.parent = (Transform) null;
					BolaPraia7Rig.useGravity = true;
					BolaPraia7Rig.freezeRotation = false;
					BolaPraia7Rig.constraints = RigidbodyConstraints.None;
					BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;
					StartCoroutine(ParentNullBolaPraia7());
					PegouBolaPraia7 = false;
					StartCoroutine(RestoreMovementAfterRespaw2());
				}
				if (BolaPraia8GO && BolaPraia8GO.transform.parent == MaoDireita)
				{
					BolaPraia8GO.transform.parent = (Transform) null;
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
		// Once the offline game has ended the component disables itself, so FixedUpdate stops
		// running. Coroutines that have already started are not stopped by disabling the
		// component.
		if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
		this.enabled = false;
	}
	
	/// <summary>
	/// Turns off collisions between ball 1 and the four body colliders, so the held ball does not
	/// collide with its carrier. ParentNullBolaPraia turns them back on.
	/// </summary>
	public virtual void ParentBolaPraia()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol);
	}
	
	/// <summary>
	/// ParentBolaPraia2 to ParentBolaPraia8 do the same for their own ball's collider.
	/// </summary>
	public virtual void ParentBolaPraia2()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col);
	}
	
	public virtual void ParentBolaPraia3()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col);
	}
	
	public virtual void ParentBolaPraia4()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col);
	}
	
	public virtual void ParentBolaPraia5()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col);
	}
	
	public virtual void ParentBolaPraia6()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col);
	}
	
	public virtual void ParentBolaPraia7()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col);
	}
	
	public virtual void ParentBolaPraia8()
	{
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col);
	}
	
	/// <summary>
	/// After a 0.001 s wait, which lasts at least one frame, collisions between ball 1 and the body
	/// colliders are restored. The coroutine then polls DistanceBolaPraiaSecure every frame until
	/// it reaches 1.5 and sets BolaPraiaCauseDanos. While that flag is set, the claim block in
	/// FixedUpdate will not take ball 1.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
		Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);
		// The distance is refreshed only in FixedUpdate, so this loop sees a new value at most
		// once per physics step. The block after it is an ordinary block that runs once, after the
		// loop ends.
		while (DistanceBolaPraiaSecure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraiaCauseDanos = true;
		}
	}
	
	/// <summary>
	/// The other seven ParentNull coroutines follow the same steps for their own ball, distance
	/// field and danger flag.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia2()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);
		while (DistanceBolaPraia2Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia2CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia3()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);
		while (DistanceBolaPraia3Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia3CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia4()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);
		while (DistanceBolaPraia4Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia4CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia5()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);
		while (DistanceBolaPraia5Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia5CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia6()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);
		while (DistanceBolaPraia6Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia6CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia7()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);
		while (DistanceBolaPraia7Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia7CauseDanos = true;
		}
	}
	
	public virtual IEnumerator ParentNullBolaPraia8()
	{
		yield return new WaitForSeconds(0.001f);
		Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
		Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);
		while (DistanceBolaPraia8Secure < 1.5f)
			yield return null;
		{
			BallsCheckStatusPractice.BolaPraia8CauseDanos = true;
		}
	}
	
	/// <summary>
	/// Started once per claim from FixedUpdate. It waits for the take countdown, then walks the
	/// eight balls in order. For a ball with a pending take, it either attaches the ball and stays
	/// in a hold loop, or gives up if something has already parented the ball. For a ball whose
	/// fallback flag is still set, it waits longer and rolls the take back if the ball is not in
	/// the hand.
	/// </summary>
	public virtual IEnumerator PegueObjetoCoroutine()
	{
		CanTakeAgain = false;
		int CurrentAnim = Animator.StringToHash("Base.TakeObject");
		Player4AnimationsIA.AnimationEstado = 4;
		// Waits about 0.18 s of take countdown at a 0.02 s step. TempoPegar falls only while
		// TimeBoolPegueObject is set, and the claim sets that flag in the same step.
		while (TempoPegar > 0.83f)
			yield return null;
		// During respawn the coroutine ends here without touching any flag. FixedUpdate's respawn
		// branch clears them and hands the ball back.
		if (LifeP4IA.Respaw)
			yield break;
		if ((bool)OlheBolaPraiaBool)
		{
			// The ball is attached only if nothing has parented it in the meantime, including
			// another player's hand.
			if (BolaPraiaGO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				// Attach order: parent the ball to the hand, stop body collisions, stop the
				// countdown, and reset drag. Then snap the ball to a fixed local offset with zero
				// local rotation, turn off gravity, and freeze every position and rotation axis.
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				TimeBoolPegueObject = false;
				BolaPraiaRig.drag = 0.5f;
				// This local offset in the hand's space is re-applied every frame by the hold loop
				// below and by the network take.
				BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraiaGO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraiaGO.transform.localRotation = GetEuroRot;
				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				BolaPraiaRig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				// Pegou switches FixedUpdate to the face-a-player branch. PegouBolaPraia marks the
				// ball that LanceObjetoCoroutine will release. CallCanWalkWithObject sets
				// LanceObjeto 0.4 s later, which starts the throw.
				Pegou = true;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				PegouBolaPraia = true;
				CheckTakeBolaPraia = false;
				StartCoroutine(CallCanWalkWithObject());
				// Hold loop: the offset is re-applied every frame until the ball's parent changes
				// on a throw or drop. The coroutine then ends without visiting the remaining
				// balls.
				while (BolaPraiaGO.transform.parent == MaoDireita)
				{
					BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			else
			{
				// Something else got the ball first. The take is rolled back through animation
				// state 21, the countdown is stopped and reset, and grabbing is allowed again
				// after 0.1 s. The coroutine then moves on to the next ball's blocks.
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Both paths of the block above either end the coroutine or clear CheckTakeBolaPraia. This
		// fallback therefore acts only when OlheBolaPraiaBool was already clear on arrival.
		if ((bool)CheckTakeBolaPraia)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraiaGO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Ball 2's blocks work like ball 1's and are reached only when ball 1's blocks did not end
		// the coroutine. Balls 3 to 8 follow in the same way.
		if ((bool)OlheBolaPraia2Bool)
		{
			if (BolaPraia2GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				TimeBoolPegueObject = false;
				BolaPraia2Rig.drag = 0.5f;
				BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia2GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia2GO.transform.localRotation = GetEuroRot;
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia2)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia2GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia3Bool)
		{
			if (BolaPraia3GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				TimeBoolPegueObject = false;
				BolaPraia3Rig.drag = 0.5f;
				BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia3GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia3GO.transform.localRotation = GetEuroRot;
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia3)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia3GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia4Bool)
		{
			if (BolaPraia4GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				TimeBoolPegueObject = false;
				BolaPraia4Rig.drag = 0.5f;
				BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia4GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia4GO.transform.localRotation = GetEuroRot;
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia4)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia4GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia5Bool)
		{
			if (BolaPraia5GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				TimeBoolPegueObject = false;
				BolaPraia5Rig.drag = 0.5f;
				BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia5GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia5GO.transform.localRotation = GetEuroRot;
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia5)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia5GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia6Bool)
		{
			if (BolaPraia6GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				TimeBoolPegueObject = false;
				BolaPraia6Rig.drag = 0.5f;
				BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia6GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia6GO.transform.localRotation = GetEuroRot;
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia6)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia6GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia7Bool)
		{
			if (BolaPraia7GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				TimeBoolPegueObject = false;
				BolaPraia7Rig.drag = 0.5f;
				BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia7GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia7GO.transform.localRotation = GetEuroRot;
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia7)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia7GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)OlheBolaPraia8Bool)
		{
			if (BolaPraia8GO.transform.parent == (Transform) null)
			{
				SendColidoObjectsOneTime = false;
				Player4AnimationsIA.AnimationEstado = 24;
				Player4MovementIA.IsTakeObjectP4 = false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				TimeBoolPegueObject = false;
				BolaPraia8Rig.drag = 0.5f;
				BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
				Vector3 Euroo;
				Euroo = new Vector3(0, 0, 0);
				Quaternion GetEuroRot;
				GetEuroRot = BolaPraia8GO.transform.localRotation;
				Vector3 EuroRot;
				EuroRot = Euroo;
				GetEuroRot.eulerAngles = EuroRot;
				BolaPraia8GO.transform.localRotation = GetEuroRot;
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
				Pegou = true;
				Player4MovementIA.CanTurn = true;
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
			else
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		if ((bool)CheckTakeBolaPraia8)
		{
			while (TempoPegar > 0.2f)
				yield return null;
			if (BolaPraia8GO.transform.parent != MaoDireita)
			{
				Player4MovementIA.IsTakeObjectP4 = false;
				Player4MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
				Player4AnimationsIA.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
	}
	
	/// <summary>
	/// Started by FixedUpdate on the first step in which LanceObjeto is true. It decides whether
	/// the AI runs during the throw, waits for the throw countdown, and releases every ball flagged
	/// as held at a speed scaled by stamina. It then resets the throw state and, once the throw
	/// animation has finished, re-enables grabbing and then looking.
	/// </summary>
	public virtual IEnumerator LanceObjetoCoroutine()
	{
		int randomRunning;
		// With integer bounds Random.Range excludes 10, so values 0 to 9 are equally likely. The
		// seven values 0 to 6 make the AI run, a 70% chance.
		randomRunning = UnityEngine.Random.Range(0, 10);
		if (randomRunning == 0 || randomRunning == 1 || randomRunning == 2 || randomRunning == 3 || randomRunning == 4 || randomRunning == 5 || randomRunning == 6)
		{
			Player4MovementIA.IsRunning = true;
		}
		else
		{
			Player4MovementIA.IsRunning = false;
		}
		// Hash of the throw state, compared further down with the animator's current state to wait
		// for the animation to finish.
		int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
		Player4AnimationsIA.AnimationEstado = 6;
		// Release point, about 0.22 s after LanceObjeto became true at a 0.02 s fixed step.
		while (TempoLancar > 0.79f)
			yield return null;
		// A respawn here ends the coroutine with the ball still in hand. FixedUpdate's respawn
		// branch then drops the ball and resets LanceObjeto and both timers.
		if (LifeP4IA.Respaw)
			yield break;
		if ((bool)PegouBolaPraia)
		{
			// The velocity is MaoDireitaLanca's forward direction times AtualStamina * 10 / 100 +
			// 20. That gives 30 units per second at stamina 100 and 25 at stamina 50. The ball is
			// unfrozen before its velocity is set, and gravity and parenting are handled after
			// ownership is released.
			BolaPraiaRig.freezeRotation = false;
			BolaPraiaRig.constraints = RigidbodyConstraints.None;
			BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound2);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia = true;
			BallsCheckStatusPractice.BolaPraiaTemDono = false;
			StartCoroutine(ParentNullBolaPraia());
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			// Unparenting ends the hold loop in PegueObjetoCoroutine on its next frame, so the
			// hand offset stops being re-applied.
			BolaPraiaGO.transform.parent = (Transform) null;
		}
		// Balls 2 to 8 are released the same way. Outside game mode 1 only the sound differs, as
		// listed at the AttackSound fields.
		if ((bool)PegouBolaPraia2)
		{
			BolaPraia2Rig.freezeRotation = false;
			BolaPraia2Rig.constraints = RigidbodyConstraints.None;
			BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound4);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia2 = true;
			BallsCheckStatusPractice.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2());
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia3)
		{
			BolaPraia3Rig.freezeRotation = false;
			BolaPraia3Rig.constraints = RigidbodyConstraints.None;
			BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound1);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia3 = true;
			BallsCheckStatusPractice.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3());
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia4)
		{
			BolaPraia4Rig.freezeRotation = false;
			BolaPraia4Rig.constraints = RigidbodyConstraints.None;
			BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound3);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia4 = true;
			BallsCheckStatusPractice.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4());
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia5)
		{
			BolaPraia5Rig.freezeRotation = false;
			BolaPraia5Rig.constraints = RigidbodyConstraints.None;
			BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound2);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia5 = true;
			BallsCheckStatusPractice.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5());
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia6)
		{
			BolaPraia6Rig.freezeRotation = false;
			BolaPraia6Rig.constraints = RigidbodyConstraints.None;
			BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound4);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia6 = true;
			BallsCheckStatusPractice.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6());
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia7)
		{
			BolaPraia7Rig.freezeRotation = false;
			BolaPraia7Rig.constraints = RigidbodyConstraints.None;
			BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound1);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia7 = true;
			BallsCheckStatusPractice.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7());
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = (Transform) null;
		}
		if ((bool)PegouBolaPraia8)
		{
			BolaPraia8Rig.freezeRotation = false;
			BolaPraia8Rig.constraints = RigidbodyConstraints.None;
			BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1)
			{
				ThisAudioSource.PlayOneShot(AttackSound);
			}
			else
			{
				ThisAudioSource.PlayOneShot(AttackSound3);
			}
			BallsCheckStatusPractice.Player4ThrowedBolaPraia8 = true;
			BallsCheckStatusPractice.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8());
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = (Transform) null;
		}
		// Pego goes false at once, so FixedUpdate returns to choosing a target ball. LanceObjeto
		// and both timers are reset 0.1 s later, which stops TempoLancar from counting down and
		// arms the next throw.
		CanWalkWithObject = false;
		Pegou = false;
		yield return new WaitForSeconds(0.1f);
		LanceObjeto = false;
		TempoPegar = 1f;
		TempoLancar = 1f;
		// Compares layer 0's current state hash with the throw state every frame. If the animator
		// is not in that state when the loop is reached, the coroutine goes on at once.
		while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim)
		{
			yield return null;
		}
		{
			yield return new WaitForSeconds(0.1f);
			SendPlayerThrowedOneTime = false;
			CanTakeAgain = true;
			yield return new WaitForSeconds(0.1f);
			// CanLookAgain returns 0.1 s after grabbing does, so the AI can take a ball before it
			// starts turning toward target balls again.
			CanLookAgain = true;
		}
	}
	
	/// <summary>
	/// Started when a pending take is cancelled during respawn. After the respawn ends it releases
	/// the movement script's take state, allows turning, and re-enables grabbing.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw()
	{
		while (LifeP4IA.Respaw)
			yield return null;
		{
			SendColidoObjectsOneTime = false;
			Player4MovementIA.IsTakeObjectP4 = false;
			Player4MovementIA.CanTurn = true;
			CanTakeAgain = true;
		}
	}
	
	/// <summary>
	/// Started when a held ball is dropped during respawn. After the respawn ends it re-enables
	/// both looking at and grabbing balls.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw2()
	{
		while (LifeP4IA.Respaw)
			yield return null;
		{
			CanLookAgain = true;
			SendColidoObjectsOneTime = false;
			CanTakeAgain = true;
		}
	}
	
	/// <summary>
	/// Started on attach. After 0.1 s the AI may walk with the ball, and 0.3 s after that
	/// LanceObjeto is set.
	/// </summary>
	public virtual IEnumerator CallCanWalkWithObject()
	{
		yield return new WaitForSeconds(0.1f);
		CanWalkWithObject = true;
		yield return new WaitForSeconds(0.3f);
		// This is what starts a throw. FixedUpdate sees LanceObjeto on its next running step while
		// TempoLancar is still 1.
		LanceObjeto = true;
	}
	
	/// <summary>
	/// Started at most once per respawn, guarded by RestoreCanTakeAgainOneTime. After the respawn
	/// ends it clears the guard and re-enables grabbing.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespawWithoutObject()
	{
		while (LifeP4IA.Respaw)
			yield return null;
		{
			SendColidoObjectsOneTime = false;
			RestoreCanTakeAgainOneTime = false;
			CanTakeAgain = true;
		}
	}
	
	/// <summary>
	/// Network form of the claim step for ball 1. It marks the ball owned and raises its drag,
	/// without starting any local timer or coroutine.
	/// </summary>
	[RPC]
	public virtual void ColididoBolaPraiaNetwork()
	{
		BallsCheckStatusPractice.BolaPraiaTemDono = true;
		BolaPraiaRig.drag = 10f;
	}
	
	/// <summary>
	/// The remaining Colidido network methods do the same for balls 2 to 8.
	/// </summary>
	[RPC]
	public virtual void ColididoBolaPraia2Network()
	{
		BallsCheckStatusPractice.BolaPraia2TemDono = true;
		BolaPraia2Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia3Network()
	{
		BallsCheckStatusPractice.BolaPraia3TemDono = true;
		BolaPraia3Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia4Network()
	{
		BallsCheckStatusPractice.BolaPraia4TemDono = true;
		BolaPraia4Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia5Network()
	{
		BallsCheckStatusPractice.BolaPraia5TemDono = true;
		BolaPraia5Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia6Network()
	{
		BallsCheckStatusPractice.BolaPraia6TemDono = true;
		BolaPraia6Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia7Network()
	{
		BallsCheckStatusPractice.BolaPraia7TemDono = true;
		BolaPraia7Rig.drag = 10f;
	}
	
	[RPC]
	public virtual void ColididoBolaPraia8Network()
	{
		BallsCheckStatusPractice.BolaPraia8TemDono = true;
		BolaPraia8Rig.drag = 10f;
	}
	
	/// <summary>
	/// Undoes a claim on ball 1 by setting drag back to 0.5 and releasing ownership. The methods
	/// below do the same for balls 8 down to 2.
	/// </summary>
	[RPC]
	public virtual void ForgetBolaPraiaBeforeTakeNetwork()
	{
		BolaPraiaRig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia8BeforeTakeNetwork()
	{
		BolaPraia8Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia7BeforeTakeNetwork()
	{
		BolaPraia7Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia6BeforeTakeNetwork()
	{
		BolaPraia6Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia5BeforeTakeNetwork()
	{
		BolaPraia5Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia4BeforeTakeNetwork()
	{
		BolaPraia4Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia3BeforeTakeNetwork()
	{
		BolaPraia3Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
	}
	
	[RPC]
	public virtual void ForgetBolaPraia2BeforeTakeNetwork()
	{
		BolaPraia2Rig.drag = 0.5f;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
	}
	
	/// <summary>
	/// Network form of the respawn drop for ball 1. Unlike the drop in FixedUpdate, it leaves
	/// PegouBolaPraia, Pegou and the take flags unchanged.
	/// </summary>
	[RPC]
	public virtual void DropBolaPraiaNetwork()
	{
		BolaPraiaGO.transform.parent = (Transform) null;
		BolaPraiaRig.useGravity = true;
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		BolaPraiaRig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
	}
	
	/// <summary>
	/// Balls 2 to 8 are dropped the same way by their own network methods.
	/// </summary>
	[RPC]
	public virtual void DropBolaPraia2Network()
	{
		BolaPraia2GO.transform.parent = (Transform) null;
		BolaPraia2Rig.useGravity = true;
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
	}
	
	[RPC]
	public virtual void DropBolaPraia3Network()
	{
		BolaPraia3GO.transform.parent = (Transform) null;
		BolaPraia3Rig.useGravity = true;
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
	}
	
	[RPC]
	public virtual void DropBolaPraia4Network()
	{
		BolaPraia4GO.transform.parent = (Transform) null;
		BolaPraia4Rig.useGravity = true;
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
	}
	
	[RPC]
	public virtual void DropBolaPraia5Network()
	{
		BolaPraia5GO.transform.parent = (Transform) null;
		BolaPraia5Rig.useGravity = true;
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
	}
	
	[RPC]
	public virtual void DropBolaPraia6Network()
	{
		BolaPraia6GO.transform.parent = (Transform) null;
		BolaPraia6Rig.useGravity = true;
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
	}
	
	[RPC]
	public virtual void DropBolaPraia7Network()
	{
		BolaPraia7GO.transform.parent = (Transform) null;
		BolaPraia7Rig.useGravity = true;
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
	}
	
	[RPC]
	public virtual void DropBolaPraia8Network()
	{
		BolaPraia8GO.transform.parent = (Transform) null;
		BolaPraia8Rig.useGravity = true;
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = DropObject.transform.forward * 5;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
	}
	
	/// <summary>
	/// Attaches ball 1 to the hand with the same steps as PegueObjetoCoroutine, but does not set
	/// Pegou, PegouBolaPraia or any timer. As an iterator, its hold loop runs only when it is
	/// driven as a coroutine.
	/// </summary>
	[RPC]
	public virtual IEnumerator TakeBolaPraiaNetwork()
	{
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraiaGO.transform.parent = MaoDireita;
		ParentBolaPraia();
		BolaPraiaRig.drag = 0.5f;
		BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraiaGO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraiaGO.transform.localRotation = GetEuroRot;
		BolaPraiaRig.useGravity = false;
		BolaPraiaRig.freezeRotation = true;
		BolaPraiaRig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
		// Keeps the ball at the hand offset every frame until something changes its parent.
		while (BolaPraiaGO.transform.parent == MaoDireita)
		{
			BolaPraiaGO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
		yield break;
	}
	
	/// <summary>
	/// Balls 2 to 8 are attached the same way by their own network take methods.
	/// </summary>
	[RPC]
	public virtual IEnumerator TakeBolaPraia2Network()
	{
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia2GO.transform.parent = MaoDireita;
		ParentBolaPraia2();
		BolaPraia2Rig.drag = 0.5f;
		BolaPraia2GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia2GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia2GO.transform.localRotation = GetEuroRot;
		BolaPraia2Rig.useGravity = false;
		BolaPraia2Rig.freezeRotation = true;
		BolaPraia2Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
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
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia3GO.transform.parent = MaoDireita;
		ParentBolaPraia3();
		BolaPraia3Rig.drag = 0.5f;
		BolaPraia3GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia3GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia3GO.transform.localRotation = GetEuroRot;
		BolaPraia3Rig.useGravity = false;
		BolaPraia3Rig.freezeRotation = true;
		BolaPraia3Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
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
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia4GO.transform.parent = MaoDireita;
		ParentBolaPraia4();
		BolaPraia4Rig.drag = 0.5f;
		BolaPraia4GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia4GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia4GO.transform.localRotation = GetEuroRot;
		BolaPraia4Rig.useGravity = false;
		BolaPraia4Rig.freezeRotation = true;
		BolaPraia4Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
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
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia5GO.transform.parent = MaoDireita;
		ParentBolaPraia5();
		BolaPraia5Rig.drag = 0.5f;
		BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia5GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia5GO.transform.localRotation = GetEuroRot;
		BolaPraia5Rig.useGravity = false;
		BolaPraia5Rig.freezeRotation = true;
		BolaPraia5Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
		while (BolaPraia5GO.transform.parent == MaoDireita)
		{
			BolaPraia5GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}
	
	[RPC]
	public virtual IEnumerator TakeBolaPraia6Network()
	{
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia6GO.transform.parent = MaoDireita;
		ParentBolaPraia6();
		BolaPraia6Rig.drag = 0.5f;
		BolaPraia6GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia6GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia6GO.transform.localRotation = GetEuroRot;
		BolaPraia6Rig.useGravity = false;
		BolaPraia6Rig.freezeRotation = true;
		BolaPraia6Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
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
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia7GO.transform.parent = MaoDireita;
		ParentBolaPraia7();
		BolaPraia7Rig.drag = 0.5f;
		BolaPraia7GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia7GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia7GO.transform.localRotation = GetEuroRot;
		BolaPraia7Rig.useGravity = false;
		BolaPraia7Rig.freezeRotation = true;
		BolaPraia7Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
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
		Player4AnimationsIA.AnimationEstado = 24;
		BolaPraia8GO.transform.parent = MaoDireita;
		ParentBolaPraia8();
		BolaPraia8Rig.drag = 0.5f;
		BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
		Vector3 Euroo;
		Euroo = new Vector3(0, 0, 0);
		Quaternion GetEuroRot;
		GetEuroRot = BolaPraia8GO.transform.localRotation;
		Vector3 EuroRot;
		EuroRot = Euroo;
		GetEuroRot.eulerAngles = EuroRot;
		BolaPraia8GO.transform.localRotation = GetEuroRot;
		BolaPraia8Rig.useGravity = false;
		BolaPraia8Rig.freezeRotation = true;
		BolaPraia8Rig.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationX;
		while (BolaPraia8GO.transform.parent == MaoDireita)
		{
			BolaPraia8GO.transform.localPosition = new Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
		yield break;
	}
	
	/// <summary>
	/// Network form of the release step in LanceObjetoCoroutine for ball 1. It uses the same
	/// velocity formula, throw and ownership flags and ParentNull coroutine, but plays no sound and
	/// does not reset Pegou, LanceObjeto or the timers.
	/// </summary>
	[RPC]
	public virtual void ThrowBolaPraiaNetwork()
	{
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = RigidbodyConstraints.None;
		BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia = true;
		BallsCheckStatusPractice.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
		BolaPraiaRig.useGravity = true;
		PegouBolaPraia = false;
		BolaPraiaGO.transform.parent = (Transform) null;
	}
	
	/// <summary>
	/// Balls 2 to 8 are thrown with the same steps by their own network methods.
	/// </summary>
	[RPC]
	public virtual void ThrowBolaPraia2Network()
	{
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia2 = true;
		BallsCheckStatusPractice.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
		BolaPraia2Rig.useGravity = true;
		PegouBolaPraia2 = false;
		BolaPraia2GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia3Network()
	{
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia3 = true;
		BallsCheckStatusPractice.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
		BolaPraia3Rig.useGravity = true;
		PegouBolaPraia3 = false;
		BolaPraia3GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia4Network()
	{
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia4 = true;
		BallsCheckStatusPractice.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
		BolaPraia4Rig.useGravity = true;
		PegouBolaPraia4 = false;
		BolaPraia4GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia5Network()
	{
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia5 = true;
		BallsCheckStatusPractice.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
		BolaPraia5Rig.useGravity = true;
		PegouBolaPraia5 = false;
		BolaPraia5GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia6Network()
	{
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia6 = true;
		BallsCheckStatusPractice.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
		BolaPraia6Rig.useGravity = true;
		PegouBolaPraia6 = false;
		BolaPraia6GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia7Network()
	{
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia7 = true;
		BallsCheckStatusPractice.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
		BolaPraia7Rig.useGravity = true;
		PegouBolaPraia7 = false;
		BolaPraia7GO.transform.parent = (Transform) null;
	}
	
	[RPC]
	public virtual void ThrowBolaPraia8Network()
	{
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP4.AtualStamina * 10 / 100 + 20);
		BallsCheckStatusPractice.Player4ThrowedBolaPraia8 = true;
		BallsCheckStatusPractice.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
		BolaPraia8Rig.useGravity = true;
		PegouBolaPraia8 = false;
		BolaPraia8GO.transform.parent = (Transform) null;
	}
}
