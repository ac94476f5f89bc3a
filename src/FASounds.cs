/*
 * Drives a scene's music through its phases: a pre-intro track, an intro track once the game is
 * started, a battle track that speeds up as the round nears its end, and a finish track. Start
 * runs as a coroutine. It finds the four music objects by name and attaches them to the main
 * camera. It then polls a game-control component each frame: the offline one in the "BattleBash"
 * scene, or the online one in the multiplayer scenes. StartGame only sets a flag that the waiting
 * coroutine reads, and in online play CheckEndGame runs alongside Start to handle the round's end.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FASounds : MonoBehaviour
{
	//fight
	public AudioSource MusicsBeforeIntroAudioSource;
    public AudioSource MusicsIntroAudioSource;
	public AudioSource MusicsBattleAudioSource;
	public AudioSource MusicsFinishSource;

	public GameObject MusicsBeforeIntroAudioSourceGO;
    public GameObject MusicsIntroAudioSourceGO;
	public GameObject MusicsBattleAudioSourceGO;
	public GameObject MusicsFinishAudioSourceGO;
	public Transform MyCamera;
		
	public AudioClip IntroMusic;
	public AudioClip BattleSound;
	
	public bool RoundDraw;
	public AudioClip DrawSound;
	
	public GameObject GameControlOnlineGO;
	public GameObject GameControlOfflineGO;
	
	/// <summary>
	/// Set by StartGame, or in the offline scene by the presence of an "AutomaticRestarted" object;
	/// Start waits on it before leaving the pre-intro music.
	/// </summary>
	public bool CallStartGame;
	
	public virtual void StartGame ()
	{
		CallStartGame = true;
	}
	
	/// <summary>
	/// Used as a second exit in the offline waits so that a round ending before a critical point
	/// does not leave the coroutine waiting on a flag that may never be set.
	/// </summary>
	private bool OffLineRoundEnded ()
	{
		return GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded;
	}
	
	/// <summary>
	/// Started by Start's online branch so the finish music plays when the online game ends, even
	/// while Start is still waiting on a critical-sound flag. On a draw the finish source is
	/// switched to the non-looping draw clip, and the 0.1 second wait comes before Play.
	/// </summary>
	public virtual IEnumerator CheckEndGame ()
	{
		while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
			yield return null;
	
		MusicsBattleAudioSource.Stop();
		
		if (RoundDraw) {
			MusicsFinishSource.loop = false;
			MusicsFinishSource.clip = DrawSound;
			yield return new WaitForSeconds(0.1f);
		}
		
		MusicsFinishSource.Play();
	}
	
	public virtual IEnumerator Start ()
	{
		if (Application.loadedLevelName == "BattleBashMultiPlayer" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer2" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer3" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer4" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer5" ) {
			GameControlOnlineGO = GameObject.Find("GameControlOnline");
		 }
		 
		if (Application.loadedLevelName == "BattleBash" ) {
			GameControlOfflineGO = GameObject.Find("GameControlOffline");			
		 }
	
		// Needs an object tagged MainCamera; the music objects are parented to it below at zero
		// local offset so they stay at the camera's position.
		MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
		
		MusicsBeforeIntroAudioSource = (AudioSource)GameObject.Find("MusicsBeforeIntro").GetComponent(typeof(AudioSource));
        MusicsIntroAudioSource = (AudioSource)GameObject.Find("MusicsIntro").GetComponent(typeof(AudioSource));
		MusicsBattleAudioSource = (AudioSource)GameObject.Find("MusicsBattle").GetComponent(typeof(AudioSource));
		MusicsFinishSource = (AudioSource)GameObject.Find("MusicsFinish").GetComponent(typeof(AudioSource));
		
		MusicsBeforeIntroAudioSourceGO = GameObject.Find("MusicsBeforeIntro");
		MusicsBeforeIntroAudioSourceGO.transform.parent = MyCamera;
		MusicsBeforeIntroAudioSourceGO.transform.localPosition = new Vector3(0, 0, 0);
		
		MusicsBattleAudioSourceGO = GameObject.Find("MusicsBattle");
		MusicsBattleAudioSourceGO.transform.parent = MyCamera;
		MusicsBattleAudioSourceGO.transform.localPosition = new Vector3(0, 0, 0);
		
        MusicsFinishAudioSourceGO = GameObject.Find("MusicsIntro");
        MusicsFinishAudioSourceGO.transform.parent = MyCamera;
        MusicsFinishAudioSourceGO.transform.localPosition = new Vector3(0, 0, 0);

        MusicsIntroAudioSourceGO = GameObject.Find("MusicsFinish");
        MusicsIntroAudioSourceGO.transform.parent = MyCamera;
        MusicsIntroAudioSourceGO.transform.localPosition = new Vector3(0, 0, 0);
		        
        // Pre-intro music starts in every scene; the scene-name checks below decide what follows
        // it.
        MusicsBeforeIntroAudioSource.Play();
		
		if (Application.loadedLevelName == "BattleBash" ) {
					
			// Skips the wait for StartGame when the round is an automatic restart.
			if (GameObject.Find("AutomaticRestarted"))
				CallStartGame = true;
	
			while (!CallStartGame)
	    		yield return null;
			
			MusicsBeforeIntroAudioSource.Stop();
						
			MusicsIntroAudioSource.Play();
			
			while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted)
					yield return null;
			
			MusicsIntroAudioSource.Stop();
			
			MusicsBattleAudioSource.Play();
			
			// Mode 0 speeds the music up on the control's critical-sound flags, while every other
			// mode speeds it up on the remaining round time.
			if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 0) {
				
					while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().CriticalSound && !OffLineRoundEnded())
						yield return null;
					
					// Raises pitch by 0.01 per frame; from a pitch of 1 it reaches 1.2 in about 20
					// frames, and the next ramp to 1.5 takes about 30 more.
					while (MusicsBattleAudioSource.pitch < 1.2f) {
						yield return null;
						MusicsBattleAudioSource.pitch+=0.01f;
					}
					
					while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().VeryCriticalSound && !OffLineRoundEnded())
						yield return null;
					
					while (MusicsBattleAudioSource.pitch < 1.5f) {
						yield return null;
						MusicsBattleAudioSource.pitch+=0.01f;
					}
			} else {
					// The pitch steps up at 30 and at 10 seconds left. At 1 second left it is
					// lowered by 0.01 per frame until it is no longer above 0, about 150 frames
					// from 1.5.
					while (GameControlOfflineGO.GetComponent<GameOffLineControl>().TimeRound > 30 && !OffLineRoundEnded())
							yield return null;
					
					while (MusicsBattleAudioSource.pitch < 1.2f) {
						yield return null;
						MusicsBattleAudioSource.pitch+=0.01f;
					}
					
					while (GameControlOfflineGO.GetComponent<GameOffLineControl>().TimeRound > 10 && !OffLineRoundEnded())
							yield return null;
					
					while (MusicsBattleAudioSource.pitch < 1.5f) {
						yield return null;
						MusicsBattleAudioSource.pitch+=0.01f;
					}
					
					while (GameControlOfflineGO.GetComponent<GameOffLineControl>().TimeRound > 1 && !OffLineRoundEnded())
							yield return null;
					
					while (MusicsBattleAudioSource.pitch > 0) {
						yield return null;
						MusicsBattleAudioSource.pitch-=0.01f;
					}
			}
					
			// The earlier waits can end early when the round ends, so this wait makes sure the
			// finish music starts only once the offline game is over.
			while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
					yield return null;
			
			MusicsBattleAudioSource.Stop();
			MusicsFinishSource.Play();	
		}
		
		if (Application.loadedLevelName == "BattleBashMultiPlayer" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer2" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer3" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer4" ||
		    Application.loadedLevelName == "BattleBashMultiPlayer5" ) {
			
			// The online waits below check no end condition, so CheckEndGame is started first to
			// cover the end of the game.
			while (!CallStartGame)
	    		yield return null;
			
			StartCoroutine( CheckEndGame() );
			
			MusicsBeforeIntroAudioSource.Stop();
			MusicsIntroAudioSource.Play();
			
			while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted)
					yield return null;
			
			MusicsIntroAudioSource.Stop();
			MusicsBattleAudioSource.Play();
			
			while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().CriticalSound)
				yield return null;
			
			while (MusicsBattleAudioSource.pitch < 1.2f) {
				yield return null;
				MusicsBattleAudioSource.pitch+=0.01f;
			}
			
			while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().VeryCriticalSound)
				yield return null;
			
			while (MusicsBattleAudioSource.pitch < 1.5f) {
				yield return null;
				MusicsBattleAudioSource.pitch+=0.01f;
			}
			
			while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
					yield return null;
					
			MusicsBattleAudioSource.Stop();
			MusicsFinishSource.Play();	
		}
	}
}
