/*
 * Handles a mine that hides itself and explodes when the player object found in Start stays inside
 * its trigger. Start caches scene objects and hides the mesh after one second. OnTriggerStay acts
 * once per mine, guarded by ThisMineExploded: it shows the explosion, reveals every object tagged
 * "Mine" and starts ThrowPlayer. ThrowPlayer launches the player, ends the offline game and, a
 * second later, moves the camera look point onto the mine, while Update pulses the exploded mine's
 * alpha.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Mine : MonoBehaviour
{
	public GameObject PlayerP1;
	public GameObject CameraLookPointP1;
	public GameObject ExplosionEffectGO;
	public Transform ExplosionDirecionTrans;
	public bool PlayAudioOneTime;
	public AudioClip ExplosionSound;
	public AudioSource MineAudioSouce;
	public bool ThisMineExploded;
	public MeshRenderer ThisMeshRenderer;
	public Shader TransparentShader;
	public Texture MineTexture2;
	public GameObject GameControlOfflineGO;
	
	public bool AlphaMine;
	public bool NonAlphaMine;
	
	/// <summary>
	/// Filled in Start with every object tagged "Mine", which includes this mine if it carries the
	/// tag.
	/// </summary>
	public GameObject[] OtherMines;
	
	public IEnumerator Start ()
	{
	
		GameControlOfflineGO = GameObject.Find("GameControlOffline");
		OtherMines = GameObject.FindGameObjectsWithTag("Mine");
		TransparentShader = Shader.Find("Mobile/Transparent/Vertex Color");
	
		PlayerP1 = GameObject.Find("PlayerP1(Clone)");
		CameraLookPointP1 = GameObject.Find("CameraLookPointP1");
		ThisMeshRenderer = GetComponent<MeshRenderer>();
		
		yield return new WaitForSeconds(1);
		ThisMeshRenderer.enabled = false;
	}
	
	public void Update ()
	{
	
	  if(ThisMineExploded)
	  {
	  // Alpha bounces between 1 and 0.5, changing by Time.deltaTime per second. It starts at 1
	  // after the explosion, so it fades first: from 1 it reaches 0.5 after about half a second,
	  // then climbs back.
	  if(ThisMeshRenderer.material.color.a >= 1)
	  {
		AlphaMine = true;
		NonAlphaMine = false;
	  }
		
	  if(ThisMeshRenderer.material.color.a <= 0.5f)
	  {
		AlphaMine = false;
		NonAlphaMine = true;
	  }
		
	  if(AlphaMine == true)
	  {
		Color mineColor = ThisMeshRenderer.material.color;
		mineColor.a -= Time.deltaTime;
		ThisMeshRenderer.material.color = mineColor;
	  }
		
	  if(NonAlphaMine == true)
	  {
	    Color mineColor = ThisMeshRenderer.material.color;
		mineColor.a += Time.deltaTime;
		ThisMeshRenderer.material.color = mineColor;
	  }
		
	  }
	}
	
	
	public void OnTriggerStay ( Collider Col  ) 
	{
		if ( Col.gameObject == PlayerP1 && ThisMineExploded == false)
	   { 
		ThisMineExploded = true;
		ExplosionEffectGO.SetActive(true);
	    // Unparenting leaves the effect where it is if this mine later moves or is destroyed.
	    ExplosionEffectGO.transform.parent = null;
	    
	    StartCoroutine(ThrowPlayer());
		
		if(PlayAudioOneTime == false)
		MineAudioSouce.PlayOneShot(ExplosionSound);
		
		ThisMeshRenderer.material.color = new Color(255, 0, 0, 1);
		ThisMeshRenderer.material.shader = TransparentShader;
		ThisMeshRenderer.material.mainTexture = MineTexture2;
		
		ThisMeshRenderer.material.color = new Color(255, 0, 0, 1);
		
		int i = 0;
		while(i < OtherMines.Length)
		{
     	 OtherMines[i].GetComponent<MeshRenderer>().enabled = true;
		 ++i;
		}
	   }
	}
	
	
	
	public IEnumerator ThrowPlayer()
	{
		// ExplosionDirecionTrans.forward is a unit vector, so the player leaves at a speed of 50
		// in that direction.
		PlayerP1.GetComponent<Rigidbody>().velocity = ExplosionDirecionTrans.forward * 50;
       PlayerMovement.IsDead = true;
		GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded = true;
		ThisMeshRenderer.enabled = true;
		
		yield return new WaitForSeconds(1);
		CameraLookPointP1.transform.parent = transform;
		CameraLookPointP1.transform.LookAt(transform);
		CameraLookPointP1.transform.localPosition = new Vector3(1.48f,1.2f,-0.03f);
		
	}
}
