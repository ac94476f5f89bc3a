/*
 * Holds a character's health in the static AtualLife, draws it as a bar turned toward the main
 * camera, and plays the hit and death sequences. In each FixedUpdate, a set ContactAnim1 or
 * ContactAnim2 flag switches Player3AnimationsIA to damage state 11 or 12 and starts MyAnim, which
 * rescales and recolours the bar and then clears the flags after a delay. Once life hits zero,
 * TimeExit counts down, most components are stripped, and MyDeadEffect runs until it destroys the
 * object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class LifeP3IA : MonoBehaviour {
	
	public Renderer ThisMaterial;
	public Texture GreenColor;
	public Texture YellowColor;
	public Texture RedColor;
	public Animator PlayerAnimator;
	
		public AudioSource ThisAudioSource;
		public int hitSoundRandom;
		public  AudioClip HitObjectSound1;
		public  AudioClip HitObjectSound2;
		public  AudioClip HitObjectSound3;
		public  AudioClip HitObjectSound4;
		public  AudioClip DeadSound;
		public  AudioClip GoodbyeSound;
		public  bool PlayAudioOneTime;
		
		
        public  Transform LifeBar;
		public  Transform MyCamera;
		public float MaxLife = 100; //Limite Máximo de Vida
 		[System.NonSerialized]
		public  static float AtualLife = 100; //Vida Real
		
		//Penas
		[System.NonSerialized]
		public  static bool ContactAnim1;
		[System.NonSerialized]
		public  static bool ContactAnim2;
		[System.NonSerialized]
		public  static bool Respaw;
		public  Transform MaoDireita;
		public  Transform Lanca;

        //	Objetos do Player
       public  GameObject PeitoGO;
       public  GameObject BracoDireitoGO;
       public  GameObject BracoEsquerdoGO;
       public  GameObject HeadGO;
	 	public GameObject JetPackGO;

		public bool Dead;
	    public  bool CallDeadEffect;
	    private float RotateDeadSpeed = 80;
	    private float MoveDeadSpeed = 1;
		public  float TimeExit = 2;
 		public  GameObject GameControlOfflineGO;
 		
		public virtual void Start () {
		
		GameControlOfflineGO = GameObject.Find("GameControlOffline");
	
		ThisMaterial.material.mainTexture = GreenColor;
		
		ThisAudioSource = (AudioSource) GetComponent(typeof(AudioSource));
	
		RotateDeadSpeed = 80;
	    MoveDeadSpeed = 1;
		Respaw = false;
		ContactAnim1 = false;
		ContactAnim2 = false;
		MyCamera = ((GameObject)GameObject.FindGameObjectWithTag("MainCamera")).transform;
		AtualLife = 100;
		}
		
	
public virtual void FixedUpdate  () {
 
          LifeBar.transform.LookAt(MyCamera);
		 // PlayAudioOneTime is only cleared at the end of MyAnim, about 2.5 seconds on, so contact
		 // in that time triggers no new reaction.
		 if(((bool)ContactAnim1)&&Player3AnimationsIA.AnimationEstado!=(11)&&!(bool)PlayAudioOneTime){
			 
		 			Player3AnimationsIA.AnimationEstado = 11; //Dano1 //Apanhando
					PlayAudioOneTime = true;
					StartCoroutine(MyAnim());
					}
		 if(((bool)ContactAnim2)&&Player3AnimationsIA.AnimationEstado!=(12)&&!(bool)PlayAudioOneTime){
					   
			 			Player3AnimationsIA.AnimationEstado = 12; //Dano2 //Apanhando
			 			PlayAudioOneTime = true;
						StartCoroutine(MyAnim());
						}
					//-----------------------------------------------------------------------
						
	
	//	 //Controler dead--------------------------------------
	 		if(AtualLife<=0){
	        AtualLife = 0;
			Dead = true;
	  		}
	 
	 		if(Dead==true){
		 	// TimeExit begins at 2, so the volume fade and death effect start roughly 2 seconds
		 	// after death and the tumble roughly 3 seconds after.
		 	TimeExit-=Time.fixedDeltaTime;
			Player3MovementIA.IsDead = true;
			OnlineEndGameFA.Player3Dead = true;
			LifeBar.transform.active = false;
				
		 		}
	 		if((bool)GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)LifeBar.transform.active  = false;
	

	 	// Tilts the x angle by RotateDeadSpeed degrees per second until it reads 90 or more, and
	 	// moves along the local up axis; both speeds are changed by MyDeadEffect.
	 	if(Dead==true&&TimeExit<-1){
	 		
	 			if(transform.rotation.eulerAngles.x < 90){
				var deadRotation = transform.rotation;
				var deadEuler = deadRotation.eulerAngles;
				deadEuler.x = transform.rotation.eulerAngles.x + (RotateDeadSpeed*Time.fixedDeltaTime);
				deadRotation.eulerAngles = deadEuler;
				transform.rotation = deadRotation;
				}
	 			transform.Translate(0,MoveDeadSpeed*Time.fixedDeltaTime,0);
	 		}
	 			
	 		if(Dead==true&&TimeExit<0){
			ThisAudioSource.volume -= 0.2f*Time.fixedDeltaTime;
	 		}
	  	// CallDeadEffect limits this to one run. It destroys all components apart from the mesh
	  	// filter, this script, the transform, the animator and the audio source.
	  	if(Dead==true&&CallDeadEffect==false&&TimeExit<0){
	 		
			ThisAudioSource.PlayOneShot(GoodbyeSound);
			PlayerAnimator.SetTrigger("FADead");
			 var obj = gameObject.GetComponents(typeof(Component));
				foreach (Component uaa in obj) {
	                
					if(!(uaa is MeshFilter)&&!(uaa is LifeP3IA)&&!(uaa is Transform)&&!(uaa is Animator)&&!(uaa is AudioSource)){
	 
					Destroy(uaa);
				}
				
				}
			StartCoroutine(MyDeadEffect());
			CallDeadEffect = true;
	 		
	  		}		
					
		}
	
	// Normal Damage
	public virtual  IEnumerator  MyAnim () {
	 
		 	
				 // The bar's x scale is the life fraction; for example, 30 of 100 gives 0.3.
				 var HAplication = AtualLife/MaxLife;
				 var newEscala = LifeBar.transform.localScale;
				 newEscala.x = HAplication;
				 LifeBar.transform.localScale = newEscala;
				if(AtualLife>0){
				// With integer arguments Random.Range never returns 4, so the result is 0 to 3,
				// one per hit clip.
				hitSoundRandom = (int)UnityEngine.Random.Range(0,4);
				
						if(hitSoundRandom==0)ThisAudioSource.PlayOneShot(HitObjectSound1);
						if(hitSoundRandom==1)ThisAudioSource.PlayOneShot(HitObjectSound2);
						if(hitSoundRandom==2)ThisAudioSource.PlayOneShot(HitObjectSound3);
						if(hitSoundRandom==3)ThisAudioSource.PlayOneShot(HitObjectSound4);
		 		}
		 		if(AtualLife<=0)ThisAudioSource.PlayOneShot(DeadSound);
				
			// Above 60 is green, 41 to 60 is yellow, and 40 or below is red; life above 100 leaves
			// the texture unchanged.
			if(AtualLife<=100&&AtualLife>60) ThisMaterial.material.mainTexture = GreenColor; //Verde
			if(AtualLife<=60&&AtualLife>40) ThisMaterial.material.mainTexture = YellowColor; //Amarelo
			if(AtualLife<=40) ThisMaterial.material.mainTexture = RedColor; //Vermelho
		 		
	   	// The contact flags reset after 1 second, Respaw after 2 seconds, and PlayAudioOneTime
	   	// after 2.5 seconds.
	   	yield return new WaitForSeconds(1);
 		ContactAnim1 = false;
		ContactAnim2 = false;
		yield return new WaitForSeconds(1);
	   	Respaw = false;
	   	yield return new WaitForSeconds(0.5f);
        PlayAudioOneTime = false;
		}
		
		public virtual  IEnumerator  MyDeadEffect () {
		
	 	JetPackGO.SetActive(true);
		// After 1.5 seconds the upward speed rises from 1 to 25 units per second and the pitch
		// rate drops from 80 to 15 degrees per second; 5 seconds later both camera scripts get the
		// dead flag.
		yield return new WaitForSeconds(1.5f);
		MoveDeadSpeed = 25;
		RotateDeadSpeed = 15;
		yield return new WaitForSeconds(5);
		CameraLookTest.PlayerDead = true;
		CAFCamera.PlayerDead = true;
		yield return new WaitForSeconds(0.1f);
	 	Destroy(((GameObject)gameObject));
		
		}
}
