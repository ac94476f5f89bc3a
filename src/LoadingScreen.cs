/*
 * Runs a timed loading screen. Start, a coroutine, plays a walking trigger on the ninja Animator,
 * waits a delay that depends on whether this peer is the network server or a client, fires a
 * fade-out and then loads the fight arena scene picked by the static SceneNumber. Meanwhile Update
 * spins three icon objects and drives a repeating pulse on the loading graphic, the logo and the
 * icons, timed by the Effect countdown.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class LoadingScreen : MonoBehaviour
{

	[NonSerialized]
	public static int SceneNumber;

	public AsyncOperation async;

	public Animator NinjaAnimation;

	public GameObject CarregandoGO;

	public GameObject FightArenaLogoGO;

	/// <summary>
	/// Countdown that drives the pulse cycle in Update, kept between 1.5 and 2.
	/// </summary>
	public float Effect;

	public GameObject FacebookGO;

	public GameObject YoutubeGO;

	public GameObject TwitterGO;

	public Animator FadeEffect;

	public LoadingScreen ()
	{
		Effect = 2.0F;
	}
	   /// <summary>
	   /// Unity runs an IEnumerator Start as a coroutine, so the yields below pause it across
	   /// frames without blocking Update.
	   /// </summary>
	   public virtual  IEnumerator Start ()
	{
		NinjaAnimation.SetTrigger ("Walking");

		// The server waits 3.5 s before the fade and the client waits 4 s; with neither flag set,
		// the scene loads at once.
		if (Network.isServer) {
			yield return new WaitForSeconds (3.5F);
			FadeEffect.SetTrigger ("FadeOut");
			yield return new WaitForSeconds (1.5F);
		}
		if (Network.isClient) {
			yield return new WaitForSeconds (4F);
			FadeEffect.SetTrigger ("FadeOut");
			yield return new WaitForSeconds (1.5F);
		}

		// A SceneNumber outside 0–5 matches no branch and leaves the current scene loaded.
		if (SceneNumber == 0)
			SceneManager.LoadScene ("FightArenaRound0");
		if (SceneNumber == 1)
			SceneManager.LoadScene ("FightArenaRound1");
		if (SceneNumber == 2)
			SceneManager.LoadScene ("FightArenaRound2");
		if (SceneNumber == 3)
			SceneManager.LoadScene ("FightArenaRound3");
		if (SceneNumber == 4)
			SceneManager.LoadScene ("FightArenaRound4");
		if (SceneNumber == 5)
			SceneManager.LoadScene ("FightArenaRound5");
	}

	public virtual  void Update ()
	{
		// The three icons turn 50 degrees per Time.fixedDeltaTime step around y on every frame,
		// whatever the pulse phase.
		Quaternion facebookRotation = FacebookGO.transform.rotation;
		Vector3 facebookEuler = facebookRotation.eulerAngles;
		facebookEuler.y -= 50 * Time.fixedDeltaTime;
		facebookRotation.eulerAngles = facebookEuler;
		FacebookGO.transform.rotation = facebookRotation;

		Quaternion youtubeRotation = YoutubeGO.transform.rotation;
		Vector3 youtubeEuler = youtubeRotation.eulerAngles;
		youtubeEuler.y -= 50 * Time.fixedDeltaTime;
		youtubeRotation.eulerAngles = youtubeEuler;
		YoutubeGO.transform.rotation = youtubeRotation;

		Quaternion twitterRotation = TwitterGO.transform.rotation;
		Vector3 twitterEuler = twitterRotation.eulerAngles;
		twitterEuler.y -= 50 * Time.fixedDeltaTime;
		twitterRotation.eulerAngles = twitterEuler;
		TwitterGO.transform.rotation = twitterRotation;

		// Sawtooth timer, about 0.5 s per loop: with deltaTime 0.1 it reads 1.9, 1.8, 1.7, 1.6,
		// 1.5, then 1.4, which resets it to 2.
		Effect -= Time.deltaTime;
		if (!(Effect >= 1.5f)) {
			Effect = 2f;
		}

		// Growth phase, Effect strictly between 1.75 and 2; the frame right after a reset, with
		// Effect exactly 2, runs neither phase.
		if (!(Effect <= 1.75f) && !(Effect >= 2.0f)) {
			Vector3 scale = CarregandoGO.transform.localScale;
			scale.x += 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = scale;
			scale = CarregandoGO.transform.localScale;
			scale.y += 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = scale;

			Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
			logoPosition.y += 15f * Time.fixedDeltaTime;
			FightArenaLogoGO.transform.localPosition = logoPosition;

			Vector3 facebookPosition = FacebookGO.transform.position;
			facebookPosition.x -= 0.1f * Time.fixedDeltaTime;
			FacebookGO.transform.position = facebookPosition;

			Vector3 youtubePosition = YoutubeGO.transform.position;
			youtubePosition.y += 0.1f * Time.fixedDeltaTime;
			YoutubeGO.transform.position = youtubePosition;

			Vector3 twitterPosition = TwitterGO.transform.position;
			twitterPosition.x += 0.1f * Time.fixedDeltaTime;
			TwitterGO.transform.position = twitterPosition;

			Quaternion loadingRotation = CarregandoGO.transform.localRotation;
			Vector3 loadingEuler = loadingRotation.eulerAngles;
			loadingEuler.z += 10f * Time.fixedDeltaTime;
			loadingRotation.eulerAngles = loadingEuler;
			CarregandoGO.transform.localRotation = loadingRotation;
		}

		// Shrink phase, with the same step sizes as growth but opposite signs, so each loop
		// roughly cancels the last one's changes.
		if (!(Effect > 1.75f)) {
			Vector3 scale = CarregandoGO.transform.localScale;
			scale.x -= 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = scale;
			scale = CarregandoGO.transform.localScale;
			scale.y -= 0.2f * Time.fixedDeltaTime;
			CarregandoGO.transform.localScale = scale;

			Quaternion loadingRotation = CarregandoGO.transform.localRotation;
			Vector3 loadingEuler = loadingRotation.eulerAngles;
			loadingEuler.z -= 10f * Time.fixedDeltaTime;
			loadingRotation.eulerAngles = loadingEuler;
			CarregandoGO.transform.localRotation = loadingRotation;

			Vector3 facebookPosition = FacebookGO.transform.position;
			facebookPosition.x += 0.1f * Time.fixedDeltaTime;
			FacebookGO.transform.position = facebookPosition;

			Vector3 youtubePosition = YoutubeGO.transform.position;
			youtubePosition.y -= 0.1f * Time.fixedDeltaTime;
			YoutubeGO.transform.position = youtubePosition;

			Vector3 twitterPosition = TwitterGO.transform.position;
			twitterPosition.x -= 0.1f * Time.fixedDeltaTime;
			TwitterGO.transform.position = twitterPosition;

			Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
			logoPosition.y -= 15f * Time.fixedDeltaTime;
			FightArenaLogoGO.transform.localPosition = logoPosition;
		}
	}

}
