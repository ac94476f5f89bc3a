/*
 * Tracks player 4's health in the shared static AtualLife, tints the player's material by health
 * band, and runs a timed death sequence. FixedUpdate watches the static ContactAnim1 and
 * ContactAnim2 flags, which are set outside this file. When one is set, it switches
 * Player4Animations to hit state 11 or 12 and starts MyAnim. On the server, MyAnim scales the life
 * bar and pushes the value to other peers through the MyAtualLife RPC, then clears the flags over
 * 2.5 s. At zero life, Dead starts the TimeExit countdown: below 0 the goodbye effect runs once,
 * and below -1 the body tips and rises until MyDeadEffect destroys the object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LifeP4 : MonoBehaviour
{

	public NetworkView NetView;

	public Renderer ThisMaterial; 
	public Texture GreenColor;
	public Texture YellowColor;
	public Texture RedColor;
	public Animator PlayerAnimator;

	public AudioSource ThisAudioSource;
	public AudioClip HitObjectSound;
	public AudioClip DeadSound;
	public AudioClip GoodbyeSound;	
	public bool PlayAudioOneTime = false;

	public Transform LifeBar;
	public Transform MyCamera;

	public float MaxLife = 100;
	[System.NonSerialized]
	public static float	AtualLife = 100;

	[System.NonSerialized]
	public static bool		ContactAnim1 = false;
	[System.NonSerialized]
	public static bool		ContactAnim2 = false;
	[System.NonSerialized]
	public static bool		Respaw = false;

	public Transform MaoDireita;
	public Transform Lanca;

	public GameObject PeitoGO;
	public GameObject BracoDireitoGO;
	public GameObject BracoEsquerdoGO;
	public GameObject HeadGO;
	public GameObject JetPackGO;

	public GameObject MyOnlineNameGO;

	public bool Dead = false;
	public bool CallDeadEffect = false;
	float RotateDeadSpeed = 80;
	float MoveDeadSpeed = 1;
	public float TimeExit = 2;	
	public GameObject GameControlOnlineGO;
	
	public void Start () 
	{
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		NetView = GetComponent<NetworkView>();
		ThisAudioSource = (AudioSource)GetComponent(typeof(AudioSource));

		RotateDeadSpeed = 80;
		MoveDeadSpeed = 1;
		Respaw = false;
		ContactAnim1 = false;
		ContactAnim2 = false;

		MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
		AtualLife = 100;
	}

	public void FixedUpdate() 
	{
		// Bands are 61 to 100 green, 41 to 60 yellow, and 40 or below red. For example, 50 selects
		// yellow. A value above 100 matches no band and keeps the current texture.
		if(AtualLife <= 100 && AtualLife > 60)
		{
			ThisMaterial.material.mainTexture = GreenColor;
		}
		
		if(AtualLife <= 60 && AtualLife > 40)
		{
			ThisMaterial.material.mainTexture = YellowColor;
		}
		
		if(AtualLife <= 40)
		{
			ThisMaterial.material.mainTexture = RedColor;
		}
				
		LifeBar.transform.LookAt(MyCamera);


		// PlayAudioOneTime makes a single contact start only one MyAnim. It stays set until MyAnim
		// clears it 2.5 s later.
		if(ContactAnim1 && Player4Animations.AnimationEstado != 11 && !PlayAudioOneTime){
			Player4Animations.AnimationEstado = 11;
			PlayAudioOneTime = true;
			StartCoroutine(MyAnim());
		}		
		
		if(ContactAnim2 && Player4Animations.AnimationEstado != 12 && !PlayAudioOneTime){
			Player4Animations.AnimationEstado = 12;
			PlayAudioOneTime = true;
			StartCoroutine(MyAnim());
		}

		if(AtualLife <=  0)
		{
			AtualLife = 0;
			Dead = true;			
		}
		
		if(Dead)
		{
			// TimeExit starts at 2 and drops by the fixed step. At 0.02 s per step it passes 0
			// after about 100 steps and -1 after about 150, which staggers the stages below.
			TimeExit = TimeExit - Time.fixedDeltaTime;
			Player4Movement.IsDead = true;
			OnlineEndGameFA.Player4Dead = true;
			LifeBar.transform.active = false;
		}

		if(GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded == true){
			LifeBar.transform.active = false;	
		}
		if(OnlineEndGameFA.EndGame == true){
			LifeBar.transform.active = false;	
		} 
		
		if(Dead == true && TimeExit < -1){
			MyOnlineNameGO.SetActive(false);
			// eulerAngles.x is reported in 0 to 360. The tilt grows by RotateDeadSpeed degrees per
			// second until it reaches 90.
			if(transform.rotation.eulerAngles.x < 90)
			{
				var AtualEuler = transform.rotation.eulerAngles.x + RotateDeadSpeed * Time.fixedDeltaTime;
				var q = transform.rotation;
				
				var e = q.eulerAngles;
				e.x = AtualEuler;
				q.eulerAngles = e;
				transform.rotation = q;
			}
			transform.Translate(0,MoveDeadSpeed * Time.fixedDeltaTime,0);
		}
		
		if(Dead == true && TimeExit < 0)
		{
			// Volume falls by 0.2 per second, so a full volume of 1 reaches 0 after about 5 s.
			ThisAudioSource.volume = ThisAudioSource.volume - 0.2f * Time.fixedDeltaTime;
		} 

		if(Dead == true && CallDeadEffect == false && TimeExit < 0)
		{	
			ThisAudioSource.PlayOneShot(GoodbyeSound);
			PlayerAnimator.SetTrigger("FADead");
			var components = GetComponents(typeof(Component));
			foreach (var component in components)
			{
				// This script, the animator, the audio source, the transform, the mesh filter and
				// the network view are kept so the tipping, sound and coroutine can continue.
				// Every other component is destroyed.
				if(!(component is MeshFilter) && !(component is LifeP4) && !(component is NetworkView) && !(component is Transform)
				&& !(component is Animator) && !(component is AudioSource))
				{
					Destroy(component);
				}
			}

			StartCoroutine(MyDeadEffect());
			CallDeadEffect = true;
		}
	}

	[RPC]
	public void MyAtualLife(float NewAtualLife) 
	{
		// Only clients apply the received value. The server's own bar is scaled in MyAnim.
		if(Network.isClient){
			AtualLife = NewAtualLife;
		
			// The bar's x scale is the life fraction, for example 50 / 100 gives 0.5.
			var CalcLife = NewAtualLife / MaxLife;
		
			var ThisAtualSLife = LifeBar.transform.localScale;
			ThisAtualSLife.x = CalcLife;
			LifeBar.transform.localScale = ThisAtualSLife;	
		}
	}

	public IEnumerator MyAnim()
	{
		if(Network.isServer){
			var CalcLife = AtualLife / MaxLife;
			
			var ThisAtualLife = LifeBar.transform.localScale;
			ThisAtualLife.x =  CalcLife;
			LifeBar.transform.localScale = ThisAtualLife;
			NetView.RPC("MyAtualLife", RPCMode.Others, AtualLife);
		}
			// A client calls MyAtualLife with its own current value, so it rescales its bar
			// without sending anything.
			if(Network.isClient){
			MyAtualLife(AtualLife);
		}	
	
		if(AtualLife > 0)
			ThisAudioSource.PlayOneShot(HitObjectSound);
			
		if(AtualLife <= 0)
			ThisAudioSource.PlayOneShot(DeadSound);			

		VoiceSoundsP4.EnableDefenseSoundGO = true;

		// Timeline: contact flags clear at 1 s, Respaw at 2 s, and PlayAudioOneTime at 2.5 s,
		// which reopens hit handling.
		yield return new WaitForSeconds(1);
		ContactAnim1 = false;
		ContactAnim2 = false;

		yield return new WaitForSeconds(1);
		Respaw = false;
		
		yield return new WaitForSeconds(0.5f);		
		PlayAudioOneTime = false;
	}
	
	public IEnumerator MyDeadEffect()
	{		
		// After 1.5 s the rise speeds up from 1 to 25 and the tilt slows from 80 to 15 degrees per
		// second. After 5 s more the camera scripts are flagged, and 0.1 s later the object is
		// destroyed.
		JetPackGO.SetActive(true);
		yield return new WaitForSeconds(1.5f);
		MoveDeadSpeed = 25;
		RotateDeadSpeed = 15;
	
		yield return new WaitForSeconds(5);
		CameraLookTest.PlayerDead = true;
		CAFCamera.PlayerDead = true;
		yield return new WaitForSeconds(0.1f);
		Destroy(gameObject);
	}
}
