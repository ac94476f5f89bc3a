/*
 * Plays BoxAudio once when the object enters the trigger of anything tagged "Terreno" or a spawned
 * player object, with no start-up delay. PlayAudioOneTime is set before the sound plays and
 * MyCoroutine clears it about 0.1 s later, so two contacts 0.05 s apart give one sound.
 */
using System.Collections;

using System.Collections.Generic;

using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

[System.Serializable]
public class BoxSound : MonoBehaviour
{
	public AudioSource BoxAudioSource;
	public AudioClip BoxAudio;
	public bool PlayAudioOneTime;

	public virtual void Start()
	{
		BoxAudioSource = (AudioSource)GetComponent(typeof(AudioSource));
	}

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Terreno" || Col.gameObject.name == "PlayerP1(Clone)" || Col.gameObject.name == "PlayerP2(Clone)" || Col.gameObject.name == "PlayerP3(Clone)" || Col.gameObject.name == "PlayerP4(Clone)") {
			if (!PlayAudioOneTime) {
				PlayAudioOneTime = true;
				StartCoroutine(MyCoroutine());
				BoxAudioSource.PlayOneShot(BoxAudio)
				;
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
