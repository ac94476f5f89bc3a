/*
 * A networked bomb that counts down, explodes and removes itself. The owning peer counts
 * TimeExplosion down, or detonates early when a grown explosion arm overlaps it, and sends
 * ExplodeNow to the others by RPC every physics step, while the other peers ease toward the synced
 * position and rotation. Start records which player made it from its root's name and waits for
 * ExplodeNow. It then frees that player's bomb slot, starts the four BombRange arms, plays effects
 * and the camera shake, and destroys itself once the explosion particles stop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Bomb : MonoBehaviour
{	
	public NetworkView NetView; 
	public Vector3 syncPosition = Vector3.zero; 
	public Vector3 syncVelocity = Vector3.zero; 
	public Quaternion syncRotation = Quaternion.identity; 
	/// <summary>
	/// Received state on non-owning peers; FixedUpdate eases the rigidbody toward these.
	/// </summary>
	public Vector3 atualPosition = Vector3.zero;
	public Quaternion atualRotation;
	
	public AudioSource BombAudioSource;
	public AudioClip BombSound;
	
	public GameObject ExplosionEffectGO; 
	public GameObject FireEffectGO; 
	public ParticleSystem ExplosionEffect;
	
	public SphereCollider ThisCollider;
	public MeshRenderer ThisMeshRender;
	
	/// <summary>
	/// Seconds left before detonation, picked between 3 and 3.9 in Start.
	/// </summary>
	public float TimeExplosion;
	public Rigidbody ThisRigidbody;
    public bool ExplodeNow;
	
	/// <summary>
	/// Parent of the four BombRange arms.
	/// </summary>
	public GameObject ExplosionRange;
	public GameObject ExplosionRange1GO;
	public GameObject ExplosionRange1Effect;
	public GameObject ExplosionRange2GO;
	public GameObject ExplosionRange2Effect;
	public GameObject ExplosionRange3GO;
	public GameObject ExplosionRange3Effect;
	public GameObject ExplosionRange4GO;
	public GameObject ExplosionRange4Effect;
	public Quaternion rotation1;
	public Quaternion rotation2;
	public Quaternion rotation3;
	public Quaternion rotation4;
	public Vector3 Position1;
	public Vector3 Position2;
	public Vector3 Position3;
	public Vector3 Position4;
	public int MaxRange;
	
	public bool Player1CreateBomb;
	public bool Player2CreateBomb;
	public bool Player3CreateBomb;
	public bool Player4CreateBomb;

	public IEnumerator Start ()
	{
		// Detached so the arms follow the bomb's position, copied in FixedUpdate, but not its
		// rotation while it rolls.
		ExplosionRange.transform.parent = null;
		// The other peers' copies hold where they were made until the owner's first update comes.
		atualPosition = transform.position;
		atualRotation = transform.rotation;
		TimeExplosion = Random.Range(3f, 3.9f);

		// The maker is read from the root's name when Start runs; a bomb under any other root
		// counts against no player.
		if (transform.root.name == "PlayerP1(Clone)") {
			Player1CreateBomb = true;
		}

		if (transform.root.name == "PlayerP2(Clone)") {
			Player2CreateBomb = true;
		}

		if (transform.root.name == "PlayerP3(Clone)") {
			Player3CreateBomb = true;
		}

		if (transform.root.name == "PlayerP4(Clone)") {
			Player4CreateBomb = true;
		}

		while (!ExplodeNow) {
			yield return null;
		}

		if (ExplodeNow) {
			if (Player1CreateBomb) {
				BomberChallengeP1.AtualBombs = BomberChallengeP1.AtualBombs - 1;
			}
			
			if (Player2CreateBomb) {
				BomberChallengeP2.AtualBombs = BomberChallengeP2.AtualBombs - 1;
			}
			
			if (Player3CreateBomb) {
				BomberChallengeP3.AtualBombs = BomberChallengeP3.AtualBombs - 1;
			}
			
			if (Player4CreateBomb) {
				BomberChallengeP4.AtualBombs = BomberChallengeP4.AtualBombs - 1;
			}

			// From here the range moves with the bomb, which is frozen a few lines below.
			ExplosionRange.transform.parent = transform;

			ExplosionRange1GO.GetComponent<BombRange>().StartRange = true;
			ExplosionRange2GO.GetComponent<BombRange>().StartRange = true;
			ExplosionRange3GO.GetComponent<BombRange>().StartRange = true;
			ExplosionRange4GO.GetComponent<BombRange>().StartRange = true;
			
			BombAudioSource.PlayOneShot(BombSound);
			ExplosionRange1Effect.SetActive(true);
			ExplosionRange2Effect.SetActive(true);
			ExplosionRange3Effect.SetActive(true);
			ExplosionRange4Effect.SetActive(true);
			ExplosionEffectGO.SetActive(true);
			FireEffectGO.SetActive(false);
			// Freezing and disabling the collider stop the spent bomb from moving or being
			// triggered again.
			ThisRigidbody.constraints = RigidbodyConstraints.FreezeAll;
			ThisCollider.enabled = false;
			yield return new WaitForSeconds(0.1f);

			BOCCamera.ExplosionEffect = true;
			BOCCamera.ExplosionEffectTurnRight = true;
			ThisMeshRender.enabled = false;

			// The arms live 1.2 s; the object itself waits until the explosion particles finish
			// playing.
			yield return new WaitForSeconds(1.2f);

			ExplosionRange1GO.SetActive(false);
			ExplosionRange2GO.SetActive(false);
			ExplosionRange3GO.SetActive(false);
			ExplosionRange4GO.SetActive(false);

			while (ExplosionEffect.isPlaying) {
				yield return null;
			}

			Destroy(gameObject);
		}
	}

	/// <summary>
	/// Reading must follow the same order as writing: position, velocity, then rotation. Readers
	/// write straight into atualPosition and atualRotation.
	/// </summary>
	public void OnSerializeNetworkView (BitStream stream, NetworkMessageInfo info) 
	{ 
		if (stream.isWriting) { 
			syncPosition = ThisRigidbody.position; 
			stream.Serialize(ref syncPosition); 
			
			syncVelocity = ThisRigidbody.velocity; 
			stream.Serialize(ref syncVelocity); 
			
			syncRotation = ThisRigidbody.transform.rotation; 
			stream.Serialize(ref syncRotation); 
		} else { 
			stream.Serialize(ref atualPosition); 
			stream.Serialize(ref syncVelocity); 
			stream.Serialize(ref atualRotation);  
		} 
	}

	public void FixedUpdate ()
	{
		ExplosionRange.transform.position = transform.position;
		Vector3 fireLocalPosition = FireEffectGO.transform.localPosition;
		// The fire effect sinks 0.1 units per second in local space.
		fireLocalPosition.y = fireLocalPosition.y - 0.1f * Time.deltaTime;
		FireEffectGO.transform.localPosition = fireLocalPosition;
		
		if (NetView.isMine) {
			
			// At the default 0.02 s physics step, a 3.5 s fuse lasts 175 steps.
			if (!(TimeExplosion <= 0)) {
				TimeExplosion = TimeExplosion - Time.fixedDeltaTime;
			} else {
				ExplodeNow = true;
			}
			
			// Sent every physics step, carrying false until the fuse runs out or a blast triggers
			// it.
			NetView.RPC ("OnlineExplodeNow", RPCMode.Others, ExplodeNow);
		}
		
		if (!NetView.isMine) {
			// With a 0.02 s step, each step closes 30% of the position gap and 60% of the rotation
			// gap.
			ThisRigidbody.position = Vector3.Lerp(transform.position, atualPosition, Time.fixedDeltaTime * 15);
			ThisRigidbody.rotation = Quaternion.Lerp(transform.rotation, atualRotation, Time.fixedDeltaTime * 30);

			OnlineExplodeNow(ExplodeNow);
		}
	}

    [RPC]
    public void OnlineExplodeNow(bool NewExplodeNow){ ExplodeNow = NewExplodeNow; }

    public void OnTriggerEnter(Collider Col)
	{
		if (NetView.isMine) {

			// Execution continues only for ExplosionRange1 to 4 whose z scale exceeds 0.05, that
			// is, an arm that has begun growing; any other collider returns.
			if (!(Col.gameObject.name == "ExplosionRange1" && Col.gameObject.transform.localScale.z > 0.05f)) {
				if (!(Col.gameObject.name == "ExplosionRange2" && Col.gameObject.transform.localScale.z > 0.05f)) {
					if (!(Col.gameObject.name == "ExplosionRange3" && Col.gameObject.transform.localScale.z > 0.05f)) {
						if (Col.gameObject.name != "ExplosionRange4" || !(Col.gameObject.transform.localScale.z > 0.05f)) {
							return;
						}
					}
				}
			}
			// Only an unparented bomb detonates from a blast.
			if (transform.parent == null) {
		
			ExplodeNow = true;
				
			}
		
		}
	}

}
