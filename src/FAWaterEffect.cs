/*
 * Shows a splash effect where a player or beach ball enters this trigger and hides it five seconds
 * later. Start waits five seconds before setting LiberarScript, so entries during that opening
 * period are ignored. OnTriggerEnter maps two player clone names and eight ball names each to its
 * own effect object. Each effect has its own coroutine that deactivates it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class FAWaterEffect : MonoBehaviour
{
	public bool LiberarScript;

	public GameObject WaterEffectGO;

	public GameObject WaterEffect2GO;

	public GameObject WaterEffect3GO;

	public GameObject WaterEffect4GO;

	public GameObject WaterEffect5GO;

	public GameObject WaterEffect6GO;

	public GameObject WaterEffect7GO;

	public GameObject WaterEffect8GO;

	public GameObject WaterEffect9GO;

	public GameObject WaterEffect10GO;

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the delay does not block other
	/// initialisation.
	/// </summary>
	public IEnumerator Start()
	{
		yield return (object)new WaitForSeconds(5f);
		LiberarScript = true;
	}

	public void OnTriggerEnter(Collider Col)
	{
		if (LiberarScript)
		{
			// Matching is by exact name, so only players carrying the (Clone) suffix trigger the
			// first two effects.
			if (Col.gameObject.name == "PlayerP1(Clone)")
			{
				WaterEffectGO.SetActive(true);
				// The collider's local position is written as the effect's world position, and the
				// two agree only when that object has no parent.
				WaterEffectGO.transform.position = Col.transform.localPosition;
				// A second entry within five seconds starts another timer while the first still
				// runs, so the effect is hidden five seconds after the earlier entry, not the
				// later one.
				StartCoroutine(MyCoroutine());
			}
			if (Col.gameObject.name == "PlayerP2(Clone)")
			{
				WaterEffect2GO.SetActive(true);
				WaterEffect2GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine2());
			}
			if (Col.gameObject.name == "BolaPraia")
			{
				WaterEffect3GO.SetActive(true);
				WaterEffect3GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine3());
			}
			if (Col.gameObject.name == "BolaPraia2")
			{
				WaterEffect4GO.SetActive(true);
				WaterEffect4GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine4());
			}
			if (Col.gameObject.name == "BolaPraia3")
			{
				WaterEffect5GO.SetActive(true);
				WaterEffect5GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine5());
			}
			if (Col.gameObject.name == "BolaPraia4")
			{
				WaterEffect6GO.SetActive(true);
				WaterEffect6GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine6());
			}
			if (Col.gameObject.name == "BolaPraia5")
			{
				WaterEffect7GO.SetActive(true);
				WaterEffect7GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine7());
			}
			if (Col.gameObject.name == "BolaPraia6")
			{
				WaterEffect8GO.SetActive(true);
				WaterEffect8GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine8());
			}
			if (Col.gameObject.name == "BolaPraia7")
			{
				WaterEffect9GO.SetActive(true);
				WaterEffect9GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine9());
			}
			if (Col.gameObject.name == "BolaPraia8")
			{
				WaterEffect10GO.SetActive(true);
				WaterEffect10GO.transform.position = Col.transform.localPosition;
				StartCoroutine(MyCoroutine10());
			}
		}
	}

	/// <summary>
	/// These coroutines only deactivate their effect; reactivation happens in OnTriggerEnter.
	/// </summary>
	public IEnumerator MyCoroutine()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffectGO.SetActive(false);
	}

	public IEnumerator MyCoroutine2()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect2GO.SetActive(false);
	}

	public IEnumerator MyCoroutine3()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect3GO.SetActive(false);
	}

	public IEnumerator MyCoroutine4()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect4GO.SetActive(false);
	}

	public IEnumerator MyCoroutine5()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect5GO.SetActive(false);
	}

	public IEnumerator MyCoroutine6()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect6GO.SetActive(false);
	}

	public IEnumerator MyCoroutine7()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect7GO.SetActive(false);
	}

	public IEnumerator MyCoroutine8()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect8GO.SetActive(false);
	}

	public IEnumerator MyCoroutine9()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect9GO.SetActive(false);
	}

	/// <summary>
	/// This timer pairs with the BolaPraia8 branch; the ten timers differ only in which effect they
	/// hide.
	/// </summary>
	public IEnumerator MyCoroutine10()
	{
		yield return (object)new WaitForSeconds(5f);
		WaterEffect10GO.SetActive(false);
	}
}
