/*
 * Grows one arm of a bomb's blast along its local z axis and sizes that arm's particle effects to
 * match. Start works out which of the four arms this is from its name and holds growth off until
 * the bomb's y position falls to 0 or below. FixedUpdate then grows z once Bomb sets StartRange,
 * up to MaxRange, and touching objects named Collider or CollidersArena stops the growth.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BombRange : MonoBehaviour
{
	public GameObject BombGO;
	public BoxCollider ThisCollider;

	public bool StopIncreaseRange;
	public int MaxRange = 17;
	public bool StartRange;

	public ParticleSystem ExplosionLineDirection1PS;
	public ParticleSystem TrailDirection1;
	
	public ParticleSystem ExplosionLineDirection2PS;
	public ParticleSystem TrailDirection2;

	public ParticleSystem ExplosionLineDirection3PS;
	public ParticleSystem TrailDirection3;

	public ParticleSystem ExplosionLineDirection4PS;
	public ParticleSystem TrailDirection4;

	public bool ThisIsExplosionRange1;
	public bool ThisIsExplosionRange2;
	public bool ThisIsExplosionRange3;
	public bool ThisIsExplosionRange4;

	public IEnumerator Start ()
	{
		if (this.gameObject.name == "ExplosionRange1") {
			ThisIsExplosionRange1 = true;
		}
		
		if (this.gameObject.name == "ExplosionRange2") {
			ThisIsExplosionRange2 = true;
		}

		if (this.gameObject.name == "ExplosionRange3") {
			ThisIsExplosionRange3 = true;
		}
	
		if (this.gameObject.name == "ExplosionRange4") {
			ThisIsExplosionRange4 = true;
		}

		StopIncreaseRange = true;

		while (BombGO.transform.position.y > 0) {
			yield return null;
		}

		StopIncreaseRange = false;
	}

	public void FixedUpdate ()
	{
		if (ThisIsExplosionRange1) {
			// Effects scale with length, e.g. a z scale of 5 gives a start speed of 45 and 35
			// trail particles.
			ExplosionLineDirection1PS.startSpeed = transform.localScale.z * 10 - 5;
			TrailDirection1.maxParticles = (int)(transform.localScale.z * 10 - 15);
		}

		if (ThisIsExplosionRange2) {
			ExplosionLineDirection2PS.startSpeed = transform.localScale.z * 10 - 5;
			TrailDirection2.maxParticles = (int)(transform.localScale.z * 10 - 15);
		}

		if (ThisIsExplosionRange3) {
			ExplosionLineDirection3PS.startSpeed = transform.localScale.z * 10 - 5;
			TrailDirection3.maxParticles = (int)(transform.localScale.z * 10 - 15);
		}

		if (ThisIsExplosionRange4) {
			ExplosionLineDirection4PS.startSpeed = transform.localScale.z * 10 - 5;
			TrailDirection4.maxParticles = (int)(transform.localScale.z * 10 - 15);
		}

		// At 50 units per second and a 0.02 s step, z grows 1 per step; the limit is checked
		// before adding, so the final value can pass MaxRange by up to one step.
		if (!StopIncreaseRange) {
			if (!(transform.localScale.z >= MaxRange) && StartRange) {
				Vector3 scale = transform.localScale;
				scale.z = scale.z + 50 * Time.fixedDeltaTime;
				transform.localScale = scale;
			}
		}
	}

	public void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.name == "Collider" || Col.gameObject.name == "CollidersArena") {
			StopIncreaseRange = true;
		}
	}

	/// <summary>
	/// Repeating the stop on every stay step means an arm that overlaps a wall when Start clears
	/// the flag is stopped again at once.
	/// </summary>
	public void OnTriggerStay(Collider Col)
	{
		if (Col.gameObject.name == "Collider" || Col.gameObject.name == "CollidersArena") {
			StopIncreaseRange = true;
		}
	}

}
