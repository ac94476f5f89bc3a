/*
 * Runs a timed loading screen that ends by loading the round scene chosen by the static
 * SceneNumber. Start runs as a coroutine: it fires the ninja animation trigger, waits a delay that
 * depends on the network role, fires the fade trigger, waits again and then loads a scene.
 * Alongside it, Update spins the cannon and the three icon objects each frame. Update also drives
 * a repeating grow-and-shrink pulse on CarregandoGO, the logo and the icons, timed by the Effect
 * countdown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadingScreen5 : MonoBehaviour
{
	/// <summary>
	/// Static, so its value is shared by every instance and survives scene loads; it has to be set
	/// before this scene starts. Values 0 to 5 each load one scene, and any other value loads
	/// nothing, leaving this screen up.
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

	//CANHAO
	public GameObject CanhaoGO;

	// Use this for initialization
	public IEnumerator Start ()
	{
		NinjaAnimation.SetTrigger ("DABOnCanhao");

		// On the server the load comes 8 s after Start (6.5 s, fade, then 1.5 s), while the client
		// block totals 7 s. If neither flag is set, both blocks are skipped and the scene loads
		// with no wait.
		if (Network.isServer) {

			yield return new WaitForSeconds (6.5f);

			// The fade is triggered 1.5 s before the load, so its animation plays while this scene
			// is still shown.
			FadeEffect.SetTrigger ("FadeOut");

			yield return new WaitForSeconds (1.5f);

		}

		if (Network.isClient) {

			yield return new WaitForSeconds (5.5f);

			FadeEffect.SetTrigger ("FadeOut");

			yield return new WaitForSeconds (1.5f);

		}


		// These are separate ifs rather than else-ifs, but a single SceneNumber value can match at
		// most one of them.
		if (SceneNumber == 0) {

			Application.LoadLevel ("CannonWarRound0");

		}

		if (SceneNumber == 1) {

			Application.LoadLevel ("DangerBridgeRound1");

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

		// Each call turns the cannon about y by 100 times the fixed timestep, twice the 50 used
		// for the icons. The step is the fixed timestep, not the frame time, so the turn per
		// second grows with the frame rate.
		Vector3 canhaoAngles = CanhaoGO.transform.rotation.eulerAngles;
		canhaoAngles.y = canhaoAngles.y - 100 * Time.fixedDeltaTime;
		CanhaoGO.transform.rotation = Quaternion.Euler (canhaoAngles);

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
		
		// Effect counts down in real time from 2 and is reset to 2 once it drops below 1.5, so a
		// full cycle lasts about 0.5 s. From 2 down to 1.75 the grow branch runs, and from 1.75
		// down to 1.5 the shrink branch runs. On the frame of a reset, Effect is exactly 2 and
		// neither branch runs.
		if (Effect < 1.5f) {
			
			Effect = 2;
			
		}
		
		// In the grow half, CarregandoGO gets larger in x and y and turns about z, and the logo
		// rises in local y. The icons move apart: the first goes left, the second up and the third
		// right. For example, with a fixed timestep of 0.02, each call adds 0.004 to both scale
		// axes and 0.3 to the logo height.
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
		
		// The shrink half undoes every move of the grow half with the same step sizes. When both
		// halves get about the same number of frames, each object ends a cycle near where it
		// began.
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
