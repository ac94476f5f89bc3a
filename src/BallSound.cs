/*
 * Plays one impact clip when the object enters the trigger of anything tagged "Terreno" or any of
 * the four spawned player objects. Start caches the AudioSource and enables sound only after one
 * second. PlayAudioOneTime, which MyCoroutine clears about 0.1 s later, silences further hits in
 * that window.
 */
using System.Collections;

using System.Collections.Generic;

using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

[System.Serializable]
public class BallSound : MonoBehaviour
{
	public AudioSource BallAudioSource;
	public AudioClip BallAudio;
	public AudioClip FireBallAudio;
	public bool PlayAudioOneTime;
	public bool CanPlaySound;

	public virtual IEnumerator Start()
	{
		BallAudioSource = (AudioSource)GetComponent(typeof(AudioSource));
		yield return new WaitForSeconds(1);
		CanPlaySound = true;
	}

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (CanPlaySound) {
			if (Col.gameObject.tag == "Terreno" || Col.gameObject.name == "PlayerP1(Clone)" || Col.gameObject.name == "PlayerP2(Clone)" || Col.gameObject.name == "PlayerP3(Clone)" || Col.gameObject.name == "PlayerP4(Clone)") {
				if (!PlayAudioOneTime) {
					PlayAudioOneTime = true;
					StartCoroutine(MyCoroutine());
					// The level "BattleBashMultiPlayer4" uses FireBallAudio; every other level
					// uses BallAudio.
					if (Application.loadedLevelName == "BattleBashMultiPlayer4")
					{
					BallAudioSource.PlayOneShot(FireBallAudio)
					;
					}
					else
					{
					BallAudioSource.PlayOneShot(BallAudio)
					;
					}
				}
			}
		}
	}

	public virtual IEnumerator MyCoroutine()
	{
		yield return new WaitForSeconds(0.100000001490116f);
		PlayAudioOneTime = false;
	}

	public virtual void Main()
	{
	}
}
