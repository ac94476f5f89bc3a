/*
 * Shows a timed loading screen and then loads the round scene chosen by the static SceneNumber.
 * The Start coroutine fires the ninja "Walking" trigger, waits a delay based on the network role,
 * fades out, waits again and loads the scene. Update spins the three icon objects every frame. It
 * also plays a looping pulse on CarregandoGO, the logo and the icons, paced by the Effect
 * countdown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadingScreen6 : MonoBehaviour
{
	/// <summary>
	/// Static and shared across instances and scene loads; whatever sets it must do so before this
	/// screen starts. Only 0 to 5 lead to a load, and any other value leaves the screen showing.
	/// </summary>
	public static int SceneNumber;
	
	public AsyncOperation async;
	public Animator NinjaAnimation;
	public GameObject CarregandoGO;
	public GameObject FightArenaLogoGO;
	
	//EFEITO TEXTO CARREGANDO
	public float Effect = 2;
	
	public GameObject FacebookGO, YoutubeGO, TwitterGO;
	
	public Animator FadeEffect;
	
	// Use this for initialization
	public IEnumerator Start ()
	{
		NinjaAnimation.SetTrigger ("Walking");
		
		// The server path takes 6 s in total (4.5 s, fade, 1.5 s) and the client path takes 5 s.
		// With neither flag set, no wait runs and the load happens at once.
		if (Network.isServer) {
			
			yield return new WaitForSeconds (4.5f);
			
			FadeEffect.SetTrigger ("FadeOut");
			
			yield return new WaitForSeconds (1.5f);
			
		}
		
		if (Network.isClient) {
			
			yield return new WaitForSeconds (3.5f);
			
			FadeEffect.SetTrigger ("FadeOut");
			
			yield return new WaitForSeconds (1.5f);
			
		}
		
		
		// Value 0 opens this screen's own round-0 scene, while 1 to 5 open the arena rounds.
		if (SceneNumber == 0) {
			
			Application.LoadLevel ("BomberChallengeRound0");
			
		}
		
		if (SceneNumber == 1) {
			
			Application.LoadLevel ("FightArenaRound1");
			
		}
		
		if (SceneNumber == 2) {
			
			Application.LoadLevel ("FightArenaRound2");
			
		}
		
		if (SceneNumber == 3) {
			
			Application.LoadLevel ("FightArenaRound3");
			
		}
		
		if (SceneNumber == 4) {
			
			Application.LoadLevel ("FightArenaRound4");
			
		}
		
		if (SceneNumber == 5) {
			
			Application.LoadLevel ("FightArenaRound5");
			
		}
		
		
		
	}
	
	// Update is called once per frame
	
	public void Update ()
	{
		
		// Each icon is turned about y by 50 times the fixed timestep per Update call. Because the
		// step is fixed rather than the frame time, faster frame rates spin them faster.
		Vector3 facebookAngles = FacebookGO.transform.rotation.eulerAngles;
		facebookAngles.y = facebookAngles.y - 50 * Time.fixedDeltaTime;
		FacebookGO.transform.rotation = Quaternion.Euler (facebookAngles);
		
		Vector3 youtubeAngles = YoutubeGO.transform.rotation.eulerAngles;
		youtubeAngles.y = youtubeAngles.y - 50 * Time.fixedDeltaTime;
		YoutubeGO.transform.rotation = Quaternion.Euler (youtubeAngles);
		
		Vector3 twitterAngles = TwitterGO.transform.rotation.eulerAngles;
		twitterAngles.y = twitterAngles.y - 50 * Time.fixedDeltaTime;
		TwitterGO.transform.rotation = Quaternion.Euler (twitterAngles);
		
		//------
		
		Effect -= Time.deltaTime;
		
		// Effect falls from 2 by real elapsed time and is reset to 2 once it goes below 1.5, so
		// each pulse lasts about half a second. Right after a reset Effect equals 2, which matches
		// neither branch below, so nothing moves on that frame.
		if (Effect < 1.5f) {
			
			Effect = 2;
			
		}
		
		// The first quarter second (Effect above 1.75) enlarges CarregandoGO and turns it about z,
		// lifts the logo, and moves the icons outward: the first left, the second up, the third
		// right. At a fixed timestep of 0.02, for instance, the scale grows by 0.004 per call.
		if (Effect > 1.75f && Effect < 2) {
			
			Vector3 carregandoScale = CarregandoGO.transform.localScale;
			carregandoScale.x = carregandoScale.x + 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = carregandoScale;
			
			carregandoScale = CarregandoGO.transform.localScale;
			carregandoScale.y = carregandoScale.y + 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = carregandoScale;
			
			Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
			logoPosition.y = logoPosition.y + 15 * Time.fixedDeltaTime;
			FightArenaLogoGO.transform.localPosition = logoPosition;
			
			//Icons
			
			Vector3 facebookPosition = FacebookGO.transform.position;
			facebookPosition.x = facebookPosition.x - 0.1f * Time.fixedDeltaTime;
			FacebookGO.transform.position = facebookPosition;
			
			Vector3 youtubePosition = YoutubeGO.transform.position;
			youtubePosition.y = youtubePosition.y + 0.1f * Time.fixedDeltaTime;
			YoutubeGO.transform.position = youtubePosition;
			
			Vector3 twitterPosition = TwitterGO.transform.position;
			twitterPosition.x = twitterPosition.x + 0.1f * Time.fixedDeltaTime;
			TwitterGO.transform.position = twitterPosition;
			
			Vector3 carregandoAngles = CarregandoGO.transform.localRotation.eulerAngles;
			carregandoAngles.z = carregandoAngles.z + 10 * Time.fixedDeltaTime;
			CarregandoGO.transform.localRotation = Quaternion.Euler (carregandoAngles);
			
		}
		
		// The second quarter second applies the opposite step to every value changed above. This
		// lets the pulse settle back toward where it started instead of drifting.
		if (Effect <= 1.75f) {
			
			Vector3 carregandoScale = CarregandoGO.transform.localScale;
			carregandoScale.x = carregandoScale.x - 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = carregandoScale;
			
			carregandoScale = CarregandoGO.transform.localScale;
			carregandoScale.y = carregandoScale.y - 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = carregandoScale;
			
			Vector3 carregandoAngles = CarregandoGO.transform.localRotation.eulerAngles;
			carregandoAngles.z = carregandoAngles.z - 10 * Time.fixedDeltaTime;
			CarregandoGO.transform.localRotation = Quaternion.Euler (carregandoAngles);
			
			//Icons
			
			Vector3 facebookPosition = FacebookGO.transform.position;
			facebookPosition.x = facebookPosition.x + 0.1f * Time.fixedDeltaTime;
			FacebookGO.transform.position = facebookPosition;
			
			Vector3 youtubePosition = YoutubeGO.transform.position;
			youtubePosition.y = youtubePosition.y - 0.1f * Time.fixedDeltaTime;
			YoutubeGO.transform.position = youtubePosition;
			
			Vector3 twitterPosition = TwitterGO.transform.position;
			twitterPosition.x = twitterPosition.x - 0.1f * Time.fixedDeltaTime;
			TwitterGO.transform.position = twitterPosition;
			
			Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
			logoPosition.y = logoPosition.y - 15 * Time.fixedDeltaTime;
			FightArenaLogoGO.transform.localPosition = logoPosition;
			
		}
		
	}
}
