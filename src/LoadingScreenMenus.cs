/*
 * Shows a menu loading screen for 4 s, then loads the menu scene chosen by the static SceneNumber.
 * While it waits, one of three ball groups picked at random is shown. FixedUpdate walks the ninja
 * back and forth between x = -1 and x = 1 by moving PointGO, which acts as its target.
 */
using UnityEngine;
using System.Collections;

public class LoadingScreenMenus : MonoBehaviour
{
	public static int SceneNumber;

	public AsyncOperation async;
	public Animator NinjaAnimation;
	public GameObject NinjaGO;
	public Quaternion OlhePoint;
	public bool OlhePointBool;
	public GameObject PointGO;
	public bool PointPos1, PointPos2;
	public int FunnyObjectRandom;
	public GameObject BallGroup1, BallGroup2, BallGroup3;
	// Use this for initialization
	public IEnumerator Start ()
	{
		// Setting this first places the target at x = 1, so the ninja heads there first.
		PointPos2 = true;

		// With int arguments, Random.Range excludes the upper bound, so the result is 0, 1 or 2
		// and exactly one group is activated.
		FunnyObjectRandom = Random.Range (0, 3);

		NinjaAnimation.SetTrigger ("LoadingScreen");

		if (FunnyObjectRandom == 0) {

			BallGroup1.SetActive (true);

		}

		if (FunnyObjectRandom == 1) {

			BallGroup2.SetActive (true);

		}

		if (FunnyObjectRandom == 2) {

			BallGroup3.SetActive (true);

		}

		// The 4 s wait is the same on every peer, unlike the round loading screens, which wait by
		// network role.
		yield return new WaitForSeconds (4);

		if (SceneNumber == 0) {

			Application.LoadLevel ("MultiPlayerMenu");


		}

		if (SceneNumber == 1) {

			Application.LoadLevel ("PracticeModeMenu");

		}

		if (SceneNumber == 2) {

			Application.LoadLevel ("CustomizeKitPlayer");

		}

		if (SceneNumber == 3) {

			Application.LoadLevel ("Options");

		}

		if (SceneNumber == 4) {

			Application.LoadLevel ("PrincipalMenu");

		}

		if (SceneNumber == 5) {

			Application.LoadLevel ("PracticeModeFightArena");

		}

	}
	
	public void FixedUpdate ()
	{
		
		NinjaGO.transform.Translate (0, 0, 1.5f * Time.fixedDeltaTime);

		float NinjaDistanceToWaypoint = Vector3.Distance (NinjaGO.transform.position, PointGO.transform.position);
		Vector3 Direction = NinjaGO.transform.position - PointGO.transform.position;
		// Direction points from the target to the ninja, so LookRotation faces away from the
		// target. Adding 180 to y below turns the ninja toward the target and keeps its x and z
		// angles.
		OlhePoint = Quaternion.LookRotation (Direction);

		Vector3 ninjaAngles = NinjaGO.transform.rotation.eulerAngles;
		ninjaAngles.y = OlhePoint.eulerAngles.y + 180;
		NinjaGO.transform.rotation = Quaternion.Euler (ninjaAngles);

		// The 0.1 arrival radius is larger than one step of movement, for example 0.03 at a
		// timestep of 0.02, so the ninja can land inside it and flip the target.
		if (PointGO.transform.position.x <= -1 && NinjaDistanceToWaypoint < 0.1f) {
			
			PointPos2 = true;
			PointPos1 = false;
			
		}
		
		if (PointGO.transform.position.x >= 1 && NinjaDistanceToWaypoint < 0.1f) {
			
			PointPos1 = true;
			PointPos2 = false;
			
		}
		
		// The flags pin the target's x on every step, while its y and z stay where they are.
		if (PointPos1) {
			
			Vector3 pointPosition = PointGO.transform.position;
			pointPosition.x = -1;
			PointGO.transform.position = pointPosition;
			
		}
		
		if (PointPos2) {
			
			Vector3 pointPosition = PointGO.transform.position;
			pointPosition.x = 1;
			PointGO.transform.position = pointPosition;
			
		}

	}
}
