/*
 * Reports ball hits to the offline game controller through trigger contacts. While CheckContact is
 * true, entering a target object writes that target's number (1 to 5) to
 * GameOffLineControl.HitObject, and entering the river or arena colliders writes 0. Either way it
 * also raises BackupHitObject and UpdatePoints on the controller found at Start. A coroutine then
 * clears CheckContact about 0.01 s later, so each contact window yields one report until other
 * code re-enables it. Target hits also play one of three attack clips chosen at random;
 * PlayAudioOneTime allows one clip per hit, and MyCorountine clears it after a further second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BallBattleBashStatus : MonoBehaviour
{
	/// <summary>
	/// Gates all reporting: OnTriggerEnter ignores every contact while this is false, and both
	/// coroutines set it false, so something else must set it true before the next hit counts.
	/// </summary>
	public bool CheckContact;
	public GameObject GameControlOfflineGO;
	public AudioSource PlayerAudioSource;
	public AudioClip AttackSound1;
	public AudioClip AttackSound2;
	public AudioClip AttackSound3;
	/// <summary>
	/// Latch that allows one attack clip per hit: the first target contact sets it, and
	/// MyCorountine clears it about 1.01 s later.
	/// </summary>
	public bool PlayAudioOneTime;
	/// <summary>
	/// Holds 0, 1 or 2 and selects AttackSound1, AttackSound2 or AttackSound3.
	/// </summary>
	public int RandomAudio;
	
	public virtual void  Start (){
		
		// The lookup by name runs once here, and every counted contact in OnTriggerEnter
		// dereferences the result.
		GameControlOfflineGO = GameObject.Find("GameControlOffline");
		
		// The integer overload excludes the maximum, so the range (0,3) yields only 0, 1 or 2, one
		// for each clip branch.
		RandomAudio = Random.RandomRange(0,3);
		
		
		
	}
	
	/// <summary>
	/// Contacts that arrive within the 0.01 s before the coroutine clears CheckContact still pass
	/// the gate, and each overwrites HitObject, so the last write wins.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider Col   ){
		if(CheckContact == true){
			
			if(Col.gameObject.name == "BonecoPancada"){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 1;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				// Started by its string name, so renaming MyCorountine must be mirrored here.
				StartCoroutine("MyCorountine");
				
				if(PlayAudioOneTime == false){
					
					PlayAudioOneTime = true;
					
					
					// Only one of these three checks can match because RandomAudio is always 0, 1
					// or 2.
					if(RandomAudio == 0){
						
						PlayerAudioSource.PlayOneShot(AttackSound1);
					}
					
					if(RandomAudio == 1){
						
						PlayerAudioSource.PlayOneShot(AttackSound2);
					}
					
					if(RandomAudio == 2){
						
						PlayerAudioSource.PlayOneShot(AttackSound3);
					}
					
					
				}
				
			}
			
			
			// The next four branches repeat the first with HitObject 2 to 5; names are compared
			// exactly, so an object with any other name matches none of them.
			if(Col.gameObject.name == "BonecoPancada2"){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 2;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				StartCoroutine("MyCorountine");
				
				if(PlayAudioOneTime == false){
					
					PlayAudioOneTime = true;
					
					
					if(RandomAudio == 0){
						
						PlayerAudioSource.PlayOneShot(AttackSound1);
					}
					
					if(RandomAudio == 1){
						
						PlayerAudioSource.PlayOneShot(AttackSound2);
					}
					
					if(RandomAudio == 2){
						
						PlayerAudioSource.PlayOneShot(AttackSound3);
					}
					
					
				}
				
			}
			
			if(Col.gameObject.name == "BonecoPancada3"){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 3;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				StartCoroutine("MyCorountine");
				
				if(PlayAudioOneTime == false){
					
					PlayAudioOneTime = true;
					
					
					if(RandomAudio == 0){
						
						PlayerAudioSource.PlayOneShot(AttackSound1);
					}
					
					if(RandomAudio == 1){
						
						PlayerAudioSource.PlayOneShot(AttackSound2);
					}
					
					if(RandomAudio == 2){
						
						PlayerAudioSource.PlayOneShot(AttackSound3);
					}
					
					
				}
				
			}
			
			if(Col.gameObject.name == "BonecoPancada4"){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 4;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				StartCoroutine("MyCorountine");
				
				if(PlayAudioOneTime == false){
					
					PlayAudioOneTime = true;
					
					
					if(RandomAudio == 0){
						
						PlayerAudioSource.PlayOneShot(AttackSound1);
					}
					
					if(RandomAudio == 1){
						
						PlayerAudioSource.PlayOneShot(AttackSound2);
					}
					
					if(RandomAudio == 2){
						
						PlayerAudioSource.PlayOneShot(AttackSound3);
					}
					
					
				}
				
			}
			
			if(Col.gameObject.name == "BonecoPancada5"){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 5;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				StartCoroutine("MyCorountine");
				
				if(PlayAudioOneTime == false){
					
					PlayAudioOneTime = true;
					
					
					if(RandomAudio == 0){
						
						PlayerAudioSource.PlayOneShot(AttackSound1);
					}
					
					if(RandomAudio == 1){
						
						PlayerAudioSource.PlayOneShot(AttackSound2);
					}
					
					if(RandomAudio == 2){
						
						PlayerAudioSource.PlayOneShot(AttackSound3);
					}
					
					
				}
				
			}
			
			// Contact with the river or arena colliders reports 0 and only closes the contact
			// window; no clip plays and PlayAudioOneTime is left unchanged.
			if(Col.gameObject.name == "Rio" || Col.gameObject.name == "FightArenaRound0" || Col.gameObject.name == "CollidersArena" || Col.gameObject.name == "Colliders" ){
				
				GameControlOfflineGO.GetComponent<GameOffLineControl>().HitObject = 0;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().BackupHitObject = true;
				GameControlOfflineGO.GetComponent<GameOffLineControl>().UpdatePoints = true;
				
				StartCoroutine("MyCorountine2");
				
				
				
			}
			
		}
	}
	
	/// <summary>
	/// Clears CheckContact after a short delay without touching the audio state.
	/// </summary>
	public virtual IEnumerator  MyCorountine2 () {
		yield return new WaitForSeconds(0.01f);
		
		CheckContact = false;
		
	}
	
	
	/// <summary>
	/// Example trace: a hit at t=0 re-rolls the next clip and closes the contact window at about
	/// 0.01 s, then allows audio again at about 1.01 s.
	/// </summary>
	public virtual IEnumerator  MyCorountine (){
		yield return new WaitForSeconds(0.01f);
		
		RandomAudio = Random.RandomRange(0,3);
		
		CheckContact = false;
		
		yield return new WaitForSeconds(1f);
		
		PlayAudioOneTime = false;
	}
	
	
	
	public virtual void  Main (){}
}
