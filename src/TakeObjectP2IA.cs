using UnityEngine;
using System.Collections;

/// <summary>
/// AI controller for one computer player. It cycles through eight named balls as targets, raycasts
/// forward to grab the one in reach, parents it to the right hand, faces the nearest of up to three
/// opponents and throws. While LifeP2IA.Respaw is set it drops whatever it holds and clears its
/// take state.
/// </summary>
[System.Serializable]
public class TakeObjectP2IA : MonoBehaviour
{	
	//DISTANCES PLAYERS
		public bool PegueBolaPraiaIA;
		public bool PegueBolaPraia2IA;
		public bool PegueBolaPraia3IA;
		public bool PegueBolaPraia4IA;
		public bool PegueBolaPraia5IA;
		public bool PegueBolaPraia6IA;
		public bool PegueBolaPraia7IA;
		public bool PegueBolaPraia8IA;
		public float[] PlayersDistances;
		public GameObject PlayerIA1GO;
		public GameObject PlayerIA2GO;
		public GameObject PlayerIA3GO;
		public Quaternion PlayerQuat;
		public bool OlhePlayerIA1Bool;
		public bool OlhePlayerIA2Bool;
		public bool OlhePlayerIA3Bool;
	// CanLookAgain SYSTEM
		[System.NonSerialized]
		public static bool CanLookAgain;
	// Other
		public bool SendColidoObjectsOneTime;
	// AUDIO
		public AudioSource ThisAudioSource;
		public AudioClip AttackSound;
		public AudioClip AttackSound1;
		public AudioClip AttackSound2;
		public AudioClip AttackSound3;
		public AudioClip AttackSound4;
	// DESCOBRIR QUAL BOLA ESTÁ OU ESTAVA NA MAO DO PLAYER
		public bool PegouBolaPraia; //BolaPraia Esta ou estava na mao desse player
		public bool PegouBolaPraia2; //BolaPraia2 Esta ou estava na mao desse player
		public bool PegouBolaPraia3; //BolaPraia3 Esta ou estava na mao desse player
		public bool PegouBolaPraia4; //BolaPraia4 Esta ou estava na mao desse player
		public bool PegouBolaPraia5; //BolaPraia5 Esta ou estava na mao desse player
		public bool PegouBolaPraia6; //BolaPraia6 Esta ou estava na mao desse player
		public bool PegouBolaPraia7; //BolaPraia7 Esta ou estava na mao desse player
		public bool PegouBolaPraia8; //BolaPraia8 Esta ou estava na mao desse player
	// System E.E.D.
		private float DistanceBolaPraiaSecure;
		private float DistanceBolaPraia2Secure;
		private float DistanceBolaPraia3Secure;
		private float DistanceBolaPraia4Secure;
		private float DistanceBolaPraia5Secure;
		private float DistanceBolaPraia6Secure;
		private float DistanceBolaPraia7Secure;
		private float DistanceBolaPraia8Secure;
	// Bola praia esta tomando danos
		public bool ColididoBolaPraia;
		public bool ColididoBolaPraia2;
		public bool ColididoBolaPraia3;
		public bool ColididoBolaPraia4;
		public bool ColididoBolaPraia5;
		public bool ColididoBolaPraia6;
		public bool ColididoBolaPraia7;
		public bool ColididoBolaPraia8;
	// BOOLEANA QUE DETERMINO QUAL BOLA PEGAR PARA EVITAR PEGAR VARIAS DE UMA VEZ
		public bool CheckTakeBolaPraia;
		public bool CheckTakeBolaPraia2;
		public bool CheckTakeBolaPraia3;
		public bool CheckTakeBolaPraia4;
		public bool CheckTakeBolaPraia5;
		public bool CheckTakeBolaPraia6;
		public bool CheckTakeBolaPraia7;
		public bool CheckTakeBolaPraia8;
		public bool TimeBoolPegueObject;

		private GameObject BolaPraiaGO;
		private GameObject BolaPraia2GO;
		private GameObject BolaPraia3GO;
		private GameObject BolaPraia4GO;
		private GameObject BolaPraia5GO;
		private GameObject BolaPraia6GO;
		private GameObject BolaPraia7GO;
		private GameObject BolaPraia8GO;
		private Rigidbody BolaPraiaRig;
		private Rigidbody BolaPraia2Rig;
		private Rigidbody BolaPraia3Rig;
		private Rigidbody BolaPraia4Rig;
		private Rigidbody BolaPraia5Rig;
		private Rigidbody BolaPraia6Rig;
		private Rigidbody BolaPraia7Rig;
		private Rigidbody BolaPraia8Rig;
		private Collider BolaPraiaCol;
		private Collider BolaPraia2Col;
		private Collider BolaPraia3Col;
		private Collider BolaPraia4Col;
		private Collider BolaPraia5Col;
		private Collider BolaPraia6Col;
		private Collider BolaPraia7Col;
		private Collider BolaPraia8Col;
	// PARA OLHAR PRA BOLA PRAIA
		public Quaternion OlheBolaPraia;
		public bool OlheBolaPraiaBool;
		public bool OlheBolaPraia2Bool;
		public bool OlheBolaPraia3Bool;
		public bool OlheBolaPraia4Bool;
		public bool OlheBolaPraia5Bool;
		public bool OlheBolaPraia6Bool;
		public bool OlheBolaPraia7Bool;
		public bool OlheBolaPraia8Bool;

	// Ignore peito na bola praia
		public Collider PeitoGO, BracoDireitoGO, BracoEsquerdoGO, HeadGO;

		// RayTransform
			public Transform RayTrans;
		// DropObject
			public Transform DropObject;
		// MaoDireitaLanca
			public Transform MaoDireitaLanca;
		// Position p/ segurar
			public Transform MaoDireita;
		// Animator
			public Animator PlayerAnimator;
		// RayCasting
			public RaycastHit Colidido;
		// TEMPO PEGAR
			public float TempoPegar = 1; // Tempo animaçao pegar obj
		// TEMPO LANÇAR
			public float TempoLancar = 1; // Tempo animaçao lançar obj
		// BOOL LANÇAR OU NÃO
			[System.NonSerialized]
			public static object LanceObjeto;
		// SE ACHOU OU NÃO O OBJETO NO CHAO
			[System.NonSerialized]
			public static bool Pegou;
		// Se pode pegar obj novamente
			public bool CanTakeAgain;
		public GameObject GameControlOfflineGO;
		// Send Player ThrowedOneTime
			public bool SendPlayerThrowedOneTime;
		// Se pode andar e usar o objeto
			[System.NonSerialized]
			public static bool CanWalkWithObject;
		// RestoreCanTakeAgain
			public bool RestoreCanTakeAgainOneTime;
		
	/// <summary>
	/// Looks up every ball by scene name. A ball that is missing makes the GetComponent lines below
	/// throw, so all eight named objects must exist when this runs.
	/// </summary>
	void Start () 
	{
		// These are statics shared by every instance of this class, so Start on any instance
		// resets them for all.
		CanLookAgain = true;
		// PERMITIR O PEGAR OBJETO PODE COMEÇAR TRUE
			CanTakeAgain = true;
		// PERMITIR ANDAR SEGURANDO O OBJETO
			CanWalkWithObject = false;
		// GAMECONTROLOFFLINE
			GameControlOfflineGO = GameObject.Find ("GameControlOffline");
		// AUDIO
			ThisAudioSource = (AudioSource)GetComponent(typeof(AudioSource));
		// Lance
			LanceObjeto = false;
		// AchouNoChao
			Pegou = false;
		// PegouBola
			BolaPraiaGO = GameObject.Find ("BolaPraia");
			BolaPraia2GO = GameObject.Find ("BolaPraia2");
			BolaPraia3GO = GameObject.Find ("BolaPraia3");
			BolaPraia4GO = GameObject.Find ("BolaPraia4");
			BolaPraia5GO = GameObject.Find ("BolaPraia5");
			BolaPraia6GO = GameObject.Find ("BolaPraia6");
			BolaPraia7GO = GameObject.Find ("BolaPraia7");
			BolaPraia8GO = GameObject.Find ("BolaPraia8");
			// Each ball is looked up again by name rather than reusing the references above. The
			// result is the same as long as names are unique in the scene.
			BolaPraiaRig = GameObject.Find ("BolaPraia").GetComponent<Rigidbody>();
			BolaPraia2Rig = GameObject.Find ("BolaPraia2").GetComponent<Rigidbody>();
			BolaPraia3Rig = GameObject.Find ("BolaPraia3").GetComponent<Rigidbody>();
			BolaPraia4Rig = GameObject.Find ("BolaPraia4").GetComponent<Rigidbody>();
			BolaPraia5Rig = GameObject.Find ("BolaPraia5").GetComponent<Rigidbody>();
			BolaPraia6Rig = GameObject.Find ("BolaPraia6").GetComponent<Rigidbody>();
			BolaPraia7Rig = GameObject.Find ("BolaPraia7").GetComponent<Rigidbody>();
			BolaPraia8Rig = GameObject.Find ("BolaPraia8").GetComponent<Rigidbody>();
			BolaPraiaCol = GameObject.Find ("BolaPraia").GetComponent<Collider>();
			BolaPraia2Col = GameObject.Find ("BolaPraia2").GetComponent<Collider>();
			BolaPraia3Col = GameObject.Find ("BolaPraia3").GetComponent<Collider>();
			BolaPraia4Col = GameObject.Find ("BolaPraia4").GetComponent<Collider>();
			BolaPraia5Col = GameObject.Find ("BolaPraia5").GetComponent<Collider>();
			BolaPraia6Col = GameObject.Find ("BolaPraia6").GetComponent<Collider>();
			BolaPraia7Col = GameObject.Find ("BolaPraia7").GetComponent<Collider>();
			BolaPraia8Col = GameObject.Find ("BolaPraia8").GetComponent<Collider>();
	}

	/// <summary>
	/// Runs once per physics step. Distances and direction vectors are recomputed first because the
	/// targeting, turning and coroutine checks below all read them in the same step.
	/// </summary>
	void FixedUpdate () 
	{
		// Three opponents at most. The sort below only picks among these three slots.
		float P2DistanceIA1 = 0;
		float P2DistanceIA2 = 0;
		float P2DistanceIA3 = 0;
	// DISTANCE
		// PLAYERS DISTANCE AS IA
			if (PlayerIA1GO) P2DistanceIA1 = Vector3.Distance (transform.position, PlayerIA1GO.transform.position);
			else P2DistanceIA1 = 10000;

			if (PlayerIA2GO) P2DistanceIA2 = Vector3.Distance (transform.position, PlayerIA2GO.transform.position);
			else P2DistanceIA2 = 10000;

			if (PlayerIA3GO) P2DistanceIA3 = Vector3.Distance (transform.position, PlayerIA3GO.transform.position);
			else P2DistanceIA3 = 10000;

		// These cached distances are only refreshed while the ball exists. The ParentNull
		// coroutines poll them each frame to decide when a thrown ball may cause damage.
		if (BolaPraiaGO) DistanceBolaPraiaSecure = Vector3.Distance (transform.position, BolaPraiaGO.transform.position); // distance to Bola
		if (BolaPraia2GO) DistanceBolaPraia2Secure = Vector3.Distance (transform.position, BolaPraia2GO.transform.position); // distance to Bola
		if (BolaPraia3GO) DistanceBolaPraia3Secure = Vector3.Distance (transform.position, BolaPraia3GO.transform.position); // distance to Bola
		if (BolaPraia4GO) DistanceBolaPraia4Secure = Vector3.Distance (transform.position, BolaPraia4GO.transform.position); // distance to Bola
		if (BolaPraia5GO) DistanceBolaPraia5Secure = Vector3.Distance (transform.position, BolaPraia5GO.transform.position); // distance to Bola
		if (BolaPraia6GO) DistanceBolaPraia6Secure = Vector3.Distance (transform.position, BolaPraia6GO.transform.position); // distance to Bola
		if (BolaPraia7GO) DistanceBolaPraia7Secure = Vector3.Distance (transform.position, BolaPraia7GO.transform.position); // distance to Bola
		if (BolaPraia8GO) DistanceBolaPraia8Secure = Vector3.Distance (transform.position, BolaPraia8GO.transform.position); // distance to Bola
	// Distance To Player
		// IA 1
			Vector3 P2DistancePaqueraVectorIA1 = new Vector3(0,0,0);
			// The vector points from the opponent to this player, not the other way round. The
			// turning code adds 180 degrees to compensate.
			if (PlayerIA1GO) P2DistancePaqueraVectorIA1 = transform.position - PlayerIA1GO.transform.position;
		// IA 2
			Vector3 P2DistancePaqueraVectorIA2 = new Vector3(0,0,0);
			if (PlayerIA2GO) P2DistancePaqueraVectorIA2 = transform.position - PlayerIA2GO.transform.position;
		//IA 3
			Vector3 P2DistancePaqueraVectorIA3 = new Vector3(0,0,0);
			if (PlayerIA3GO) P2DistancePaqueraVectorIA3 = transform.position - PlayerIA3GO.transform.position;

	// Distance To Bola Praia
		Vector3 P2DistanceFromPraia = new Vector3(0,0,0);
		// Direction from the ball to this player. It stays zero if the ball object is gone.
		if (BolaPraiaGO) P2DistanceFromPraia = transform.position - BolaPraiaGO.transform.position;

		Vector3 P2DistanceFromPraia2 = new Vector3(0,0,0);
		if (BolaPraia2GO) P2DistanceFromPraia2 = transform.position - BolaPraia2GO.transform.position;

		Vector3 P2DistanceFromPraia3 = new Vector3(0,0,0);
		if (BolaPraia3GO) P2DistanceFromPraia3 = transform.position - BolaPraia3GO.transform.position;

		Vector3 P2DistanceFromPraia4 = new Vector3(0,0,0);
		if (BolaPraia4GO) P2DistanceFromPraia4 = transform.position - BolaPraia4GO.transform.position;

		Vector3 P2DistanceFromPraia5 = new Vector3(0,0,0);
		if (BolaPraia5GO) P2DistanceFromPraia5 = transform.position - BolaPraia5GO.transform.position;

		Vector3 P2DistanceFromPraia6 = new Vector3(0,0,0);
		if (BolaPraia6GO) P2DistanceFromPraia6 = transform.position - BolaPraia6GO.transform.position;

		Vector3 P2DistanceFromPraia7 = new Vector3(0,0,0);
		if (BolaPraia7GO) P2DistanceFromPraia7 = transform.position - BolaPraia7GO.transform.position;

		Vector3 P2DistanceFromPraia8 = new Vector3(0,0,0);
		if (BolaPraia8GO) P2DistanceFromPraia8 = transform.position - BolaPraia8GO.transform.position;
	// PEGAR bola sinalizador
		if (!Pegou) // if didnt take any object
		{
			// RESPAW
			if (!LifeP2IA.Respaw)
			{
				// && binds tighter than ||, so any ball that has a parent (held by anyone)
				// advances the target even when it is not the current one. The checks run in order
				// within one step, so the target can move several places in a single pass.
				if (PegueBolaPraiaIA && BolaPraiaGO.transform.position.y > 0.9f || BolaPraiaGO.transform.parent != null)
				{
					PegueBolaPraiaIA = false;

					// Target order is a ring 1→2→…→8→1. A ball becomes skippable once it is above
					// 0.9 in height or has a parent.
					PegueBolaPraia2IA = true;

					PegueBolaPraia3IA = false;

					PegueBolaPraia4IA = false;

					PegueBolaPraia5IA = false;

					PegueBolaPraia6IA = false;

					PegueBolaPraia7IA = false;

					PegueBolaPraia8IA = false;
				}

				if (PegueBolaPraia2IA && BolaPraia2GO.transform.position.y > 0.9f || BolaPraia2GO.transform.parent != null)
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

				if (PegueBolaPraia3IA && BolaPraia3GO.transform.position.y > 0.9f || BolaPraia3GO.transform.parent != null)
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

				if (PegueBolaPraia4IA && BolaPraia4GO.transform.position.y > 0.9f || BolaPraia4GO.transform.parent != null)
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
				
				if (PegueBolaPraia5IA && BolaPraia5GO.transform.position.y > 0.9f || BolaPraia5GO.transform.parent != null)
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

				if (PegueBolaPraia6IA && BolaPraia6GO.transform.position.y > 0.9f || BolaPraia6GO.transform.parent != null)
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

				if (PegueBolaPraia7IA && BolaPraia7GO.transform.position.y > 0.9f || BolaPraia7GO.transform.parent != null)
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

				 // The last ball wraps back to the first, closing the ring. If every ball is held
				 // or airborne, the target keeps cycling each step.
				 if (PegueBolaPraia8IA && BolaPraia8GO.transform.position.y > 0.9f || BolaPraia8GO.transform.parent != null)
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

				// While empty-handed, no opponent is being faced, so the opponent-facing flags are
				// cleared every step.
				OlhePlayerIA1Bool = false;
				OlhePlayerIA2Bool = false;
				OlhePlayerIA3Bool = false;
			}
		}
		else // if they took
		{
			// Respaw
			if (!LifeP2IA.Respaw)
			{
				// A new array is allocated each step; the sort puts the smallest distance at index
				// 0.
				PlayersDistances = new float[]{P2DistanceIA1, P2DistanceIA2, P2DistanceIA3};

				System.Array.Sort(PlayersDistances);

				// The three checks run in order, so on an exact tie the later opponent wins (IA3
				// over IA2 over IA1). At least one always matches because index 0 is one of the
				// three values.
				if (P2DistanceIA1 == PlayersDistances[0]) {OlhePlayerIA1Bool=true; OlhePlayerIA2Bool=false; OlhePlayerIA3Bool=false;}
				if (P2DistanceIA2 == PlayersDistances[0]) {OlhePlayerIA1Bool=false; OlhePlayerIA2Bool=true; OlhePlayerIA3Bool=false;}
				if (P2DistanceIA3 == PlayersDistances[0]) {OlhePlayerIA1Bool=false; OlhePlayerIA2Bool=false; OlhePlayerIA3Bool=true;}

					if (OlhePlayerIA1Bool)
					{	
						// LookRotation of a zero vector gives the identity rotation, so an absent
						// opponent whose vector stayed zero would give yaw 0 here.
						PlayerQuat = Quaternion.LookRotation(P2DistancePaqueraVectorIA1);
						// Yaw of the opponent→self vector plus 180 turns this player toward the
						// opponent. Example: the vector points to yaw 90, so the player ends at
						// 270. Only yaw is replaced; pitch and roll stay as they were.
						float OlheOponenteLado = PlayerQuat.eulerAngles.y + 180;
						var PaqueraRotPlayer = transform.rotation;
						var PaquerarotationVectorPlayer = PaqueraRotPlayer.eulerAngles;
						
						PaquerarotationVectorPlayer.y = OlheOponenteLado;
						
						PaqueraRotPlayer.eulerAngles = PaquerarotationVectorPlayer;
						
						transform.rotation = PaqueraRotPlayer;
					}
					if (OlhePlayerIA2Bool)
					{	
						PlayerQuat = Quaternion.LookRotation(P2DistancePaqueraVectorIA2);
						float OlheOponenteLado = PlayerQuat.eulerAngles.y + 180;
						var PaqueraRotPlayer = transform.rotation;
						var PaquerarotationVectorPlayer = PaqueraRotPlayer.eulerAngles;
						
						PaquerarotationVectorPlayer.y = OlheOponenteLado;
						
						PaqueraRotPlayer.eulerAngles = PaquerarotationVectorPlayer;
						
						transform.rotation = PaqueraRotPlayer;
					}
					if (OlhePlayerIA3Bool)
					{	
						PlayerQuat = Quaternion.LookRotation(P2DistancePaqueraVectorIA3);
						float OlheOponenteLado = PlayerQuat.eulerAngles.y + 180;
						var PaqueraRotPlayer = transform.rotation;
						var PaquerarotationVectorPlayer = PaqueraRotPlayer.eulerAngles;
						
						PaquerarotationVectorPlayer.y = OlheOponenteLado;
						
						PaqueraRotPlayer.eulerAngles = PaquerarotationVectorPlayer;
						
						transform.rotation = PaqueraRotPlayer;
					}

					// Once holding a ball, turning toward loose balls is blocked until
					// LanceObjetoCoroutine or RestoreMovementAfterRespaw2 sets this back to true.
					CanLookAgain = false;
				
			}
		}
	// GOLEIRO CALCULO SE DEVE PEGAR OU NÃO
		if (!LifeP2IA.Respaw)
		{
			// Only turns to the current target ball, and only when it is loose (no parent). The
			// inner height test (y < 0) further limits turning to balls below ground level at
			// zero.
			if (PegueBolaPraiaIA && BolaPraiaGO.transform.parent != MaoDireita && BolaPraiaGO.transform.parent == null) 
			if (BolaPraiaGO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia);
				// Same +180 flip as the opponent turn: the vector runs ball→self, so adding 180
				// faces the ball.
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia2IA && BolaPraia2GO.transform.parent != MaoDireita && BolaPraia2GO.transform.parent == null) 
			if (BolaPraia2GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia2);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia3IA && BolaPraia3GO.transform.parent != MaoDireita && BolaPraia3GO.transform.parent == null) 
			if (BolaPraia3GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia3);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}
			
			if (PegueBolaPraia4IA && BolaPraia4GO.transform.parent != MaoDireita && BolaPraia4GO.transform.parent == null) 
			if (BolaPraia4GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia4);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia5IA && BolaPraia5GO.transform.parent != MaoDireita && BolaPraia5GO.transform.parent == null) 
			if (BolaPraia5GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia5);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia6IA && BolaPraia6GO.transform.parent != MaoDireita && BolaPraia6GO.transform.parent == null)
			if (BolaPraia6GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia6);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia7IA && BolaPraia7GO.transform.parent != MaoDireita && BolaPraia7GO.transform.parent == null)
			if (BolaPraia7GO.transform.position.y < 0 && CanLookAgain)
			{	
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia7);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}

			if (PegueBolaPraia8IA && BolaPraia8GO.transform.parent != MaoDireita && BolaPraia8GO.transform.parent == null)
			if (BolaPraia8GO.transform.position.y < 0 && CanLookAgain)
			{
				OlheBolaPraia = Quaternion.LookRotation(P2DistanceFromPraia8);
				float OlheBolaLado = OlheBolaPraia.eulerAngles.y + 180;
				var PaqueraRot = transform.rotation;
				var PaquerarotationVector = PaqueraRot.eulerAngles;
				
				PaquerarotationVector.y = OlheBolaLado;
				
				PaqueraRot.eulerAngles = PaquerarotationVector;
				
				transform.rotation = PaqueraRot;
			}
		}	
	// RAYCASTING PARA FRENTE
		if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted && !GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
		{
			// LanceObjeto is stored as object, so it is read through a nullable bool. Any value
			// that is not a boxed true counts as false.
			if ((LanceObjeto as bool?) == true)
			{
				// The throw coroutine is started once, on the first physics step while TempoLancar
				// is still 1.
				if (TempoLancar == 1)
					StartCoroutine (LanceObjetoCoroutine());
				// TempoLancar counts down from 1 in fixed steps. The throw coroutine waits until
				// it reaches 0.79, about 0.21 s after throwing begins.
				TempoLancar = TempoLancar - Time.fixedDeltaTime;
				Player2MovementIA.IsThrowObject = true;
			}
			else Player2MovementIA.IsThrowObject = false;

			// TempoPegar counts down from 1 only during a pickup. PegueObjetoCoroutine releases at
			// 0.83 (about 0.17 s), and the fallback branches release at 0.2 (about 0.8 s).
			if (TimeBoolPegueObject == true) TempoPegar = TempoPegar - Time.fixedDeltaTime;

			// RESPAW
			if (!LifeP2IA.Respaw)
			{
				// CanTakeAgain is cleared as soon as PegueObjetoCoroutine starts, so the ray only
				// triggers one pickup at a time.
				if (CanTakeAgain == true) // SE PODE SER PEGUE
				if (Physics.Raycast(RayTrans.transform.position, RayTrans.transform.forward, out Colidido, 0.35f))
				{
					// A ball is only taken if it is not yet claimed, not currently flagged as
					// causing damage, and the checks on Player2MovementIA.IsDown and respawn pass.
					// Claiming sets TemDono so other takers skip it.
					if (Colidido.transform.gameObject == BolaPraiaGO && Pegou == false && BallsCheckStatusPractice.BolaPraiaCauseDanos == false && BallsCheckStatusPractice.BolaPraiaTemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraiaTemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia = true;
						TimeBoolPegueObject = true;
						// High drag slows the claimed ball so it stays near the hand during the
						// pickup delay. It is reset to 0.5 when the ball is parented or released.
						BolaPraiaRig.drag = 10;
						// The OlheBolaPraia*Bool flag records which ball this pickup is for.
						// PegueObjetoCoroutine and the respawn cleanup both branch on it.
						OlheBolaPraiaBool = true;
					}

					if (Colidido.transform.gameObject == BolaPraia2GO && Pegou == false && BallsCheckStatusPractice.BolaPraia2CauseDanos == false && BallsCheckStatusPractice.BolaPraia2TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia2TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia2 = true;
						TimeBoolPegueObject = true;
						BolaPraia2Rig.drag = 10;
						OlheBolaPraia2Bool = true;
					}

					if (Colidido.transform.gameObject == BolaPraia3GO && Pegou == false && BallsCheckStatusPractice.BolaPraia3CauseDanos == false && BallsCheckStatusPractice.BolaPraia3TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia3TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia3 = true;
						TimeBoolPegueObject = true;
						BolaPraia3Rig.drag = 10;
						OlheBolaPraia3Bool = true;
					}
				
					if (Colidido.transform.gameObject == BolaPraia4GO && Pegou == false && BallsCheckStatusPractice.BolaPraia4CauseDanos == false && BallsCheckStatusPractice.BolaPraia4TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia4TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia4 = true;
						TimeBoolPegueObject = true;
						BolaPraia4Rig.drag = 10;
						OlheBolaPraia4Bool = true;
					}
				
					if (Colidido.transform.gameObject == BolaPraia5GO && Pegou == false && BallsCheckStatusPractice.BolaPraia5CauseDanos == false && BallsCheckStatusPractice.BolaPraia5TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia5TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia5 = true;
						TimeBoolPegueObject = true;
						BolaPraia5Rig.drag = 10;
						OlheBolaPraia5Bool = true;
					}
				
					if (Colidido.transform.gameObject == BolaPraia6GO && Pegou == false && BallsCheckStatusPractice.BolaPraia6CauseDanos == false && BallsCheckStatusPractice.BolaPraia6TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia6TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia6 = true;
						TimeBoolPegueObject = true;
						BolaPraia6Rig.drag = 10;
						OlheBolaPraia6Bool = true;
					}
				
					if (Colidido.transform.gameObject == BolaPraia7GO && Pegou == false && BallsCheckStatusPractice.BolaPraia7CauseDanos == false && BallsCheckStatusPractice.BolaPraia7TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia7TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia7 = true;
						TimeBoolPegueObject = true;
						BolaPraia7Rig.drag = 10;
						OlheBolaPraia7Bool = true;
					}
				
					if (Colidido.transform.gameObject == BolaPraia8GO && Pegou == false && BallsCheckStatusPractice.BolaPraia8CauseDanos == false && BallsCheckStatusPractice.BolaPraia8TemDono == false && Player2MovementIA.IsDown == false && LifeP2IA.Respaw == false)  // heading
					{
						Player2MovementIA.IsTakeObjectP2 = true;
						BallsCheckStatusPractice.BolaPraia8TemDono = true;
						StartCoroutine (PegueObjetoCoroutine());
						CheckTakeBolaPraia8 = true;
						TimeBoolPegueObject = true;
						BolaPraia8Rig.drag = 10;
						OlheBolaPraia8Bool = true;
					}
				}
			}
			else // IF HE WAS RESPAW'D AND CANT TAKE OBJECTS
			{
				// During respawn no pickup may start. The flags below are cleared every step until
				// respawn ends.
				CanTakeAgain = false;

				// Only when no pickup is in progress is the no-object restore scheduled, and
				// RestoreCanTakeAgainOneTime keeps it to one pending coroutine.
				if (OlheBolaPraiaBool == false && OlheBolaPraia2Bool == false && OlheBolaPraia3Bool == false && OlheBolaPraia4Bool == false && OlheBolaPraia5Bool == false && OlheBolaPraia6Bool == false&& OlheBolaPraia7Bool == false && OlheBolaPraia8Bool == false)
				if (RestoreCanTakeAgainOneTime == false)
				{
					RestoreCanTakeAgainOneTime = true;
					StartCoroutine (RestoreMovementAfterRespawWithoutObject());
				}

				CanWalkWithObject = false;

				CheckTakeBolaPraia = false;
				CheckTakeBolaPraia2 = false;
				CheckTakeBolaPraia3 = false;
				CheckTakeBolaPraia4 = false;
				CheckTakeBolaPraia5 = false;
				CheckTakeBolaPraia6 = false;
				CheckTakeBolaPraia7 = false;
				CheckTakeBolaPraia8 = false;
				
				// The countdowns are reset to 1 so the next pickup or throw starts its full delay
				// again.
				TempoLancar = 1;
				TempoPegar = 1;
				
				Pegou = false;
				LanceObjeto = false;

				TimeBoolPegueObject = false;
				
				// A pickup that was in progress is abandoned: the ball's drag and claim are
				// released so others may take it.
				if (OlheBolaPraiaBool)
				{
					OlheBolaPraiaBool = false;

					BolaPraiaRig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;

					// One restore coroutine is started per abandoned ball. Each waits until
					// respawn ends, then re-enables taking.
					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia2Bool)
				{
					OlheBolaPraia2Bool = false;

					BolaPraia2Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia3Bool)
				{
					OlheBolaPraia3Bool = false;

					BolaPraia3Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia4Bool)
				{
					OlheBolaPraia4Bool = false;

					BolaPraia4Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia5Bool)
				{
					OlheBolaPraia5Bool = false;

					BolaPraia5Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia6Bool)
				{
					OlheBolaPraia6Bool = false;
					
					BolaPraia6Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia7Bool)
				{
					OlheBolaPraia7Bool = false;
					
					BolaPraia7Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				if (OlheBolaPraia8Bool)
				{
					OlheBolaPraia8Bool = false;
					
					BolaPraia8Rig.drag = 0.5f;
					BallsCheckStatusPractice.BolaPraia8TemDono = false;

					StartCoroutine (RestoreMovementAfterRespaw());
				}

				// A ball held in this hand is dropped forward at speed 5 and its collisions with
				// the body are restored by ParentNullBolaPraia.
				if (BolaPraiaGO)
				if (BolaPraiaGO.transform.parent == MaoDireita)
				{
					// Unparenting comes first so the ball stops following the hand before physics
					// takes over again.
					BolaPraiaGO.transform.parent = null;
					BolaPraiaRig.useGravity = true;
					BolaPraiaRig.freezeRotation = false;
					// Constraints must be cleared, or the frozen position set at pickup keeps the
					// dropped ball fixed in the air.
					BolaPraiaRig.constraints = RigidbodyConstraints.None;
					BolaPraiaRig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraiaTemDono = false;
					StartCoroutine (ParentNullBolaPraia());
					PegouBolaPraia = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia2GO)
				if (BolaPraia2GO.transform.parent == MaoDireita)
				{
					BolaPraia2GO.transform.parent = null;
					BolaPraia2Rig.useGravity = true;
					BolaPraia2Rig.freezeRotation = false;
					BolaPraia2Rig.constraints = RigidbodyConstraints.None;
					BolaPraia2Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia2TemDono = false;
					StartCoroutine (ParentNullBolaPraia2());
					PegouBolaPraia2 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia3GO)
				if (BolaPraia3GO.transform.parent == MaoDireita)
				{
					BolaPraia3GO.transform.parent = null;
					BolaPraia3Rig.useGravity = true;
					BolaPraia3Rig.freezeRotation = false;
					BolaPraia3Rig.constraints = RigidbodyConstraints.None;
					BolaPraia3Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia3TemDono = false;
					StartCoroutine (ParentNullBolaPraia3());
					PegouBolaPraia3 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia4GO)
				if (BolaPraia4GO.transform.parent == MaoDireita)
				{
					BolaPraia4GO.transform.parent = null;
					BolaPraia4Rig.useGravity = true;
					BolaPraia4Rig.freezeRotation = false;
					BolaPraia4Rig.constraints = RigidbodyConstraints.None;
					BolaPraia4Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia4TemDono = false;
					StartCoroutine (ParentNullBolaPraia4());
					PegouBolaPraia4 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia5GO)
				if (BolaPraia5GO.transform.parent == MaoDireita)
				{
					BolaPraia5GO.transform.parent = null;
					BolaPraia5Rig.useGravity = true;
					BolaPraia5Rig.freezeRotation = false;
					BolaPraia5Rig.constraints = RigidbodyConstraints.None;
					BolaPraia5Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia5TemDono = false;
					StartCoroutine (ParentNullBolaPraia5());
					PegouBolaPraia5 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia6GO)
				if (BolaPraia6GO.transform.parent == MaoDireita)
				{
					BolaPraia6GO.transform.parent = null;
					BolaPraia6Rig.useGravity = true;
					BolaPraia6Rig.freezeRotation = false;
					BolaPraia6Rig.constraints = RigidbodyConstraints.None;
					BolaPraia6Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia6TemDono = false;
					StartCoroutine (ParentNullBolaPraia6());
					PegouBolaPraia6 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia7GO)
				if (BolaPraia7GO.transform.parent == MaoDireita)
				{
					BolaPraia7GO.transform.parent = null;
					BolaPraia7Rig.useGravity = true;
					BolaPraia7Rig.freezeRotation = false;
					BolaPraia7Rig.constraints = RigidbodyConstraints.None;
					BolaPraia7Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia7TemDono = false;
					StartCoroutine (ParentNullBolaPraia7());
					PegouBolaPraia7 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}

				if (BolaPraia8GO)
				if (BolaPraia8GO.transform.parent == MaoDireita)
				{
					BolaPraia8GO.transform.parent = null;
					BolaPraia8Rig.useGravity = true;
					BolaPraia8Rig.freezeRotation = false;
					BolaPraia8Rig.constraints = RigidbodyConstraints.None;
					BolaPraia8Rig.velocity = DropObject.transform.forward * 5f;
					BallsCheckStatusPractice.BolaPraia8TemDono = false;
					StartCoroutine (ParentNullBolaPraia8());
					PegouBolaPraia8 = false;

					StartCoroutine (RestoreMovementAfterRespaw2());
				}
			}
		}
		else if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) enabled = false;
	}

	// IGNORE PEITOdoPlayer, BRACOSs, HEAD NAS BOLAS DAQUELE TIME
		public virtual void ParentBolaPraia ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraiaCol);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraiaCol);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraiaCol);
			Physics.IgnoreCollision (HeadGO, BolaPraiaCol);
		}

		public virtual void ParentBolaPraia2 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia2Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia2Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia2Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia2Col);
		}

		public virtual void ParentBolaPraia3 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia3Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia3Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia3Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia3Col);
		}

		public virtual void ParentBolaPraia4 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia4Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia4Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia4Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia4Col);
		}

		public virtual void ParentBolaPraia5 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia5Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia5Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia5Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia5Col);
		}

		public virtual void ParentBolaPraia6 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia6Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia6Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia6Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia6Col);
		}

		public virtual void ParentBolaPraia7 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia7Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia7Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia7Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia7Col);
		}

		public virtual void ParentBolaPraia8 ()
		{
			Physics.IgnoreCollision (PeitoGO, BolaPraia8Col);
			Physics.IgnoreCollision (BracoDireitoGO, BolaPraia8Col);
			Physics.IgnoreCollision (BracoEsquerdoGO, BolaPraia8Col);
			Physics.IgnoreCollision (HeadGO, BolaPraia8Col);
		}
	// Colide pra false
		public virtual IEnumerator ParentNullBolaPraia ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraiaCol, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraiaCol, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraiaCol, false);
			Physics.IgnoreCollision(HeadGO, BolaPraiaCol, false);

			while(DistanceBolaPraiaSecure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraiaCauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia2 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia2Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia2Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia2Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia2Col, false);

			while(DistanceBolaPraia2Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia2CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia3 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia3Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia3Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia3Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia3Col, false);

			while(DistanceBolaPraia3Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia3CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia4 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia4Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia4Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia4Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia4Col, false);

			while(DistanceBolaPraia4Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia4CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia5 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia5Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia5Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia5Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia5Col, false);

			while(DistanceBolaPraia5Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia5CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia6 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia6Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia6Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia6Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia6Col, false);

			while(DistanceBolaPraia6Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia6CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia7 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia7Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia7Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia7Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia7Col, false);

			while(DistanceBolaPraia7Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia7CauseDanos = true;
		}

		public virtual IEnumerator ParentNullBolaPraia8 ()
		{
			yield return new WaitForSeconds (0.001f);

			Physics.IgnoreCollision(PeitoGO, BolaPraia8Col, false);
			Physics.IgnoreCollision(BracoDireitoGO, BolaPraia8Col, false);
			Physics.IgnoreCollision(BracoEsquerdoGO, BolaPraia8Col, false);
			Physics.IgnoreCollision(HeadGO, BolaPraia8Col, false);

			while(DistanceBolaPraia8Secure < 1.5f) yield return null;

			BallsCheckStatusPractice.BolaPraia8CauseDanos = true;
		}

	// PEGAR OBJETO
		public virtual IEnumerator PegueObjetoCoroutine()
		{	
		// Para não pegar varias de uma vez (CHECK)
			CanTakeAgain = false;
		// Animation Player start
			// Attack startup
				Player2AnimationsIA.AnimationEstado = 4;
		
			while(TempoPegar > 0.83f) yield return null;
		
		// SE FOI RESPAWED NÃO EXECUTA NADA
			if(LifeP2IA.Respaw) yield break;
			
		// IF BOLA PRAIA WAS TAKED
		if (OlheBolaPraiaBool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraiaGO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				// Parenting to the hand comes before collision ignoring and position snapping. The
				// held-ball loop below relies on the parent to know the ball is still held.
				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraiaRig.drag = 0.5f;

				// Fixed grip offset in the hand's local space; the same value is used in every
				// take path.
				BolaPraiaGO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraiaGO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraiaGO.transform.localRotation = PaqueraRotTemE;

				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				// All position axes are frozen as well as rotation, so physics does not move the
				// ball while it follows the hand as a child.
				BolaPraiaRig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				// Pegou switches FixedUpdate from seeking balls to facing the nearest opponent.
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;

				PegouBolaPraia = true;
				CheckTakeBolaPraia = false;

				// Walking with the ball starts 0.1 s later and the throw is triggered 0.4 s later
				// (see CallCanWalkWithObject).
				StartCoroutine (CallCanWalkWithObject());
				
				// The grip position is re-applied every frame until the ball is unparented by a
				// throw or a drop, which is what ends this coroutine.
				while (BolaPraiaGO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraiaGO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraiaBool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA
			if (CheckTakeBolaPraia == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraiaGO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraiaBool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// FIM3

		// IF BOLA PRAIA WAS TAKED 2
		if (OlheBolaPraia2Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia2GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia2Rig.drag = 0.5f;

				BolaPraia2GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia2GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia2GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;

				PegouBolaPraia2 = true;
				CheckTakeBolaPraia2 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia2GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia2GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia2Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia2 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 2
			if (CheckTakeBolaPraia2 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia2GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia2Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia2 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// FIM 4

		// IF BOLA PRAIA WAS TAKED 3
		if (OlheBolaPraia3Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia3GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia3Rig.drag = 0.5f;

				BolaPraia3GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia3GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia3GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;

				PegouBolaPraia3 = true;
				CheckTakeBolaPraia3 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia3GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia3GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia3Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia3 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 3
			if (CheckTakeBolaPraia3 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia3GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia3Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia3 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// FIM5

		// IF BOLA PRAIA WAS TAKED 4
		if (OlheBolaPraia4Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia4GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia4Rig.drag = 0.5f;

				BolaPraia4GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia4GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia4GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;

				PegouBolaPraia4 = true;
				CheckTakeBolaPraia4 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia4GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia4GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			} 
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia4Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia4 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 4
			if (CheckTakeBolaPraia4 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia4GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia4Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia4 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// FIM6

		// IF BOLA PRAIA WAS TAKED 5
		if (OlheBolaPraia5Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia5GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia5Rig.drag = 0.5f;

				BolaPraia5GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia5GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia5GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;

				PegouBolaPraia5 = true;
				CheckTakeBolaPraia5 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia5GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia5GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}

				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia5Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia5 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 5
			if (CheckTakeBolaPraia5 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia5GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia5Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia5 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// fIM7

		// IF BOLA PRAIA WAS TAKED 6
		if (OlheBolaPraia6Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia6GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia6Rig.drag = 0.5f;

				BolaPraia6GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia6GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia6GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;

				PegouBolaPraia6 = true;
				CheckTakeBolaPraia6 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia6GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia6GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}

				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia6Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;
				
				CheckTakeBolaPraia6 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 6
			if (CheckTakeBolaPraia6 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia6GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia6Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;
				
					CheckTakeBolaPraia6 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// fim 8

		// IF BOLA PRAIA WAS TAKED 7
		if (OlheBolaPraia7Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia7GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia7Rig.drag = 0.5f;

				BolaPraia7GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia7GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia7GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;

				PegouBolaPraia7 = true;
				CheckTakeBolaPraia7 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia7GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia7GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia7Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia7 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 7
			if (CheckTakeBolaPraia7 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia7GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia7Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia7 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// FIM

		// IF BOLA PRAIA WAS TAKED 8
		if (OlheBolaPraia8Bool == true) // BOLA PRAIA
		{
			// SE BOLA PRAIA NÃO TIVER NO PLAYER
			if (BolaPraia8GO.transform.parent == null)
			{
				// SEND COLIDO OBJECTS ONE TIME
					SendColidoObjectsOneTime = false;
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

			// Resto abaixo
				Player2MovementIA.IsTakeObjectP2 = false; // nao esta mais pegando obj
				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8(); // Funçao que faz a bola praia ignorar as colisoes de peito, braso e cabeça
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				BolaPraia8Rig.drag = 0.5f;

				BolaPraia8GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia8GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia8GO.transform.localRotation = PaqueraRotTemE;

				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				Pegou = true; // agora q ele pegou algum objeto
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;

				PegouBolaPraia8 = true;
				CheckTakeBolaPraia8 = false;

				StartCoroutine (CallCanWalkWithObject());
				
				while (BolaPraia8GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia8GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}

				yield break; // finaliza corotina
			}
			else // SE A BOLA TIVER NO JOGADOR
			{
				Player2MovementIA.IsTakeObjectP2 = false;
				Player2MovementIA.CanTurn = true;
				OlheBolaPraia8Bool = false;
			// Animation C_SUCCESS
				Player2AnimationsIA.AnimationEstado = 21;

				CheckTakeBolaPraia8 = false;
			
				TimeBoolPegueObject = false; // nao esta mais pegando objeto
				TempoPegar = 1; // zero as funçoes do botao
				
				yield return new WaitForSeconds (0.1f); // delay

				CanTakeAgain = true; // permite pegar obj de novo
			}
		}
		// FIM BOLA PRAIA

		// BOLA PRAIA SECONDARIA 8
			if (CheckTakeBolaPraia8 == true) // não existe nenhuma bola pra pegar
			{
				while(TempoPegar > 0.2f) yield return null;

				if (BolaPraia8GO.transform.parent != MaoDireita)
				{
					Player2MovementIA.IsTakeObjectP2 = false;
					Player2MovementIA.CanTurn = true;
					OlheBolaPraia8Bool = false;
				// Animation C_SUCCESS
					Player2AnimationsIA.AnimationEstado = 21;

					CheckTakeBolaPraia8 = false;
				
					TimeBoolPegueObject = false; // nao esta mais pegando objeto
					TempoPegar = 1; // zero as funçoes do botao
					
					yield return new WaitForSeconds (0.1f); // delay

					CanTakeAgain = true; // permite pegar obj de novo
				}
			}
		// fiM
		}

	// CORROTINA

	// LANCE OBJECT
		public virtual IEnumerator LanceObjetoCoroutine()
		{
		// Idle, Running, Run and Pass or Run and Turn
			int randomRunning = Random.Range (0,10);
			if (randomRunning == 0 || randomRunning == 1 || randomRunning == 2 || randomRunning == 3 || randomRunning == 4 || randomRunning == 5 || randomRunning == 6) Player2MovementIA.IsRunning = true;
			else Player2MovementIA.IsRunning = false;
		// Animation Player start
			int CurrentAnim = Animator.StringToHash("Base.ThrowObject");
			// Attack startup
				Player2AnimationsIA.AnimationEstado = 6;

			while(TempoLancar > 0.79f) yield return null;

		// SE FOI RESPAWED NÃO EXECUTA NADA
			if(LifeP2IA.Respaw) yield break;
	
		// BolaPraia
			if (PegouBolaPraia == true)
			{
				BolaPraiaRig.freezeRotation = false;
				// Constraints must be cleared before setting velocity, or the frozen position
				// keeps the ball in place.
				BolaPraiaRig.constraints = RigidbodyConstraints.None;

				// Throw speed along the throwing hand's forward axis is stamina × 10 / 100 + 20.
				// Example: stamina 100 gives 30, stamina 50 gives 25, stamina 0 gives 20.
				BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound1);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia = true;
				BallsCheckStatusPractice.BolaPraiaTemDono = false;
				StartCoroutine (ParentNullBolaPraia());
				BolaPraiaRig.useGravity = true;
				PegouBolaPraia = false;
				// Unparenting ends the held-ball loop in PegueObjetoCoroutine, which stops the
				// per-frame grip snapping.
				BolaPraiaGO.transform.parent = null;
			}
		// BolaPraia2
			if (PegouBolaPraia2 == true)
			{
				BolaPraia2Rig.freezeRotation = false;
				BolaPraia2Rig.constraints = RigidbodyConstraints.None;

				BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound2);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia2 = true;
				BallsCheckStatusPractice.BolaPraia2TemDono = false;
				StartCoroutine (ParentNullBolaPraia2());
				BolaPraia2Rig.useGravity = true;
				PegouBolaPraia2 = false;
				BolaPraia2GO.transform.parent = null;
			}
		// BolaPraia3
			if (PegouBolaPraia3 == true)
			{
				BolaPraia3Rig.freezeRotation = false;
				BolaPraia3Rig.constraints = RigidbodyConstraints.None;

				BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound3);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia3 = true;
				BallsCheckStatusPractice.BolaPraia3TemDono = false;
				StartCoroutine (ParentNullBolaPraia3());
				BolaPraia3Rig.useGravity = true;
				PegouBolaPraia3 = false;
				BolaPraia3GO.transform.parent = null;
			}
		// BolaPraia4
			if (PegouBolaPraia4 == true)
			{
				BolaPraia4Rig.freezeRotation = false;
				BolaPraia4Rig.constraints = RigidbodyConstraints.None;

				BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound4);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia4 = true;
				BallsCheckStatusPractice.BolaPraia4TemDono = false;
				StartCoroutine (ParentNullBolaPraia4());
				BolaPraia4Rig.useGravity = true;
				PegouBolaPraia4 = false;
				BolaPraia4GO.transform.parent = null;
			}
		// BolaPraia5
			if (PegouBolaPraia5 == true)
			{
				BolaPraia5Rig.freezeRotation = false;
				BolaPraia5Rig.constraints = RigidbodyConstraints.None;

				BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound1);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia5 = true;
				BallsCheckStatusPractice.BolaPraia5TemDono = false;
				StartCoroutine (ParentNullBolaPraia5());
				BolaPraia5Rig.useGravity = true;
				PegouBolaPraia5 = false;
				BolaPraia5GO.transform.parent = null;
			}
		// BolaPraia6
			if (PegouBolaPraia6 == true)
			{
				BolaPraia6Rig.freezeRotation = false;
				BolaPraia6Rig.constraints = RigidbodyConstraints.None;

				BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound2);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia6 = true;
				BallsCheckStatusPractice.BolaPraia6TemDono = false;
				StartCoroutine (ParentNullBolaPraia6());
				BolaPraia6Rig.useGravity = true;
				PegouBolaPraia6 = false;
				BolaPraia6GO.transform.parent = null;
			}
		// BolaPraia7
			if (PegouBolaPraia7 == true)
			{
				BolaPraia7Rig.freezeRotation = false;
				BolaPraia7Rig.constraints = RigidbodyConstraints.None;

				BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound3);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia7 = true;
				BallsCheckStatusPractice.BolaPraia7TemDono = false;
				StartCoroutine (ParentNullBolaPraia7());
				BolaPraia7Rig.useGravity = true;
				PegouBolaPraia7 = false;
				BolaPraia7GO.transform.parent = null;
			}
		// BolaPraia8
			if (PegouBolaPraia8 == true)
			{
				BolaPraia8Rig.freezeRotation = false;
				BolaPraia8Rig.constraints = RigidbodyConstraints.None;

				BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				// Som Lance
				if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 1) ThisAudioSource.PlayOneShot(AttackSound); else ThisAudioSource.PlayOneShot(AttackSound4);
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia8 = true;
				BallsCheckStatusPractice.BolaPraia8TemDono = false;
				StartCoroutine (ParentNullBolaPraia8());
				BolaPraia8Rig.useGravity = true;
				PegouBolaPraia8 = false;
				BolaPraia8GO.transform.parent = null;
			}
		// Não esta mais tenho nda mao
			CanWalkWithObject = false;
			// Clearing Pegou returns FixedUpdate to seeking balls, while CanLookAgain stays false
			// until the end of this coroutine.
			Pegou = false;

			yield return new WaitForSeconds (0.1f);

			// LanceObjeto is cleared only after 0.1 s.
			LanceObjeto = false; // nao esta mais lançando obj
			TempoPegar = 1; // zero as funçoes do botao
			TempoLancar = 1;
			while(PlayerAnimator.GetCurrentAnimatorStateInfo(0).nameHash == CurrentAnim) yield return null;
			
			yield return new WaitForSeconds (0.1f);
			SendPlayerThrowedOneTime = false;
			CanTakeAgain = true; // permite pegar obj de novo

			yield return new WaitForSeconds (0.1f);

			// Turning toward balls returns last, about 0.2 s after pickups are re-enabled.
			CanLookAgain = true;
		}
	// RESTORE MOVEMENT AFTER RESPAW
		public virtual IEnumerator RestoreMovementAfterRespaw ()
		{
			// Wait respaw ends
				while(LifeP2IA.Respaw == true) yield return null;

			SendColidoObjectsOneTime = false;
			Player2MovementIA.IsTakeObjectP2 = false;
			Player2MovementIA.CanTurn = true;
			CanTakeAgain = true;
		}

		/// <summary>
		/// Restores looking and taking after a held ball was dropped during respawn.
		/// </summary>
		public virtual IEnumerator RestoreMovementAfterRespaw2 ()
		{
			// Wait respaw ends
				while(LifeP2IA.Respaw == true) yield return null;

			CanLookAgain = true;
			SendColidoObjectsOneTime = false;
			CanTakeAgain = true;
		}

		/// <summary>
		/// 0.1 s after the ball is parented the player may walk with it; 0.3 s later the throw is
		/// requested. This gives 0.4 s in total between take and throw.
		/// </summary>
		public virtual IEnumerator CallCanWalkWithObject ()
		{
			yield return new WaitForSeconds (0.1f);
			CanWalkWithObject = true;
			yield return new WaitForSeconds (0.3f);
			LanceObjeto = true;
		}

	// RESTORE MOVEMENT AFTER RESPAW WITHOUT OBJECT
		public virtual IEnumerator RestoreMovementAfterRespawWithoutObject ()
		{
			// Wait respaw ends
				while(LifeP2IA.Respaw == true) yield return null;

			SendColidoObjectsOneTime = false;
			RestoreCanTakeAgainOneTime = false;
			CanTakeAgain = true;
		}

	// Bola para de tomar danos
		[RPC]
		public virtual void ColididoBolaPraiaNetwork () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraiaTemDono = true;
			// Marks the ball as owned and raises drag so it slows down, matching the claim made by
			// a raycast pickup.
			BolaPraiaRig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia2Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia2TemDono = true;
			BolaPraia2Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia3Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia3TemDono = true;
			BolaPraia3Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia4Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia4TemDono = true;
			BolaPraia4Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia5Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia5TemDono = true;
			BolaPraia5Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia6Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia6TemDono = true;
			BolaPraia6Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia7Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia7TemDono = true;
			BolaPraia7Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

		[RPC]
		public virtual void ColididoBolaPraia8Network () // bola praia recebeu colisao de mais de 1 m/s
		{
		// Player colidiu com bola que esta tomando danos
			BallsCheckStatusPractice.BolaPraia8TemDono = true;
			BolaPraia8Rig.drag = 10; // dificultar lançamento e golespass velocity ao mesmo tempo
		}

	// Esquecer bola antes de pegar
		[RPC]
		public virtual void ForgetBolaPraiaBeforeTakeNetwork ()
		{
			// Releases a claim without taking the ball: normal drag is restored and the ownership
			// flag is cleared.
			BolaPraiaRig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraiaTemDono = false;
		}

		[RPC]
		public virtual void ForgetBolaPraia8BeforeTakeNetwork ()
		{
			BolaPraia8Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia8TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia7BeforeTakeNetwork ()
		{
			BolaPraia7Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia7TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia6BeforeTakeNetwork ()
		{
			BolaPraia6Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia6TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia5BeforeTakeNetwork ()
		{
			BolaPraia5Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia5TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia4BeforeTakeNetwork ()
		{
			BolaPraia4Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia4TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia3BeforeTakeNetwork ()
		{
			BolaPraia3Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia3TemDono = false;
		}
		[RPC]
		public virtual void ForgetBolaPraia2BeforeTakeNetwork ()
		{
			BolaPraia2Rig.drag = 0.5f;
			BallsCheckStatusPractice.BolaPraia2TemDono = false;
		}
	// SOLTAR AOS TESTES (BOLA PRAIA)
		[RPC]
		public virtual void DropBolaPraiaNetwork ()
		{
			// Same drop as the respawn path, without resetting PegouBolaPraia or scheduling a
			// restore.
			BolaPraiaGO.transform.parent = null;
			BolaPraiaRig.useGravity = true;
			BolaPraiaRig.freezeRotation = false;
			BolaPraiaRig.constraints = RigidbodyConstraints.None;
			BolaPraiaRig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraiaTemDono = false;
			StartCoroutine (ParentNullBolaPraia());
		}
		[RPC]
		public virtual void DropBolaPraia2Network ()
		{
			BolaPraia2GO.transform.parent = null;
			BolaPraia2Rig.useGravity = true;
			BolaPraia2Rig.freezeRotation = false;
			BolaPraia2Rig.constraints = RigidbodyConstraints.None;
			BolaPraia2Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia2TemDono = false;
			StartCoroutine (ParentNullBolaPraia2());
		}
		[RPC]
		public virtual void DropBolaPraia3Network ()
		{
			BolaPraia3GO.transform.parent = null;
			BolaPraia3Rig.useGravity = true;
			BolaPraia3Rig.freezeRotation = false;
			BolaPraia3Rig.constraints = RigidbodyConstraints.None;
			BolaPraia3Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia3TemDono = false;
			StartCoroutine (ParentNullBolaPraia3());
		}
		[RPC]
		public virtual void DropBolaPraia4Network ()
		{
			BolaPraia4GO.transform.parent = null;
			BolaPraia4Rig.useGravity = true;
			BolaPraia4Rig.freezeRotation = false;
			BolaPraia4Rig.constraints = RigidbodyConstraints.None;
			BolaPraia4Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia4TemDono = false;
			StartCoroutine (ParentNullBolaPraia4());
		}
		[RPC]
		public virtual void DropBolaPraia5Network ()
		{
			BolaPraia5GO.transform.parent = null;
			BolaPraia5Rig.useGravity = true;
			BolaPraia5Rig.freezeRotation = false;
			BolaPraia5Rig.constraints = RigidbodyConstraints.None;
			BolaPraia5Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia5TemDono = false;
			StartCoroutine (ParentNullBolaPraia5());
		}
		[RPC]
		public virtual void DropBolaPraia6Network ()
		{
			BolaPraia6GO.transform.parent = null;
			BolaPraia6Rig.useGravity = true;
			BolaPraia6Rig.freezeRotation = false;
			BolaPraia6Rig.constraints = RigidbodyConstraints.None;
			BolaPraia6Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia6TemDono = false;
			StartCoroutine (ParentNullBolaPraia6());
		}
		[RPC]
		public virtual void DropBolaPraia7Network ()
		{
			BolaPraia7GO.transform.parent = null;
			BolaPraia7Rig.useGravity = true;
			BolaPraia7Rig.freezeRotation = false;
			BolaPraia7Rig.constraints = RigidbodyConstraints.None;
			BolaPraia7Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia7TemDono = false;
			StartCoroutine (ParentNullBolaPraia7());
		}
		[RPC]
		public virtual void DropBolaPraia8Network ()
		{
			BolaPraia8GO.transform.parent = null;
			BolaPraia8Rig.useGravity = true;
			BolaPraia8Rig.freezeRotation = false;
			BolaPraia8Rig.constraints = RigidbodyConstraints.None;
			BolaPraia8Rig.velocity = DropObject.transform.forward * 5f;
			BallsCheckStatusPractice.BolaPraia8TemDono = false;
			StartCoroutine (ParentNullBolaPraia8());
		}
	// Função de realmente bola está na mao
		// Bola praia
			[RPC]
			public virtual IEnumerator TakeBolaPraiaNetwork ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraiaGO.transform.parent = MaoDireita;
				ParentBolaPraia();
				BolaPraiaRig.drag = 0.5f;
				
				BolaPraiaGO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraiaGO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraiaGO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraiaRig.useGravity = false;
				BolaPraiaRig.freezeRotation = true;
				BolaPraiaRig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraiaGO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraiaGO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia2Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia2GO.transform.parent = MaoDireita;
				ParentBolaPraia2();
				BolaPraia2Rig.drag = 0.5f;
				
				BolaPraia2GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia2GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia2GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia2Rig.useGravity = false;
				BolaPraia2Rig.freezeRotation = true;
				BolaPraia2Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia2GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia2GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia3Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia3GO.transform.parent = MaoDireita;
				ParentBolaPraia3();
				BolaPraia3Rig.drag = 0.5f;
				
				BolaPraia3GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia3GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia3GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia3Rig.useGravity = false;
				BolaPraia3Rig.freezeRotation = true;
				BolaPraia3Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia3GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia3GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia4Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia4GO.transform.parent = MaoDireita;
				ParentBolaPraia4();
				BolaPraia4Rig.drag = 0.5f;
				
				BolaPraia4GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia4GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia4GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia4Rig.useGravity = false;
				BolaPraia4Rig.freezeRotation = true;
				BolaPraia4Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia4GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia4GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia5Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia5GO.transform.parent = MaoDireita;
				ParentBolaPraia5();
				BolaPraia5Rig.drag = 0.5f;
				
				BolaPraia5GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia5GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia5GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia5Rig.useGravity = false;
				BolaPraia5Rig.freezeRotation = true;
				BolaPraia5Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia5GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia5GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia6Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia6GO.transform.parent = MaoDireita;
				ParentBolaPraia6();
				BolaPraia6Rig.drag = 0.5f;
				
				BolaPraia6GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia6GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia6GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia6Rig.useGravity = false;
				BolaPraia6Rig.freezeRotation = true;
				BolaPraia6Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia6GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia6GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia7Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia7GO.transform.parent = MaoDireita;
				ParentBolaPraia7();
				BolaPraia7Rig.drag = 0.5f;
				
				BolaPraia7GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia7GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia7GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia7Rig.useGravity = false;
				BolaPraia7Rig.freezeRotation = true;
				BolaPraia7Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia7GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia7GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}

			[RPC]
			public virtual IEnumerator TakeBolaPraia8Network ()
			{
				// Animation C_PASS_PASTW
					Player2AnimationsIA.AnimationEstado = 24;

				BolaPraia8GO.transform.parent = MaoDireita;
				ParentBolaPraia8();
				BolaPraia8Rig.drag = 0.5f;
				
				BolaPraia8GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f);
				var PaqueraRotTemE = BolaPraia8GO.transform.localRotation;
				var PaquerarotationVector = PaqueraRotTemE.eulerAngles;
				PaquerarotationVector.y = 0;
				PaquerarotationVector.z = 0;
				PaquerarotationVector.x = 0;
				PaqueraRotTemE.eulerAngles = PaquerarotationVector;
				BolaPraia8GO.transform.localRotation = PaqueraRotTemE;
				
				BolaPraia8Rig.useGravity = false;
				BolaPraia8Rig.freezeRotation = true;
				BolaPraia8Rig.constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezePositionX; 
				
				while (BolaPraia8GO.transform.parent == MaoDireita) // Até que a Bola esteja pega
				{
					BolaPraia8GO.transform.localPosition = new Vector3(0.003f,0.199f,0.335f); // Troll pro Goleiro nao poder mover a bola que ele nao tele segurando
					yield return null;
				}
				
				yield break; // finaliza corotina
			}
	// Função de Lancar a Bola
		// BolaPraia
			[RPC]
			public virtual void ThrowBolaPraiaNetwork ()
			{
				BolaPraiaRig.freezeRotation = false;
				BolaPraiaRig.constraints = RigidbodyConstraints.None;

				BolaPraiaRig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia = true;
				BallsCheckStatusPractice.BolaPraiaTemDono = false;
				StartCoroutine (ParentNullBolaPraia());
				BolaPraiaRig.useGravity = true;
				PegouBolaPraia = false;
				BolaPraiaGO.transform.parent = null;
			}

		// BolaPraia2
			[RPC]
			public virtual void ThrowBolaPraia2Network ()
			{
				BolaPraia2Rig.freezeRotation = false;
				BolaPraia2Rig.constraints = RigidbodyConstraints.None;

				BolaPraia2Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia2 = true;
				BallsCheckStatusPractice.BolaPraia2TemDono = false;
				StartCoroutine (ParentNullBolaPraia2());
				BolaPraia2Rig.useGravity = true;
				PegouBolaPraia2 = false;
				BolaPraia2GO.transform.parent = null;
			}

		// BolaPraia3
			[RPC]
			public virtual void ThrowBolaPraia3Network ()
			{
				BolaPraia3Rig.freezeRotation = false;
				BolaPraia3Rig.constraints = RigidbodyConstraints.None;

				BolaPraia3Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia3 = true;
				BallsCheckStatusPractice.BolaPraia3TemDono = false;
				StartCoroutine (ParentNullBolaPraia3());
				BolaPraia3Rig.useGravity = true;
				PegouBolaPraia3 = false;
				BolaPraia3GO.transform.parent = null;
			}
		// BolaPraia4
			[RPC]
			public virtual void ThrowBolaPraia4Network ()
			{
				BolaPraia4Rig.freezeRotation = false;
				BolaPraia4Rig.constraints = RigidbodyConstraints.None;

				BolaPraia4Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia4 = true;
				BallsCheckStatusPractice.BolaPraia4TemDono = false;
				StartCoroutine (ParentNullBolaPraia4());
				BolaPraia4Rig.useGravity = true;
				PegouBolaPraia4 = false;
				BolaPraia4GO.transform.parent = null;
			}
		// BolaPraia5
			[RPC]
			public virtual void ThrowBolaPraia5Network ()
			{
				BolaPraia5Rig.freezeRotation = false;
				BolaPraia5Rig.constraints = RigidbodyConstraints.None;

				BolaPraia5Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia5 = true;
				BallsCheckStatusPractice.BolaPraia5TemDono = false;
				StartCoroutine (ParentNullBolaPraia5());
				BolaPraia5Rig.useGravity = true;
				PegouBolaPraia5 = false;
				BolaPraia5GO.transform.parent = null;
			}
		// BolaPraia6
			[RPC]
			public virtual void ThrowBolaPraia6Network ()
			{
				BolaPraia6Rig.freezeRotation = false;
				BolaPraia6Rig.constraints = RigidbodyConstraints.None;

				BolaPraia6Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia6 = true;
				BallsCheckStatusPractice.BolaPraia6TemDono = false;
				StartCoroutine (ParentNullBolaPraia6());
				BolaPraia6Rig.useGravity = true;
				PegouBolaPraia6 = false;
				BolaPraia6GO.transform.parent = null;
			}
		// BolaPraia7
			[RPC]
			public virtual void ThrowBolaPraia7Network ()
			{
				BolaPraia7Rig.freezeRotation = false;
				BolaPraia7Rig.constraints = RigidbodyConstraints.None;

				BolaPraia7Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia7 = true;
				BallsCheckStatusPractice.BolaPraia7TemDono = false;
				StartCoroutine (ParentNullBolaPraia7());
				BolaPraia7Rig.useGravity = true;
				PegouBolaPraia7 = false;
				BolaPraia7GO.transform.parent = null;
			}
		// BolaPraia8
			[RPC]
			public virtual void ThrowBolaPraia8Network ()
			{
				BolaPraia8Rig.freezeRotation = false;
				BolaPraia8Rig.constraints = RigidbodyConstraints.None;

				BolaPraia8Rig.velocity = MaoDireitaLanca.transform.forward*((StaminaP2.AtualStamina*10/100)+20); // novo metodo de lançar velocidade 1
				
				BallsCheckStatusPractice.Player2ThrowedBolaPraia8 = true;
				BallsCheckStatusPractice.BolaPraia8TemDono = false;
				StartCoroutine (ParentNullBolaPraia8());
				BolaPraia8Rig.useGravity = true;
				PegouBolaPraia8 = false;
				BolaPraia8GO.transform.parent = null;
			}
}
