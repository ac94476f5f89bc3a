/*
 * Plays a fixed promo scene: on start it triggers the first animator and sets the second to
 * walking and running, then enables the fire effect three seconds later.
 */
using System.Collections.Generic;

[System.Serializable]
public class PromoControl : UnityEngine.MonoBehaviour
{
	public UnityEngine.Animator Player1Animator;
	public UnityEngine.Animator Player2Animator;
	public System.Boolean DangerBridgePromo;
	public UnityEngine.GameObject FireEffectGO;

	public System.Collections.IEnumerator Start()
	{
		this.Player1Animator.SetTrigger("DABOnCanhao");
		this.Player2Animator.SetBool("Walking", true);
		this.Player2Animator.SetBool("Running", true);
		yield return new UnityEngine.WaitForSeconds((System.Single)3);
		this.FireEffectGO.SetActive(true);
	}

	public void Update()
	{
	}
}
