/*
 * Lets the player this client owns claim one of eight named balls, hold it in the right hand,
 * throw it at a speed set by stamina and drop it on respawn, and mirrors each step to other
 * clients over NetworkView RPCs. Start waits for the ball group to exist and then caches each
 * ball's GameObject, Rigidbody and Collider by name. On the owned copy, FixedUpdate fires a short
 * raycast that claims a free ball, turns the player toward it and starts PegueObjetoCoroutine,
 * which parents the ball once the take animation and the TempoPegar countdown allow. A set
 * LanceObjeto flag drives TempoLancar down and starts LanceObjetoCoroutine, which launches the
 * ball. Ownership and damage state live in the static BallsCheckStatus flags: the Colidido,
 * Forget, Take, Drop and Throw RPCs update them on other clients, and the ParentNull coroutines
 * restore body collisions after a release.
 */
using System.Collections;

[System.Serializable]
public class TakeObjectP3 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Set in Start. isMine decides whether this copy runs the claim, take and throw logic itself
	/// or changes state only when RPCs arrive from the owning client.
	/// </summary>
	public UnityEngine.NetworkView NetView;

	/// <summary>
	/// Guards the Colidido RPC so it is sent once per claim. It is cleared when the ball is taken,
	/// or by the Restore coroutines after a respawn ends.
	/// </summary>
	public bool SendColidoObjectsOneTime;

	public UnityEngine.AudioSource ThisAudioSource;

	/// <summary>
	/// Played once per throw: on the owner in LanceObjetoCoroutine, and on other clients by the
	/// Throw RPCs.
	/// </summary>
	public UnityEngine.AudioClip AttackSound;

	/// <summary>
	/// Set for a ball while it sits in this player's hand after a take. LanceObjetoCoroutine throws
	/// each ball whose flag is set, and a throw or a respawn drop clears it.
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
	/// Distance from this player to each ball. It is refreshed in FixedUpdate while the match runs
	/// and the ball exists, on owned and remote copies alike. The ParentNull coroutines wait on
	/// these values before they mark a released ball as damaging.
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
	/// Set together with the matching Olhe flag when a ball is claimed. PegueObjetoCoroutine uses
	/// it for a second check once TempoPegar reaches 0.2, and the respawn branch clears all eight.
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
	/// While true, FixedUpdate lowers TempoPegar by one fixed step each physics step, giving
	/// PegueObjetoCoroutine its clock. The claim sets it, and a take, an abandoned take or a
	/// respawn clears it.
	/// </summary>
	public bool TimeBoolPegueObject;

	/// <summary>
	/// Cached in Start by scene name. FixedUpdate tests each one with Unity's bool conversion
	/// before reading its position, so a destroyed ball is skipped there.
	/// </summary>
	private UnityEngine.GameObject BolaPraiaGO;

	private UnityEngine.GameObject BolaPraia2GO;

	private UnityEngine.GameObject BolaPraia3GO;

	private UnityEngine.GameObject BolaPraia4GO;

	private UnityEngine.GameObject BolaPraia5GO;

	private UnityEngine.GameObject BolaPraia6GO;

	private UnityEngine.GameObject BolaPraia7GO;

	private UnityEngine.GameObject BolaPraia8GO;

	/// <summary>
	/// Drag goes to 10 when the ball is claimed and back to 0.5 when it is taken or released.
	/// Gravity is off and all constraints are frozen while the ball is held.
	/// </summary>
	private UnityEngine.Rigidbody BolaPraiaRig;

	private UnityEngine.Rigidbody BolaPraia2Rig;

	private UnityEngine.Rigidbody BolaPraia3Rig;

	private UnityEngine.Rigidbody BolaPraia4Rig;

	private UnityEngine.Rigidbody BolaPraia5Rig;

	private UnityEngine.Rigidbody BolaPraia6Rig;

	private UnityEngine.Rigidbody BolaPraia7Rig;

	private UnityEngine.Rigidbody BolaPraia8Rig;

	/// <summary>
	/// Passed to Physics.IgnoreCollision so the held ball does not collide with the four body
	/// colliders below.
	/// </summary>
	private UnityEngine.Collider BolaPraiaCol;

	private UnityEngine.Collider BolaPraia2Col;

	private UnityEngine.Collider BolaPraia3Col;

	private UnityEngine.Collider BolaPraia4Col;

	private UnityEngine.Collider BolaPraia5Col;

	private UnityEngine.Collider BolaPraia6Col;

	private UnityEngine.Collider BolaPraia7Col;

	private UnityEngine.Collider BolaPraia8Col;

	/// <summary>
	/// Scratch rotation toward the claimed ball. Only its yaw is copied onto the player's
	/// transform.
	/// </summary>
	public UnityEngine.Quaternion OlheBolaPraia;

	/// <summary>
	/// Set when a ball is claimed. It is cleared when the ball is taken, when the take is abandoned
	/// or when a respawn starts. While it is set, FixedUpdate keeps the player's yaw on that ball
	/// and keeps Player3Movement.CanTurn off.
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
	/// Body colliders that ignore the held ball from the take until a ParentNull coroutine turns
	/// contact back on.
	/// </summary>
	public UnityEngine.Collider PeitoGO;

	public UnityEngine.Collider BracoDireitoGO;

	public UnityEngine.Collider BracoEsquerdoGO;

	public UnityEngine.Collider HeadGO;

	/// <summary>
	/// Origin and forward axis of the 0.35-unit pickup raycast.
	/// </summary>
	public UnityEngine.Transform RayTrans;

	/// <summary>
	/// Its forward axis sets the direction of the 5-units-per-second push a ball gets when it is
	/// dropped on respawn.
	/// </summary>
	public UnityEngine.Transform DropObject;

	/// <summary>
	/// Its forward axis is the throw direction, on the owner and on each remote copy.
	/// </summary>
	public UnityEngine.Transform MaoDireitaLanca;

	/// <summary>
	/// Parent of a held ball. A ball whose parent equals this transform counts as held by this
	/// player, and the pinning loops end once the ball is unparented.
	/// </summary>
	public UnityEngine.Transform MaoDireita;

	/// <summary>
	/// The hash of layer 0's current state is compared with Base.TakeObject and Base.ThrowObject to
	/// time the take and the throw.
	/// </summary>
	public UnityEngine.Animator PlayerAnimator;

	/// <summary>
	/// Hit data written by the pickup raycast; only the hit object is compared with the eight
	/// balls.
	/// </summary>
	public UnityEngine.RaycastHit Colidido;

	/// <summary>
	/// Take countdown that starts at 1. PegueObjetoCoroutine acts once it falls to 0.83 and checks
	/// again at 0.2. Each reset puts it back to 1.
	/// </summary>
	public float TempoPegar = 1f;

	/// <summary>
	/// Throw countdown that starts at 1. A value of exactly 1 means no throw coroutine has started
	/// for the current request, and LanceObjetoCoroutine releases the ball once the countdown falls
	/// to 0.79.
	/// </summary>
	public float TempoLancar = 1f;

	/// <summary>
	/// Throw request flag. It is static and read with a (bool) cast, so it must hold a boxed bool
	/// whenever FixedUpdate runs. Start, LanceObjetoCoroutine and the respawn branch set it to
	/// false.
	/// </summary>
	[System.NonSerialized]
	public static object LanceObjeto;

	/// <summary>
	/// True while a ball is held, and it blocks any new claim. Because it is static, one value is
	/// shared by every TakeObjectP3 in the process.
	/// </summary>
	[System.NonSerialized]
	public static bool Pegou;

	/// <summary>
	/// Gates the pickup raycast. PegueObjetoCoroutine clears it before its first yield. It comes
	/// back after an abandoned take, at the end of a throw, or when a Restore coroutine sees the
	/// respawn end.
	/// </summary>
	public bool CanTakeAgain;

	public UnityEngine.GameObject GameControlOnlineGO;

	public bool SendPlayerThrowedOneTime;

	[System.NonSerialized]
	public static bool CanWalkWithObject;

	/// <summary>
	/// Stops the respawn branch from starting RestoreMovementAfterRespawWithoutObject again on each
	/// fixed step. That coroutine clears it when the respawn ends.
	/// </summary>
	public bool RestoreCanTakeAgainOneTime;

	/// <summary>
	/// Resets the flags and statics, then yields once per frame until an object named
	/// FABallGroup(Clone) exists, and only then looks up the eight balls.
	/// </summary>
	public virtual IEnumerator Start()
	{
		NetView = GetComponent<UnityEngine.NetworkView>();
		CanTakeAgain = true;
		CanWalkWithObject = false;
		GameControlOnlineGO = UnityEngine.GameObject.Find("GameControlOnline");
		ThisAudioSource = (UnityEngine.AudioSource)GetComponent(typeof(UnityEngine.AudioSource));
		// Both statics are reset here, so a newly started instance clears any value left by an
		// earlier one.
		LanceObjeto = false;
		Pegou = false;
		// Until this loop ends the ball fields are null, and FixedUpdate's per-ball GameObject
		// checks skip them.
		while (!UnityEngine.GameObject.Find("FABallGroup(Clone)"))
		{
			yield return null;
		}
		// From here on, the balls are reached through these cached fields only; nothing in this
		// class looks them up again.
		BolaPraiaGO = UnityEngine.GameObject.Find("BolaPraia");
		BolaPraia2GO = UnityEngine.GameObject.Find("BolaPraia2");
		BolaPraia3GO = UnityEngine.GameObject.Find("BolaPraia3");
		BolaPraia4GO = UnityEngine.GameObject.Find("BolaPraia4");
		BolaPraia5GO = UnityEngine.GameObject.Find("BolaPraia5");
		BolaPraia6GO = UnityEngine.GameObject.Find("BolaPraia6");
		BolaPraia7GO = UnityEngine.GameObject.Find("BolaPraia7");
		BolaPraia8GO = UnityEngine.GameObject.Find("BolaPraia8");
		// Each name must resolve once the group exists, because GetComponent is called directly on
		// the Find result.
		BolaPraiaRig = UnityEngine.GameObject.Find("BolaPraia").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia2Rig = UnityEngine.GameObject.Find("BolaPraia2").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia3Rig = UnityEngine.GameObject.Find("BolaPraia3").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia4Rig = UnityEngine.GameObject.Find("BolaPraia4").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia5Rig = UnityEngine.GameObject.Find("BolaPraia5").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia6Rig = UnityEngine.GameObject.Find("BolaPraia6").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia7Rig = UnityEngine.GameObject.Find("BolaPraia7").GetComponent<UnityEngine.Rigidbody>();
		BolaPraia8Rig = UnityEngine.GameObject.Find("BolaPraia8").GetComponent<UnityEngine.Rigidbody>();
		BolaPraiaCol = UnityEngine.GameObject.Find("BolaPraia").GetComponent<UnityEngine.Collider>();
		BolaPraia2Col = UnityEngine.GameObject.Find("BolaPraia2").GetComponent<UnityEngine.Collider>();
		BolaPraia3Col = UnityEngine.GameObject.Find("BolaPraia3").GetComponent<UnityEngine.Collider>();
		BolaPraia4Col = UnityEngine.GameObject.Find("BolaPraia4").GetComponent<UnityEngine.Collider>();
		BolaPraia5Col = UnityEngine.GameObject.Find("BolaPraia5").GetComponent<UnityEngine.Collider>();
		BolaPraia6Col = UnityEngine.GameObject.Find("BolaPraia6").GetComponent<UnityEngine.Collider>();
		BolaPraia7Col = UnityEngine.GameObject.Find("BolaPraia7").GetComponent<UnityEngine.Collider>();
		BolaPraia8Col = UnityEngine.GameObject.Find("BolaPraia8").GetComponent<UnityEngine.Collider>();
	}

	/// <summary>
	/// Runs on each physics step. On every copy it refreshes the ball distances. On the owned copy
	/// it also runs the throw countdown, the facing, the pickup raycast and the respawn cleanup.
	/// Once the match ends, it disables the component.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// Nothing inside runs before GameOnlineStarted is set or after GameOnlineEnded is set on
		// the GameOnlineControl component.
		if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted && !GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		{
			// These distances are computed on owned and remote copies, because the ParentNull
			// coroutines on remote copies wait on them.
			if ((bool)BolaPraiaGO)
			{
				DistanceBolaPraiaSecure = UnityEngine.Vector3.Distance(transform.position, BolaPraiaGO.transform.position);
			}
			if ((bool)BolaPraia2GO)
			{
				DistanceBolaPraia2Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia2GO.transform.position);
			}
			if ((bool)BolaPraia3GO)
			{
				DistanceBolaPraia3Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia3GO.transform.position);
			}
			if ((bool)BolaPraia4GO)
			{
				DistanceBolaPraia4Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia4GO.transform.position);
			}
			if ((bool)BolaPraia5GO)
			{
				DistanceBolaPraia5Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia5GO.transform.position);
			}
			if ((bool)BolaPraia6GO)
			{
				DistanceBolaPraia6Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia6GO.transform.position);
			}
			if ((bool)BolaPraia7GO)
			{
				DistanceBolaPraia7Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia7GO.transform.position);
			}
			if ((bool)BolaPraia8GO)
			{
				DistanceBolaPraia8Secure = UnityEngine.Vector3.Distance(transform.position, BolaPraia8GO.transform.position);
			}
			// Only the owned copy runs the logic below. Other copies change their ball state only
			// through the RPC methods further down.
			if (NetView.isMine)
			{
				// While the throw flag is set, TempoLancar counts down in fixed steps.
				// LanceObjetoCoroutine, started on the first step while TempoLancar is still 1, waits
				// on this countdown before it releases the ball.
				if ((bool)LanceObjeto)
				{
					if (TempoLancar == 1f)
						StartCoroutine(LanceObjetoCoroutine());
					TempoLancar -= UnityEngine.Time.fixedDeltaTime;
					Player3Movement.IsThrowObject = true;
				}
				else
				{
					Player3Movement.IsThrowObject = false;
				}
				// Each vector points from a ball to the player. It stays zero when that ball's
				// object is gone.
				UnityEngine.Vector3 vector = default(UnityEngine.Vector3);
				if ((bool)BolaPraiaGO)
				{
					vector = transform.position - BolaPraiaGO.transform.position;
				}
				UnityEngine.Vector3 vector2 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia2GO)
				{
					vector2 = transform.position - BolaPraia2GO.transform.position;
				}
				UnityEngine.Vector3 vector3 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia3GO)
				{
					vector3 = transform.position - BolaPraia3GO.transform.position;
				}
				UnityEngine.Vector3 vector4 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia4GO)
				{
					vector4 = transform.position - BolaPraia4GO.transform.position;
				}
				UnityEngine.Vector3 vector5 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia5GO)
				{
					vector5 = transform.position - BolaPraia5GO.transform.position;
				}
				UnityEngine.Vector3 vector6 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia6GO)
				{
					vector6 = transform.position - BolaPraia6GO.transform.position;
				}
				UnityEngine.Vector3 vector7 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia7GO)
				{
					vector7 = transform.position - BolaPraia7GO.transform.position;
				}
				UnityEngine.Vector3 vector8 = default(UnityEngine.Vector3);
				if ((bool)BolaPraia8GO)
				{
					vector8 = transform.position - BolaPraia8GO.transform.position;
				}
				// LookRotation of the ball-to-player vector gives the yaw pointing away from the
				// ball, and adding 180 turns the player toward it. Example: a ball due +z of the
				// player gives a vector along -z, which is yaw 180; 180 + 180 = 360, which is 0,
				// so the player faces +z. Pitch and roll from the current rotation are kept.
				if (OlheBolaPraiaBool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector);
					float y = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation = transform.rotation;
					UnityEngine.Vector3 eulerAngles = rotation.eulerAngles;
					eulerAngles.y = y;
					rotation.eulerAngles = eulerAngles;
					transform.rotation = rotation;
				}
				// Same turn toward balls 2 to 8. If more than one flag were set, the later block
				// in this order would set the final yaw for the step.
				if (OlheBolaPraia2Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector2);
					float y2 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation2 = transform.rotation;
					UnityEngine.Vector3 eulerAngles2 = rotation2.eulerAngles;
					eulerAngles2.y = y2;
					rotation2.eulerAngles = eulerAngles2;
					transform.rotation = rotation2;
				}
				if (OlheBolaPraia3Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector3);
					float y3 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation3 = transform.rotation;
					UnityEngine.Vector3 eulerAngles3 = rotation3.eulerAngles;
					eulerAngles3.y = y3;
					rotation3.eulerAngles = eulerAngles3;
					transform.rotation = rotation3;
				}
				if (OlheBolaPraia4Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector4);
					float y4 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation4 = transform.rotation;
					UnityEngine.Vector3 eulerAngles4 = rotation4.eulerAngles;
					eulerAngles4.y = y4;
					rotation4.eulerAngles = eulerAngles4;
					transform.rotation = rotation4;
				}
				if (OlheBolaPraia5Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector5);
					float y5 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation5 = transform.rotation;
					UnityEngine.Vector3 eulerAngles5 = rotation5.eulerAngles;
					eulerAngles5.y = y5;
					rotation5.eulerAngles = eulerAngles5;
					transform.rotation = rotation5;
				}
				if (OlheBolaPraia6Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector6);
					float y6 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation6 = transform.rotation;
					UnityEngine.Vector3 eulerAngles6 = rotation6.eulerAngles;
					eulerAngles6.y = y6;
					rotation6.eulerAngles = eulerAngles6;
					transform.rotation = rotation6;
				}
				if (OlheBolaPraia7Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector7);
					float y7 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation7 = transform.rotation;
					UnityEngine.Vector3 eulerAngles7 = rotation7.eulerAngles;
					eulerAngles7.y = y7;
					rotation7.eulerAngles = eulerAngles7;
					transform.rotation = rotation7;
				}
				if (OlheBolaPraia8Bool)
				{
					Player3Movement.CanTurn = false;
					OlheBolaPraia = UnityEngine.Quaternion.LookRotation(vector8);
					float y8 = OlheBolaPraia.eulerAngles.y + 180f;
					UnityEngine.Quaternion rotation8 = transform.rotation;
					UnityEngine.Vector3 eulerAngles8 = rotation8.eulerAngles;
					eulerAngles8.y = y8;
					rotation8.eulerAngles = eulerAngles8;
					transform.rotation = rotation8;
				}
				// TempoPegar keeps falling past PegueObjetoCoroutine's thresholds until the take
				// ends, the take is abandoned, or a respawn resets it to 1.
				if (TimeBoolPegueObject)
				{
					TempoPegar -= UnityEngine.Time.fixedDeltaTime;
				}
				// Claims are made only outside a respawn. The else branch cleans up a pending
				// claim or a held ball while LifeP3.Respaw is true.
				if (!LifeP3.Respaw)
				{
					// The ray runs 0.35 units from RayTrans along its forward axis. When
					// CanTakeAgain is false, a take, a throw or a respawn recovery is still in
					// progress and no ray is cast.
					if (CanTakeAgain && UnityEngine.Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f))
					{
						// A ball can be claimed only if nothing is held, it is not flagged as
						// damaging, no one owns it, and the player is neither down nor respawning.
						if (Colidido.transform.gameObject == BolaPraiaGO && !Pegou && !BallsCheckStatus.BolaPraiaCauseDanos && !BallsCheckStatus.BolaPraiaTemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							// The owner flag is set first, so the other blocks on this step and
							// other players' checks see the ball as taken. StartCoroutine runs the
							// coroutine up to its first yield, which clears CanTakeAgain before
							// the next raycast. The coroutine is started by name so the respawn
							// branch can stop it by the same name.
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraiaTemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								// Other clients mark the ball as owned and raise its drag through
								// ColididoBolaPraiaNetwork.
								NetView.RPC("ColididoBolaPraiaNetwork", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia = true;
							TimeBoolPegueObject = true;
							// Drag 10 slows the ball while the take animation plays. The take, an
							// abandoned take or a respawn sets it back to 0.5.
							BolaPraiaRig.drag = 10f;
							OlheBolaPraiaBool = true;
						}
						// Ball 2 repeats the claim with its own flags and RPC name. Balls 3 to 8
						// follow the same pattern.
						if (Colidido.transform.gameObject == BolaPraia2GO && !Pegou && !BallsCheckStatus.BolaPraia2CauseDanos && !BallsCheckStatus.BolaPraia2TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia2TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia2Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia2 = true;
							TimeBoolPegueObject = true;
							BolaPraia2Rig.drag = 10f;
							OlheBolaPraia2Bool = true;
						}
						// Claim for ball 3.
						if (Colidido.transform.gameObject == BolaPraia3GO && !Pegou && !BallsCheckStatus.BolaPraia3CauseDanos && !BallsCheckStatus.BolaPraia3TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia3TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia3Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia3 = true;
							TimeBoolPegueObject = true;
							BolaPraia3Rig.drag = 10f;
							OlheBolaPraia3Bool = true;
						}
						// Claim for ball 4.
						if (Colidido.transform.gameObject == BolaPraia4GO && !Pegou && !BallsCheckStatus.BolaPraia4CauseDanos && !BallsCheckStatus.BolaPraia4TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia4TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia4Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia4 = true;
							TimeBoolPegueObject = true;
							BolaPraia4Rig.drag = 10f;
							OlheBolaPraia4Bool = true;
						}
						// Claim for ball 5.
						if (Colidido.transform.gameObject == BolaPraia5GO && !Pegou && !BallsCheckStatus.BolaPraia5CauseDanos && !BallsCheckStatus.BolaPraia5TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia5TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia5Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia5 = true;
							TimeBoolPegueObject = true;
							BolaPraia5Rig.drag = 10f;
							OlheBolaPraia5Bool = true;
						}
						// Claim for ball 6.
						if (Colidido.transform.gameObject == BolaPraia6GO && !Pegou && !BallsCheckStatus.BolaPraia6CauseDanos && !BallsCheckStatus.BolaPraia6TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia6TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia6Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia6 = true;
							TimeBoolPegueObject = true;
							BolaPraia6Rig.drag = 10f;
							OlheBolaPraia6Bool = true;
						}
						// Claim for ball 7.
						if (Colidido.transform.gameObject == BolaPraia7GO && !Pegou && !BallsCheckStatus.BolaPraia7CauseDanos && !BallsCheckStatus.BolaPraia7TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia7TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia7Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia7 = true;
							TimeBoolPegueObject = true;
							BolaPraia7Rig.drag = 10f;
							OlheBolaPraia7Bool = true;
						}
						// Claim for ball 8.
						if (Colidido.transform.gameObject == BolaPraia8GO && !Pegou && !BallsCheckStatus.BolaPraia8CauseDanos && !BallsCheckStatus.BolaPraia8TemDono && !Player3Movement.IsDown && !LifeP3.Respaw)
						{
							Player3Movement.IsTakeObjectP3 = true;
							BallsCheckStatus.BolaPraia8TemDono = true;
							StartCoroutine("PegueObjetoCoroutine");
							if (!SendColidoObjectsOneTime)
							{
								SendColidoObjectsOneTime = true;
								NetView.RPC("ColididoBolaPraia8Network", UnityEngine.RPCMode.Others);
							}
							CheckTakeBolaPraia8 = true;
							TimeBoolPegueObject = true;
							BolaPraia8Rig.drag = 10f;
							OlheBolaPraia8Bool = true;
						}
					}
				}
				else
				{
					// Stopping the take coroutine does not release a ball it has already parented.
					// The drop blocks below handle balls still in the hand.
					StopCoroutine("PegueObjetoCoroutine");
					// CanTakeAgain stays false until one of the Restore coroutines sees the
					// respawn end.
					CanTakeAgain = false;
					// When no claim is pending, one restore coroutine starts per respawn, and
					// RestoreCanTakeAgainOneTime stops another from starting on the next step.
					if (!OlheBolaPraiaBool && !OlheBolaPraia2Bool && !OlheBolaPraia3Bool && !OlheBolaPraia4Bool && !OlheBolaPraia5Bool && !OlheBolaPraia6Bool && !OlheBolaPraia7Bool && !OlheBolaPraia8Bool && !RestoreCanTakeAgainOneTime)
					{
						RestoreCanTakeAgainOneTime = true;
						StartCoroutine(RestoreMovementAfterRespawWithoutObject());
					}
					// These resets run on each step of the respawn, so no take or throw can start
					// or advance until it ends.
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
					// A ball that was claimed but not yet taken is released. Its drag and owner
					// flag are restored here and, through the Forget RPC, on other clients.
					// Turning and pickup come back after the respawn.
					if (OlheBolaPraiaBool)
					{
						OlheBolaPraiaBool = false;
						BolaPraiaRig.drag = 0.5f;
						BallsCheckStatus.BolaPraiaTemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraiaBeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					// The same release for balls 2 to 8. After the first step the Olhe flags are
					// false, so each block runs once per respawn.
					if (OlheBolaPraia2Bool)
					{
						OlheBolaPraia2Bool = false;
						BolaPraia2Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia2TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia2BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia3Bool)
					{
						OlheBolaPraia3Bool = false;
						BolaPraia3Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia3TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia3BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia4Bool)
					{
						OlheBolaPraia4Bool = false;
						BolaPraia4Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia4TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia4BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia5Bool)
					{
						OlheBolaPraia5Bool = false;
						BolaPraia5Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia5TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia5BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia6Bool)
					{
						OlheBolaPraia6Bool = false;
						BolaPraia6Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia6TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia6BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia7Bool)
					{
						OlheBolaPraia7Bool = false;
						BolaPraia7Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia7TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia7BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					if (OlheBolaPraia8Bool)
					{
						OlheBolaPraia8Bool = false;
						BolaPraia8Rig.drag = 0.5f;
						BallsCheckStatus.BolaPraia8TemDono = false;
						StartCoroutine(RestoreMovementAfterRespaw());
						NetView.RPC("ForgetBolaPraia8BeforeTakeNetwork", UnityEngine.RPCMode.Others);
					}
					// A ball still in the right hand is dropped. It is unparented with gravity on
					// and no constraints, pushed 5 units per second along DropObject's forward
					// axis, its owner flag is cleared, and ParentNullBolaPraia restores
					// collisions. Example: if DropObject faces +x, the velocity is (5, 0, 0).
					if ((bool)BolaPraiaGO)
					{
						if (BolaPraiaGO.transform.parent == MaoDireita)
						{
							// The drop RPC goes out before the local unparenting, so other clients
							// apply the same release to their copy.
							NetView.RPC("DropBolaPraiaNetwork", UnityEngine.RPCMode.Others);
							BolaPraiaGO.transform.parent = null;
							BolaPraiaRig.useGravity = true;
							BolaPraiaRig.freezeRotation = false;
							BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraiaRig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraiaTemDono = false;
							StartCoroutine(ParentNullBolaPraia());
							PegouBolaPraia = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// The same drop for ball 2. Balls 3 to 8 follow.
					if ((bool)BolaPraia2GO)
					{
						if (BolaPraia2GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia2Network", UnityEngine.RPCMode.Others);
							BolaPraia2GO.transform.parent = null;
							BolaPraia2Rig.useGravity = true;
							BolaPraia2Rig.freezeRotation = false;
							BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia2Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia2TemDono = false;
							StartCoroutine(ParentNullBolaPraia2());
							PegouBolaPraia2 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 3.
					if ((bool)BolaPraia3GO)
					{
						if (BolaPraia3GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia3Network", UnityEngine.RPCMode.Others);
							BolaPraia3GO.transform.parent = null;
							BolaPraia3Rig.useGravity = true;
							BolaPraia3Rig.freezeRotation = false;
							BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia3Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia3TemDono = false;
							StartCoroutine(ParentNullBolaPraia3());
							PegouBolaPraia3 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 4.
					if ((bool)BolaPraia4GO)
					{
						if (BolaPraia4GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia4Network", UnityEngine.RPCMode.Others);
							BolaPraia4GO.transform.parent = null;
							BolaPraia4Rig.useGravity = true;
							BolaPraia4Rig.freezeRotation = false;
							BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia4Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia4TemDono = false;
							StartCoroutine(ParentNullBolaPraia4());
							PegouBolaPraia4 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 5.
					if ((bool)BolaPraia5GO)
					{
						if (BolaPraia5GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia5Network", UnityEngine.RPCMode.Others);
							BolaPraia5GO.transform.parent = null;
							BolaPraia5Rig.useGravity = true;
							BolaPraia5Rig.freezeRotation = false;
							BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia5Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia5TemDono = false;
							StartCoroutine(ParentNullBolaPraia5());
							PegouBolaPraia5 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 6.
					if ((bool)BolaPraia6GO)
					{
						if (BolaPraia6GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia6Network", UnityEngine.RPCMode.Others);
							BolaPraia6GO.transform.parent = null;
							BolaPraia6Rig.useGravity = true;
							BolaPraia6Rig.freezeRotation = false;
							BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia6Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia6TemDono = false;
							StartCoroutine(ParentNullBolaPraia6());
							PegouBolaPraia6 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 7.
					if ((bool)BolaPraia7GO)
					{
						if (BolaPraia7GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia7Network", UnityEngine.RPCMode.Others);
							BolaPraia7GO.transform.parent = null;
							BolaPraia7Rig.useGravity = true;
							BolaPraia7Rig.freezeRotation = false;
							BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia7Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia7TemDono = false;
							StartCoroutine(ParentNullBolaPraia7());
							PegouBolaPraia7 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
					// Drop for ball 8.
					if ((bool)BolaPraia8GO)
					{
						if (BolaPraia8GO.transform.parent == MaoDireita)
						{
							NetView.RPC("DropBolaPraia8Network", UnityEngine.RPCMode.Others);
							BolaPraia8GO.transform.parent = null;
							BolaPraia8Rig.useGravity = true;
							BolaPraia8Rig.freezeRotation = false;
							BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.None;
							BolaPraia8Rig.velocity = DropObject.transform.forward * 5f;
							BallsCheckStatus.BolaPraia8TemDono = false;
							StartCoroutine(ParentNullBolaPraia8());
							PegouBolaPraia8 = false;
							StartCoroutine(RestoreMovementAfterRespaw2());
						}
					}
				}
			}
		}
		// Setting enabled to false stops further FixedUpdate calls once the match has ended. It is
		// checked on every copy, owned or not.
		if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
		{
			enabled = false;
		}
	}

	/// <summary>
	/// Turns off contact between ball 1 and the chest, both arms and the head, so a ball parented
	/// to the hand does not push against the body. ParentNullBolaPraia turns contact back on.
	/// </summary>
	public virtual void ParentBolaPraia()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraiaCol);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraiaCol);
	}

	/// <summary>
	/// The same for ball 2. The methods below do it for balls 3 to 8.
	/// </summary>
	public virtual void ParentBolaPraia2()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia2Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia2Col);
	}

	public virtual void ParentBolaPraia3()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia3Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia3Col);
	}

	public virtual void ParentBolaPraia4()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia4Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia4Col);
	}

	public virtual void ParentBolaPraia5()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia5Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia5Col);
	}

	public virtual void ParentBolaPraia6()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia6Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia6Col);
	}

	public virtual void ParentBolaPraia7()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia7Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia7Col);
	}

	public virtual void ParentBolaPraia8()
	{
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia8Col);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia8Col);
	}

	/// <summary>
	/// Runs after a throw or a drop. It waits 0.001 s, which means at least one frame after the
	/// release, then turns body collisions back on. The owned copy stops there. A remote copy waits
	/// until the ball is at least 1.8 units from this player, then sets BolaPraiaCauseDanos on its
	/// own client.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);
		if (NetView.isMine)
		{
			yield break;
		}
		// DistanceBolaPraiaSecure is refreshed only in FixedUpdate while the match runs, so this
		// wait follows that value. Example: at 1.79 the loop keeps yielding; at 1.8 it ends and
		// the flag is set.
		while (DistanceBolaPraiaSecure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraiaCauseDanos = true;
	}

	/// <summary>
	/// Same as ParentNullBolaPraia for ball 2, using its distance and damage flag.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia2()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia2Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia2CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 3.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia3()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia3Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia3CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 4.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia4()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia4Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia4CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 5.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia5()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia5Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia5CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 6.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia6()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia6Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia6CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 7.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia7()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia7Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia7CauseDanos = true;
	}

	/// <summary>
	/// Same for ball 8.
	/// </summary>
	public virtual IEnumerator ParentNullBolaPraia8()
	{
		yield return new UnityEngine.WaitForSeconds(0.001f);
		UnityEngine.Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
		UnityEngine.Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
		UnityEngine.Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);
		if (NetView.isMine)
		{
			yield break;
		}
		while (DistanceBolaPraia8Secure < 1.8f)
		{
			yield return null;
		}
		BallsCheckStatus.BolaPraia8CauseDanos = true;
	}

	/// <summary>
	/// Finishes a claim started by FixedUpdate. It waits for the take animation and the TempoPegar
	/// countdown, then either parents the claimed ball to MaoDireita or, if another transform
	/// already holds the ball, abandons the take. Blocks for balls whose Olhe and CheckTake flags
	/// are false are skipped.
	/// </summary>
	public virtual IEnumerator PegueObjetoCoroutine()
	{
		// Cleared before the first yield, so FixedUpdate's raycast stays off for the whole take.
		CanTakeAgain = false;
		int CurrentAnim = UnityEngine.Animator.StringToHash("Base.TakeObject");
		// AnimationEstado 4 is set after each yield, so the first assignment comes one frame
		// later. The loop ends only when layer 0 is in the Base.TakeObject state.
		while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash != CurrentAnim)
		{
			yield return null;
			Player3Animations.AnimationEstado = 4;
		}
		// TempoPegar started falling when the claim was made, so this wait usually ends about 0.17
		// s of fixed steps after the claim. Example: with a 0.02 s step, 1 minus 9 steps of 0.02
		// is 0.82, the first value at or below 0.83.
		while (TempoPegar > 0.83f)
		{
			// While respawning, the animation state is forced to 1 on each frame of the wait, and
			// the check after the loop ends the coroutine.
			if (LifeP3.Respaw)
			{
				Player3Animations.AnimationEstado = 1;
			}
			yield return null;
		}
		if (LifeP3.Respaw)
		{
			yield break;
		}
		if (OlheBolaPraiaBool)
		{
			// A null parent means no one holds the ball, so it is taken. Any other parent means
			// another player already has it, and the abandon path below runs.
			if (BolaPraiaGO.transform.parent == null)
			{
				// Other clients replay the take through TakeBolaPraiaNetwork on their copy of this
				// player.
				NetView.RPC("TakeBolaPraiaNetwork", UnityEngine.RPCMode.Others);
				// Clearing this lets the next claim send its Colidido RPC again.
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				// The ball is parented and its body collisions turned off before physics is
				// frozen. With gravity off and FreezeAll set, the Rigidbody cannot carry it out of
				// the hand.
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				TimeBoolPegueObject = false;
				BolaPraiaRig.drag = 0.5f;
				// Fixed hand offset. The pinning loop below and TakeBolaPraiaNetwork use the same
				// offset.
				BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				// The ball's local rotation is reset to zero Euler angles through a copied
				// Quaternion.
				UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector2 = vector;
				UnityEngine.Quaternion localRotation = BolaPraiaGO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles2 = vector2;
				localRotation.eulerAngles = eulerAngles2;
				BolaPraiaGO.transform.localRotation = localRotation;
				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				// Pegou blocks any further claim until a throw or a respawn clears it.
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraiaBool = false;
				PegouBolaPraia = true;
				CheckTakeBolaPraia = false;
				// CanWalkWithObject becomes true 0.1 s later.
				StartCoroutine(CallCanWalkWithObject());
				// The coroutine stays alive while the ball is held and re-pins it on each frame.
				// Unparenting by a throw, a drop or a remote RPC ends the loop on the next frame.
				while (BolaPraiaGO.transform.parent == MaoDireita)
				{
					BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			// Abandon path: another transform holds the ball, so movement and facing are released,
			// animation state 21 is set and the countdown is reset. After 0.1 s, pickup is allowed
			// again.
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraiaBool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check: if CheckTakeBolaPraia is still set, it waits until TempoPegar falls to
		// 0.2, about 0.8 s of fixed steps after the claim. If the ball never reached this hand, it
		// runs the same abandon steps. The wait depends on TempoPegar still counting down.
		if (CheckTakeBolaPraia)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraiaGO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraiaBool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Ball 2 goes through the same take, abandon and second-check steps with its own fields
		// and RPC name.
		if (OlheBolaPraia2Bool)
		{
			if (BolaPraia2GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia2Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				TimeBoolPegueObject = false;
				BolaPraia2Rig.drag = 0.5f;
				BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector3 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector4 = vector3;
				UnityEngine.Quaternion localRotation2 = BolaPraia2GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles4 = vector4;
				localRotation2.eulerAngles = eulerAngles4;
				BolaPraia2GO.transform.localRotation = localRotation2;
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia2Bool = false;
				PegouBolaPraia2 = true;
				CheckTakeBolaPraia2 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia2GO.transform.parent == MaoDireita)
				{
					BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia2Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia2 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 2.
		if (CheckTakeBolaPraia2)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia2GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia2Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia2 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 3.
		if (OlheBolaPraia3Bool)
		{
			if (BolaPraia3GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia3Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				TimeBoolPegueObject = false;
				BolaPraia3Rig.drag = 0.5f;
				BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector5 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector6 = vector5;
				UnityEngine.Quaternion localRotation3 = BolaPraia3GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles6 = vector6;
				localRotation3.eulerAngles = eulerAngles6;
				BolaPraia3GO.transform.localRotation = localRotation3;
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia3Bool = false;
				PegouBolaPraia3 = true;
				CheckTakeBolaPraia3 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia3GO.transform.parent == MaoDireita)
				{
					BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia3Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia3 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 3.
		if (CheckTakeBolaPraia3)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia3GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia3Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia3 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 4.
		if (OlheBolaPraia4Bool)
		{
			if (BolaPraia4GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia4Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				TimeBoolPegueObject = false;
				BolaPraia4Rig.drag = 0.5f;
				BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector7 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector8 = vector7;
				UnityEngine.Quaternion localRotation4 = BolaPraia4GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles8 = vector8;
				localRotation4.eulerAngles = eulerAngles8;
				BolaPraia4GO.transform.localRotation = localRotation4;
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia4Bool = false;
				PegouBolaPraia4 = true;
				CheckTakeBolaPraia4 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia4GO.transform.parent == MaoDireita)
				{
					BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia4Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia4 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 4.
		if (CheckTakeBolaPraia4)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia4GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia4Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia4 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 5.
		if (OlheBolaPraia5Bool)
		{
			if (BolaPraia5GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia5Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				TimeBoolPegueObject = false;
				BolaPraia5Rig.drag = 0.5f;
				BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector9 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector10 = vector9;
				UnityEngine.Quaternion localRotation5 = BolaPraia5GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles10 = vector10;
				localRotation5.eulerAngles = eulerAngles10;
				BolaPraia5GO.transform.localRotation = localRotation5;
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia5Bool = false;
				PegouBolaPraia5 = true;
				CheckTakeBolaPraia5 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia5GO.transform.parent == MaoDireita)
				{
					BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia5Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia5 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 5.
		if (CheckTakeBolaPraia5)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia5GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia5Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia5 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 6.
		if (OlheBolaPraia6Bool)
		{
			if (BolaPraia6GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia6Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				TimeBoolPegueObject = false;
				BolaPraia6Rig.drag = 0.5f;
				BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector11 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector12 = vector11;
				UnityEngine.Quaternion localRotation6 = BolaPraia6GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles12 = vector12;
				localRotation6.eulerAngles = eulerAngles12;
				BolaPraia6GO.transform.localRotation = localRotation6;
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia6Bool = false;
				PegouBolaPraia6 = true;
				CheckTakeBolaPraia6 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia6GO.transform.parent == MaoDireita)
				{
					BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia6Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia6 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 6.
		if (CheckTakeBolaPraia6)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia6GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia6Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia6 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 7.
		if (OlheBolaPraia7Bool)
		{
			if (BolaPraia7GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia7Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				TimeBoolPegueObject = false;
				BolaPraia7Rig.drag = 0.5f;
				BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector13 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector14 = vector13;
				UnityEngine.Quaternion localRotation7 = BolaPraia7GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles14 = vector14;
				localRotation7.eulerAngles = eulerAngles14;
				BolaPraia7GO.transform.localRotation = localRotation7;
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia7Bool = false;
				PegouBolaPraia7 = true;
				CheckTakeBolaPraia7 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia7GO.transform.parent == MaoDireita)
				{
					BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia7Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia7 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 7.
		if (CheckTakeBolaPraia7)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia7GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia7Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia7 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
		// Take for ball 8.
		if (OlheBolaPraia8Bool)
		{
			if (BolaPraia8GO.transform.parent == null)
			{
				NetView.RPC("TakeBolaPraia8Network", UnityEngine.RPCMode.Others);
				SendColidoObjectsOneTime = false;
				Player3Animations.AnimationEstado = 24;
				Player3Movement.IsTakeObjectP3 = false;
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				TimeBoolPegueObject = false;
				BolaPraia8Rig.drag = 0.5f;
				BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
				UnityEngine.Vector3 vector15 = new UnityEngine.Vector3(0f, 0f, 0f);
				UnityEngine.Vector3 vector16 = vector15;
				UnityEngine.Quaternion localRotation8 = BolaPraia8GO.transform.localRotation;
				UnityEngine.Vector3 eulerAngles16 = vector16;
				localRotation8.eulerAngles = eulerAngles16;
				BolaPraia8GO.transform.localRotation = localRotation8;
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
				Pegou = true;
				Player3Movement.CanTurn = true;
				OlheBolaPraia8Bool = false;
				PegouBolaPraia8 = true;
				CheckTakeBolaPraia8 = false;
				StartCoroutine(CallCanWalkWithObject());
				while (BolaPraia8GO.transform.parent == MaoDireita)
				{
					BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
					yield return null;
				}
				yield break;
			}
			Player3Movement.IsTakeObjectP3 = false;
			Player3Movement.CanTurn = true;
			OlheBolaPraia8Bool = false;
			Player3Animations.AnimationEstado = 21;
			CheckTakeBolaPraia8 = false;
			TimeBoolPegueObject = false;
			TempoPegar = 1f;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			CanTakeAgain = true;
		}
		// Second check for ball 8.
		if (CheckTakeBolaPraia8)
		{
			while (TempoPegar > 0.2f)
			{
				yield return null;
			}
			if (BolaPraia8GO.transform.parent != MaoDireita)
			{
				Player3Movement.IsTakeObjectP3 = false;
				Player3Movement.CanTurn = true;
				OlheBolaPraia8Bool = false;
				Player3Animations.AnimationEstado = 21;
				CheckTakeBolaPraia8 = false;
				TimeBoolPegueObject = false;
				TempoPegar = 1f;
				yield return new UnityEngine.WaitForSeconds(0.1f);
				CanTakeAgain = true;
			}
		}
	}

	/// <summary>
	/// Started by FixedUpdate on the first step of a throw request. It sets animation state 6,
	/// waits until TempoLancar falls to 0.79, then launches each held ball and sends the matching
	/// RPC. After the throw animation ends, it allows pickup again.
	/// </summary>
	public virtual IEnumerator LanceObjetoCoroutine()
	{
		// Hash of the throw state. It is compared only after the release, to wait for the
		// animation to finish.
		int CurrentAnim = UnityEngine.Animator.StringToHash("Base.ThrowObject");
		Player3Animations.AnimationEstado = 6;
		// Example: with a 0.02 s fixed step this takes eleven steps, since 1 minus 10 steps of
		// 0.02 is 0.8, still above 0.79, and 11 steps give 0.78.
		while (TempoLancar > 0.79f)
		{
			yield return null;
		}
		// A respawn during the wind-up ends the coroutine without a throw. FixedUpdate's respawn
		// branch then resets LanceObjeto and TempoLancar and drops the held ball.
		if (LifeP3.Respaw)
		{
			yield break;
		}
		ThisAudioSource.PlayOneShot(AttackSound);
		if (PegouBolaPraia)
		{
			// The thrower's stamina goes with the RPC so each client computes the same speed. The
			// RPC is sent before the local release.
			NetView.RPC("ThrowBolaPraiaNetwork", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraiaRig.freezeRotation = false;
			BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.None;
			// Speed is stamina × 10 / 100 + 20 along MaoDireitaLanca's forward axis. Example:
			// stamina 100 gives 30, and stamina 0 gives 20.
			BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			// Marks this player as the thrower and frees the ball for new claims. On remote
			// copies, ParentNullBolaPraia later marks the ball as damaging.
			BallsCheckStatus.Player3ThrowedBolaPraia = true;
			BallsCheckStatus.BolaPraiaTemDono = false;
			StartCoroutine(ParentNullBolaPraia());
			BolaPraiaRig.useGravity = true;
			PegouBolaPraia = false;
			// Unparenting ends the pinning loop in PegueObjetoCoroutine on its next frame.
			BolaPraiaGO.transform.parent = null;
		}
		// Balls 2 to 8 are released the same way if their hold flag is set.
		if (PegouBolaPraia2)
		{
			NetView.RPC("ThrowBolaPraia2Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia2Rig.freezeRotation = false;
			BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia2 = true;
			BallsCheckStatus.BolaPraia2TemDono = false;
			StartCoroutine(ParentNullBolaPraia2());
			BolaPraia2Rig.useGravity = true;
			PegouBolaPraia2 = false;
			BolaPraia2GO.transform.parent = null;
		}
		if (PegouBolaPraia3)
		{
			NetView.RPC("ThrowBolaPraia3Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia3Rig.freezeRotation = false;
			BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia3 = true;
			BallsCheckStatus.BolaPraia3TemDono = false;
			StartCoroutine(ParentNullBolaPraia3());
			BolaPraia3Rig.useGravity = true;
			PegouBolaPraia3 = false;
			BolaPraia3GO.transform.parent = null;
		}
		if (PegouBolaPraia4)
		{
			NetView.RPC("ThrowBolaPraia4Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia4Rig.freezeRotation = false;
			BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia4 = true;
			BallsCheckStatus.BolaPraia4TemDono = false;
			StartCoroutine(ParentNullBolaPraia4());
			BolaPraia4Rig.useGravity = true;
			PegouBolaPraia4 = false;
			BolaPraia4GO.transform.parent = null;
		}
		if (PegouBolaPraia5)
		{
			NetView.RPC("ThrowBolaPraia5Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia5Rig.freezeRotation = false;
			BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia5 = true;
			BallsCheckStatus.BolaPraia5TemDono = false;
			StartCoroutine(ParentNullBolaPraia5());
			BolaPraia5Rig.useGravity = true;
			PegouBolaPraia5 = false;
			BolaPraia5GO.transform.parent = null;
		}
		if (PegouBolaPraia6)
		{
			NetView.RPC("ThrowBolaPraia6Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia6Rig.freezeRotation = false;
			BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia6 = true;
			BallsCheckStatus.BolaPraia6TemDono = false;
			StartCoroutine(ParentNullBolaPraia6());
			BolaPraia6Rig.useGravity = true;
			PegouBolaPraia6 = false;
			BolaPraia6GO.transform.parent = null;
		}
		if (PegouBolaPraia7)
		{
			NetView.RPC("ThrowBolaPraia7Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia7Rig.freezeRotation = false;
			BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia7 = true;
			BallsCheckStatus.BolaPraia7TemDono = false;
			StartCoroutine(ParentNullBolaPraia7());
			BolaPraia7Rig.useGravity = true;
			PegouBolaPraia7 = false;
			BolaPraia7GO.transform.parent = null;
		}
		if (PegouBolaPraia8)
		{
			NetView.RPC("ThrowBolaPraia8Network", UnityEngine.RPCMode.Others, StaminaP3.AtualStamina);
			BolaPraia8Rig.freezeRotation = false;
			BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.None;
			BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (StaminaP3.AtualStamina * 10 / 100 + 20);
			BallsCheckStatus.Player3ThrowedBolaPraia8 = true;
			BallsCheckStatus.BolaPraia8TemDono = false;
			StartCoroutine(ParentNullBolaPraia8());
			BolaPraia8Rig.useGravity = true;
			PegouBolaPraia8 = false;
			BolaPraia8GO.transform.parent = null;
		}
		// The hold flags clear at once. During the 0.1 s wait, LanceObjeto stays set, so
		// FixedUpdate keeps lowering TempoLancar below 1 and cannot start a second coroutine.
		CanWalkWithObject = false;
		Pegou = false;
		yield return new UnityEngine.WaitForSeconds(0.1f);
		// LanceObjeto is cleared before TempoLancar returns to 1, so the next fixed step cannot
		// see both and start another throw.
		LanceObjeto = false;
		TempoPegar = 1f;
		TempoLancar = 1f;
		// Pickup stays off until layer 0 leaves Base.ThrowObject and a further 0.1 s passes. If
		// that state was never entered, the loop ends at once.
		while (PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim)
		{
			yield return null;
		}
		yield return new UnityEngine.WaitForSeconds(0.1f);
		SendPlayerThrowedOneTime = false;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Started for each claim that was pending when a respawn began. After the respawn it clears
	/// the take movement flag, restores turning, resets the claim RPC guard and allows pickup
	/// again.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw()
	{
		while (LifeP3.Respaw)
		{
			yield return null;
		}
		SendColidoObjectsOneTime = false;
		Player3Movement.IsTakeObjectP3 = false;
		Player3Movement.CanTurn = true;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Started when a respawn drops a held ball. After the respawn it resets only the claim RPC
	/// guard and CanTakeAgain.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespaw2()
	{
		while (LifeP3.Respaw)
		{
			yield return null;
		}
		SendColidoObjectsOneTime = false;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Delays CanWalkWithObject by 0.1 s after a take. A throw or a respawn within that time can be
	/// followed by this setting it to true.
	/// </summary>
	public virtual IEnumerator CallCanWalkWithObject()
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		CanWalkWithObject = true;
	}

	/// <summary>
	/// Started once per respawn when no claim was pending. Clearing RestoreCanTakeAgainOneTime lets
	/// the next respawn start it again.
	/// </summary>
	public virtual IEnumerator RestoreMovementAfterRespawWithoutObject()
	{
		while (LifeP3.Respaw)
		{
			yield return null;
		}
		SendColidoObjectsOneTime = false;
		RestoreCanTakeAgainOneTime = false;
		CanTakeAgain = true;
	}

	/// <summary>
	/// Runs on other clients when this player claims ball 1. It marks the ball as owned so their
	/// pickup checks refuse it, and raises its drag as on the owner.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ColididoBolaPraiaNetwork()
	{
		BallsCheckStatus.BolaPraiaTemDono = true;
		BolaPraiaRig.drag = 10f;
	}

	/// <summary>
	/// The same for ball 2. The methods below do it for balls 3 to 8.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia2Network()
	{
		BallsCheckStatus.BolaPraia2TemDono = true;
		BolaPraia2Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia3Network()
	{
		BallsCheckStatus.BolaPraia3TemDono = true;
		BolaPraia3Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia4Network()
	{
		BallsCheckStatus.BolaPraia4TemDono = true;
		BolaPraia4Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia5Network()
	{
		BallsCheckStatus.BolaPraia5TemDono = true;
		BolaPraia5Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia6Network()
	{
		BallsCheckStatus.BolaPraia6TemDono = true;
		BolaPraia6Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia7Network()
	{
		BallsCheckStatus.BolaPraia7TemDono = true;
		BolaPraia7Rig.drag = 10f;
	}

	[UnityEngine.RPC]
	public virtual void ColididoBolaPraia8Network()
	{
		BallsCheckStatus.BolaPraia8TemDono = true;
		BolaPraia8Rig.drag = 10f;
	}

	/// <summary>
	/// Undoes a claim on other clients when a respawn cancels it before the take: drag goes back to
	/// 0.5 and the owner flag is cleared.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ForgetBolaPraiaBeforeTakeNetwork()
	{
		BolaPraiaRig.drag = 0.5f;
		BallsCheckStatus.BolaPraiaTemDono = false;
	}

	/// <summary>
	/// The same for ball 8. The methods below do it for balls 7 to 2.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia8BeforeTakeNetwork()
	{
		BolaPraia8Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia8TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia7BeforeTakeNetwork()
	{
		BolaPraia7Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia7TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia6BeforeTakeNetwork()
	{
		BolaPraia6Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia6TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia5BeforeTakeNetwork()
	{
		BolaPraia5Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia5TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia4BeforeTakeNetwork()
	{
		BolaPraia4Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia4TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia3BeforeTakeNetwork()
	{
		BolaPraia3Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia3TemDono = false;
	}

	[UnityEngine.RPC]
	public virtual void ForgetBolaPraia2BeforeTakeNetwork()
	{
		BolaPraia2Rig.drag = 0.5f;
		BallsCheckStatus.BolaPraia2TemDono = false;
	}

	/// <summary>
	/// Replays a respawn drop on other clients. This copy's DropObject sets the push, and
	/// ParentNullBolaPraia restores collisions. Because this copy is not owned, that coroutine
	/// later marks the ball as damaging once it is 1.8 units away.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraiaNetwork()
	{
		BolaPraiaGO.transform.parent = null;
		BolaPraiaRig.useGravity = true;
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraiaRig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
	}

	/// <summary>
	/// Same drop for ball 2.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia2Network()
	{
		BolaPraia2GO.transform.parent = null;
		BolaPraia2Rig.useGravity = true;
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
	}

	/// <summary>
	/// Same drop for ball 3.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia3Network()
	{
		BolaPraia3GO.transform.parent = null;
		BolaPraia3Rig.useGravity = true;
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
	}

	/// <summary>
	/// Same drop for ball 4.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia4Network()
	{
		BolaPraia4GO.transform.parent = null;
		BolaPraia4Rig.useGravity = true;
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
	}

	/// <summary>
	/// Same drop for ball 5.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia5Network()
	{
		BolaPraia5GO.transform.parent = null;
		BolaPraia5Rig.useGravity = true;
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
	}

	/// <summary>
	/// Same drop for ball 6.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia6Network()
	{
		BolaPraia6GO.transform.parent = null;
		BolaPraia6Rig.useGravity = true;
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
	}

	/// <summary>
	/// Same drop for ball 7.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia7Network()
	{
		BolaPraia7GO.transform.parent = null;
		BolaPraia7Rig.useGravity = true;
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
	}

	/// <summary>
	/// Same drop for ball 8.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void DropBolaPraia8Network()
	{
		BolaPraia8GO.transform.parent = null;
		BolaPraia8Rig.useGravity = true;
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = DropObject.transform.forward * 5f;
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
	}

	/// <summary>
	/// Replays the take on other clients. It parents the ball to this copy's MaoDireita with the
	/// owner's offset and frozen physics, then re-pins it on each frame until a throw or drop
	/// unparents it. PegouBolaPraia is not set on this copy.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraiaNetwork()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraiaGO.transform.parent = MaoDireita;
		ParentBolaPraia();
		BolaPraiaRig.drag = 0.5f;
		BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraiaGO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraiaGO.transform.localRotation = localRotation;
		BolaPraiaRig.useGravity = false;
		BolaPraiaRig.freezeRotation = true;
		BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		// The loop ends on the frame after ThrowBolaPraiaNetwork or DropBolaPraiaNetwork sets the
		// parent to null.
		while (BolaPraiaGO.transform.parent == MaoDireita)
		{
			BolaPraiaGO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 2.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia2Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia2GO.transform.parent = MaoDireita;
		ParentBolaPraia2();
		BolaPraia2Rig.drag = 0.5f;
		BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia2GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia2GO.transform.localRotation = localRotation;
		BolaPraia2Rig.useGravity = false;
		BolaPraia2Rig.freezeRotation = true;
		BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia2GO.transform.parent == MaoDireita)
		{
			BolaPraia2GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 3.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia3Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia3GO.transform.parent = MaoDireita;
		ParentBolaPraia3();
		BolaPraia3Rig.drag = 0.5f;
		BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia3GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia3GO.transform.localRotation = localRotation;
		BolaPraia3Rig.useGravity = false;
		BolaPraia3Rig.freezeRotation = true;
		BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia3GO.transform.parent == MaoDireita)
		{
			BolaPraia3GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 4.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia4Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia4GO.transform.parent = MaoDireita;
		ParentBolaPraia4();
		BolaPraia4Rig.drag = 0.5f;
		BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia4GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia4GO.transform.localRotation = localRotation;
		BolaPraia4Rig.useGravity = false;
		BolaPraia4Rig.freezeRotation = true;
		BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia4GO.transform.parent == MaoDireita)
		{
			BolaPraia4GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 5.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia5Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia5GO.transform.parent = MaoDireita;
		ParentBolaPraia5();
		BolaPraia5Rig.drag = 0.5f;
		BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia5GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia5GO.transform.localRotation = localRotation;
		BolaPraia5Rig.useGravity = false;
		BolaPraia5Rig.freezeRotation = true;
		BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia5GO.transform.parent == MaoDireita)
		{
			BolaPraia5GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 6.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia6Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia6GO.transform.parent = MaoDireita;
		ParentBolaPraia6();
		BolaPraia6Rig.drag = 0.5f;
		BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia6GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia6GO.transform.localRotation = localRotation;
		BolaPraia6Rig.useGravity = false;
		BolaPraia6Rig.freezeRotation = true;
		BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia6GO.transform.parent == MaoDireita)
		{
			BolaPraia6GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 7.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia7Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia7GO.transform.parent = MaoDireita;
		ParentBolaPraia7();
		BolaPraia7Rig.drag = 0.5f;
		BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia7GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia7GO.transform.localRotation = localRotation;
		BolaPraia7Rig.useGravity = false;
		BolaPraia7Rig.freezeRotation = true;
		BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia7GO.transform.parent == MaoDireita)
		{
			BolaPraia7GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Same take replay for ball 8.
	/// </summary>
	[UnityEngine.RPC]
	public virtual IEnumerator TakeBolaPraia8Network()
	{
		Player3Animations.AnimationEstado = 24;
		BolaPraia8GO.transform.parent = MaoDireita;
		ParentBolaPraia8();
		BolaPraia8Rig.drag = 0.5f;
		BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
		UnityEngine.Vector3 vector = new UnityEngine.Vector3(0f, 0f, 0f);
		UnityEngine.Vector3 vector2 = vector;
		UnityEngine.Quaternion localRotation = BolaPraia8GO.transform.localRotation;
		UnityEngine.Vector3 eulerAngles2 = vector2;
		localRotation.eulerAngles = eulerAngles2;
		BolaPraia8GO.transform.localRotation = localRotation;
		BolaPraia8Rig.useGravity = false;
		BolaPraia8Rig.freezeRotation = true;
		BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.FreezeAll;
		while (BolaPraia8GO.transform.parent == MaoDireita)
		{
			BolaPraia8GO.transform.localPosition = new UnityEngine.Vector3(0.003f, 0.199f, 0.335f);
			yield return null;
		}
	}

	/// <summary>
	/// Replays a throw. The velocity is worked out on each receiving client from its own
	/// MaoDireitaLanca and from the thrower's StaminaP3 value sent with the RPC.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraiaNetwork(float ThrowerStamina)
	{
		// The owner already played the sound in LanceObjetoCoroutine, so an owned copy does not
		// play it again.
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraiaRig.freezeRotation = false;
		BolaPraiaRig.constraints = UnityEngine.RigidbodyConstraints.None;
		// Same formula as the owner. Example: ThrowerStamina 50 gives 50 × 10 / 100 + 20 = 25
		// units per second along this client's MaoDireitaLanca.
		BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia = true;
		BallsCheckStatus.BolaPraiaTemDono = false;
		StartCoroutine(ParentNullBolaPraia());
		BolaPraiaRig.useGravity = true;
		PegouBolaPraia = false;
		// Unparenting ends the pinning loop in TakeBolaPraiaNetwork on this client.
		BolaPraiaGO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 2.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia2Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia2Rig.freezeRotation = false;
		BolaPraia2Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia2 = true;
		BallsCheckStatus.BolaPraia2TemDono = false;
		StartCoroutine(ParentNullBolaPraia2());
		BolaPraia2Rig.useGravity = true;
		PegouBolaPraia2 = false;
		BolaPraia2GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 3.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia3Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia3Rig.freezeRotation = false;
		BolaPraia3Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia3 = true;
		BallsCheckStatus.BolaPraia3TemDono = false;
		StartCoroutine(ParentNullBolaPraia3());
		BolaPraia3Rig.useGravity = true;
		PegouBolaPraia3 = false;
		BolaPraia3GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 4.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia4Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia4Rig.freezeRotation = false;
		BolaPraia4Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia4 = true;
		BallsCheckStatus.BolaPraia4TemDono = false;
		StartCoroutine(ParentNullBolaPraia4());
		BolaPraia4Rig.useGravity = true;
		PegouBolaPraia4 = false;
		BolaPraia4GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 5.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia5Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia5Rig.freezeRotation = false;
		BolaPraia5Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia5 = true;
		BallsCheckStatus.BolaPraia5TemDono = false;
		StartCoroutine(ParentNullBolaPraia5());
		BolaPraia5Rig.useGravity = true;
		PegouBolaPraia5 = false;
		BolaPraia5GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 6.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia6Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia6Rig.freezeRotation = false;
		BolaPraia6Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia6 = true;
		BallsCheckStatus.BolaPraia6TemDono = false;
		StartCoroutine(ParentNullBolaPraia6());
		BolaPraia6Rig.useGravity = true;
		PegouBolaPraia6 = false;
		BolaPraia6GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 7.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia7Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia7Rig.freezeRotation = false;
		BolaPraia7Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia7 = true;
		BallsCheckStatus.BolaPraia7TemDono = false;
		StartCoroutine(ParentNullBolaPraia7());
		BolaPraia7Rig.useGravity = true;
		PegouBolaPraia7 = false;
		BolaPraia7GO.transform.parent = null;
	}

	/// <summary>
	/// Same throw replay for ball 8.
	/// </summary>
	[UnityEngine.RPC]
	public virtual void ThrowBolaPraia8Network(float ThrowerStamina)
	{
		if (!NetView.isMine)
		{
			ThisAudioSource.PlayOneShot(AttackSound);
		}
		BolaPraia8Rig.freezeRotation = false;
		BolaPraia8Rig.constraints = UnityEngine.RigidbodyConstraints.None;
		BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward * (ThrowerStamina * 10 / 100 + 20);
		BallsCheckStatus.Player3ThrowedBolaPraia8 = true;
		BallsCheckStatus.BolaPraia8TemDono = false;
		StartCoroutine(ParentNullBolaPraia8());
		BolaPraia8Rig.useGravity = true;
		PegouBolaPraia8 = false;
		BolaPraia8GO.transform.parent = null;
	}
}
