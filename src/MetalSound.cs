/*
 * Plays a hit sound when one of eight named ball objects enters this trigger, at most once per
 * half second. The first hit sets PlayAudioOneTime, which blocks further plays until MyCoroutine
 * clears it 0.5 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MetalSound : MonoBehaviour
{
	public AudioSource BonecoDePancadaAudioSource;
	public AudioClip BonecoDePancadaHitBallSound;
	public bool PlayAudioOneTime;
	
	public void Start ()
	{
		BonecoDePancadaAudioSource = GetComponent<AudioSource>();
	}
	
	public void OnTriggerEnter ( Collider Col  ) 
	{
		if ( Col.gameObject.name == "BolaPraia"  || Col.gameObject.name == "BolaPraia2" || Col.gameObject.name == "BolaPraia3" || Col.gameObject.name == "BolaPraia4"
						|| Col.gameObject.name == "BolaPraia5" || Col.gameObject.name == "BolaPraia6" || Col.gameObject.name == "BolaPraia7" || Col.gameObject.name == "BolaPraia8")
	   { 
		if(PlayAudioOneTime == false)
		{
		PlayAudioOneTime = true;
		BonecoDePancadaAudioSource.PlayOneShot(BonecoDePancadaHitBallSound);
		StartCoroutine(MyCoroutine());
		}
	   }
	}
	
	public IEnumerator MyCoroutine ()
	{
		yield return new WaitForSeconds(0.5f);
		PlayAudioOneTime = false;
	}
}
