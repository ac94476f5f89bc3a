/*
 * Shows a fading floating text and plays a hit sound when one of eight named beach-ball objects
 * enters this object's trigger while that ball's BallBattleBashStatus reports CheckContact. Start
 * caches the balls, the audio source and the main camera. It also sets an identity flag when this
 * object's name matches one of the listed names. OnTriggerEnter attaches Points3DText to this
 * object and sets Show3Dpoints, and Update then drifts and fades the text until it is transparent.
 * PlayAudioOneTime and MyCoroutine keep the sound at least half a second apart.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BagBlow : MonoBehaviour
{
	public bool ThisIsBonecoPancada;

	public bool ThisIsBonecoPancada2;

	public bool ThisIsBonecoPancada3;

	public bool ThisIsBonecoPancada4;

	public bool ThisIsBonecoPancada5;

	public bool ThisIsPoint1;

	public bool ThisIsPoint2;

	private GameObject BolaPraiaGO;

	private GameObject BolaPraia2GO;

	private GameObject BolaPraia3GO;

	private GameObject BolaPraia4GO;

	private GameObject BolaPraia5GO;

	private GameObject BolaPraia6GO;

	private GameObject BolaPraia7GO;

	private GameObject BolaPraia8GO;

	public Transform MyCamera;

	public GameObject Points3DText;

	public Vector3 Points3DPositionOut;

	public bool Show3Dpoints;

	public TextMesh Poins3DTextMesh;

	public Transform Point1Trans;

	public Transform Point2Trans;

	public AudioSource BonecoDePancadaAudioSource;

	public AudioClip BonecoDePancadaHitBallSound;

	public bool PlayAudioOneTime;

	public void Start()
	{
		// The lookups run once, so a ball missing from the scene at Start leaves its field null,
		// and that ball can then never match in OnTriggerEnter.
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
		BonecoDePancadaAudioSource = GetComponent<AudioSource>();
		// If no object is tagged MainCamera, reading transform from the null result throws here.
		MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
		// Names are compared exactly, so an instance named with a (Clone) suffix sets no flag.
		if (gameObject.name == "BonecoPancada")
		{
			ThisIsBonecoPancada = true;
		}
		if (gameObject.name == "BonecoPancada2")
		{
			ThisIsBonecoPancada2 = true;
		}
		if (gameObject.name == "BonecoPancada3")
		{
			ThisIsBonecoPancada3 = true;
		}
		if (gameObject.name == "BonecoPancada4")
		{
			ThisIsBonecoPancada4 = true;
		}
		if (gameObject.name == "BonecoPancada5")
		{
			ThisIsBonecoPancada5 = true;
		}
		if (gameObject.name == "Point1Trans")
		{
			ThisIsPoint1 = true;
		}
		if (gameObject.name == "Point2Trans")
		{
			ThisIsPoint2 = true;
		}
	}

	public void Update()
	{
		if (Show3Dpoints)
		{
			// Each frame covers 10% of the remaining distance, so the approach depends on frame
			// rate: after 10 frames about 65% of the gap is covered.
			Points3DText.transform.localPosition = Vector3.Lerp(Points3DText.transform.localPosition, Points3DPositionOut, 0.1f);
			// Alpha drops by elapsed seconds, so text starting at alpha 1 is gone after about one
			// second at any frame rate.
			float num = Poins3DTextMesh.color.a - Time.deltaTime;
			Color color = Poins3DTextMesh.color;
			color.a = num;
			Poins3DTextMesh.color = color;
		}
		// The not-greater-than test also ends the fade when alpha overshoots below zero. Restoring
		// alpha to 1 and clearing the text lets the next hit start fully visible.
		if (Show3Dpoints && !(Poins3DTextMesh.color.a > 0f))
		{
			Show3Dpoints = false;
			Points3DText.SetActive(false);
			Color color3 = Poins3DTextMesh.color;
			color3.a = 1f;
			Poins3DTextMesh.color = color3;
			Poins3DTextMesh.text = string.Empty;
		}
		// Only the first dummy turns its text toward the camera.
		if (ThisIsBonecoPancada)
		{
			Points3DText.transform.LookAt(MyCamera);
		}
	}

	public void OnTriggerEnter(Collider Col)
	{
		if ((Col.gameObject == BolaPraiaGO && BolaPraiaGO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia2GO && BolaPraia2GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia3GO && BolaPraia3GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia4GO && BolaPraia4GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia5GO && BolaPraia5GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia6GO && BolaPraia6GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia7GO && BolaPraia7GO.GetComponent<BallBattleBashStatus>().CheckContact) || (Col.gameObject == BolaPraia8GO && BolaPraia8GO.GetComponent<BallBattleBashStatus>().CheckContact))
		{
			Points3DText.SetActive(true);
			// The text object is reparented under this dummy. Alpha is not reset here, so a hit
			// during a fade continues from the current alpha.
			Points3DText.transform.parent = transform;
			Points3DText.transform.localPosition = new Vector3(0f, 0f, 0f);
			Show3Dpoints = true;
			if (!PlayAudioOneTime)
			{
				PlayAudioOneTime = true;
				BonecoDePancadaAudioSource.PlayOneShot(BonecoDePancadaHitBallSound);
				StartCoroutine(MyCoroutine());
			}
		}
	}

	public IEnumerator MyCoroutine()
	{
		yield return (object)new WaitForSeconds(0.5f);
		PlayAudioOneTime = false;
	}
}
