/*
 * Drives the arena camera through three phases chosen by static flags from OnlineRoundStartBOC and
 * OnlineEndGameBOC. Before a round it eases toward a per-level anchor transform. During a round it
 * clamps and zooms the field of view and turns toward the local client's look point. At game end
 * it drifts to a fixed stop point and faces a fixed look point. Start detaches and places the
 * anchor, then waits nine seconds before searching for spawned player clones, and Bomb sets the
 * static ExplosionEffect flags that Update turns into a brief yaw shake.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BOCCamera : MonoBehaviour {
	
	public Camera ThisCamera;
	 
	/// <summary>
	/// Read only in Update while a round runs; nothing in this class sets them.
	/// </summary>
	public bool ThisCameraZoomIn;
	public bool ThisCameraZoomOut;
	   
	public GameObject Player1GO;
	public GameObject Player2GO;
	public GameObject Player3GO;
	public GameObject Player4GO;
	
	public Transform CameraLookPointP1GO;
	public Transform CameraLookPointP2GO;
	public Transform CameraLookPointP3GO;
	public Transform CameraLookPointP4GO;
	
	public float speed = 0.1f; 
	
	/// <summary>
	/// Static and reset in Start; when true during a round, LateUpdate faces the end-game look
	/// point instead of the player's.
	/// </summary>
	public static bool PlayerDead;
	
	public Transform CameraPositionTrans;
	/// <summary>
	/// Overwritten from CameraPositionTrans every frame before the round starts; the initial value
	/// equals the anchor used for rounds 0 to 3.
	/// </summary>
	public Vector3 CameraPosition = new Vector3(13.8f, 5.5f, 0);
	
	public Transform CameraLookPointEndGame;
	public Vector3 CameraStopPointEndGame = new Vector3(3.48f, 1, 0);
	
	/// <summary>
	/// Static so a Bomb can start the shake without a reference to this camera; the left-turn flag
	/// is an instance field because only Update sets it.
	/// </summary>
	public static bool ExplosionEffect;
	/// <summary>
	/// Shake phase counter, moved by 30 per second in whichever direction the camera is turning.
	/// </summary>
	public float ExplosionEffectTime;
	public bool ExplosionEffectTurnLeft;
	public static bool ExplosionEffectTurnRight;
	
	public IEnumerator Start () {
		
		// Static fields outlive a scene, so they are cleared here so a previous round's shake or
		// death state does not carry over.
		ExplosionEffect = false;
		ExplosionEffectTurnRight = false;
		
		PlayerDead = false;
		
		ThisCamera = GetComponent(typeof(Camera)) as Camera;
		
		// Unparenting keeps the look point and the anchor fixed in world space while the camera
		// itself moves and turns.
		CameraLookPointEndGame.transform.parent = null;
		CameraLookPointEndGame.transform.position = new Vector3(0, 0.54f, 0);
		
		CameraPositionTrans.transform.parent = null;
		
		// A level name that matches no branch leaves the anchor where the scene placed it.
		if (Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" ||
		Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3") {
			CameraPositionTrans.transform.position = new Vector3(13.8f, 5.5f, 0);
			CameraPositionTrans.transform.rotation = Quaternion.Euler(22.0625f, -90, 0);
		}
		
		if (Application.loadedLevelName == "FightArenaRound4") {
			CameraPositionTrans.transform.position = new Vector3(18.6f, 7.2f, 0);
			CameraPositionTrans.transform.rotation = Quaternion.Euler(22.0625f, -90, 0);
		}
		
		if (Application.loadedLevelName == "FightArenaRound5") {
			CameraPositionTrans.transform.position = new Vector3(9.4f, 4.4f, 0);
			CameraPositionTrans.transform.rotation = Quaternion.Euler(22.0625f, -90, 0);
		}
		
		// A value of -1 is SleepTimeout.NeverSleep, which keeps the screen from dimming during
		// play.
		Screen.sleepTimeout = -1;
		
		// Players must exist by then; any not found leave their fields as assigned, and LateUpdate
		// skips a null player.
		yield return new WaitForSeconds(9);
		
		if (GameObject.Find("PlayerP1(Clone)")) {
			Player1GO = GameObject.Find("PlayerP1(Clone)");
			CameraLookPointP1GO = GameObject.Find("CameraLookPointP1").transform;
		}
		
		if (GameObject.Find("PlayerP2(Clone)")) {
			Player2GO = GameObject.Find("PlayerP2(Clone)");
			CameraLookPointP2GO = GameObject.Find("CameraLookPointP2").transform;
		}
		
		if (GameObject.Find("PlayerP3(Clone)")) {
			Player3GO = GameObject.Find("PlayerP3(Clone)");
			CameraLookPointP3GO = GameObject.Find("CameraLookPointP3").transform;
		}
		
		if (GameObject.Find("PlayerP4(Clone)")) {
			Player4GO = GameObject.Find("PlayerP4(Clone)");
			CameraLookPointP4GO = GameObject.Find("CameraLookPointP4").transform;
		}
	}
	
	public void Update () {
		
		#region ExplosionEffect
		
		// Trace at a steady rate: turning right, the time climbs from 0 past 2 in about 0.067 s
		// while yawing about +6.7 degrees; it then turns left until the time drops below -2, about
		// 0.133 s and -13.3 degrees more, and the shake ends.
		if (ExplosionEffect) {
			
			if (ExplosionEffectTurnRight) {
				ExplosionEffectTime = ExplosionEffectTime + 30 * Time.deltaTime;
				Vector3 eulerRight = transform.rotation.eulerAngles;
				eulerRight.y += 100 * Time.deltaTime;
				transform.rotation = Quaternion.Euler(eulerRight);
			}
			
			if (ExplosionEffectTurnLeft) {
				ExplosionEffectTime = ExplosionEffectTime - 30 * Time.deltaTime;
				Vector3 eulerLeft = transform.rotation.eulerAngles;
				eulerLeft.y -= 100 * Time.deltaTime;
				transform.rotation = Quaternion.Euler(eulerLeft);
			}
			
			if (!(ExplosionEffectTime <= 2)) {
				ExplosionEffectTurnRight = false;
				ExplosionEffectTurnLeft = true;
			}
			
			if (!(ExplosionEffectTime >= -2)) {
				ExplosionEffectTurnLeft = false;
				ExplosionEffect = false;
			}
			
		} else
		{
			// Resetting while idle makes the next explosion start its phase from 0.
			ExplosionEffectTime = 0;
			ExplosionEffectTurnRight = false;
			ExplosionEffectTurnLeft = false;
		}
		
		#endregion
		
		if (!OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame) {
			CameraPosition = CameraPositionTrans.transform.position;
			// A factor of deltaTime covers about that fraction of the remaining gap per frame,
			// e.g. roughly 1.7% at 60 fps, giving an easing approach that slows near the target.
			transform.position = Vector3.Lerp(transform.position, CameraPosition, Time.deltaTime * 1);
			transform.rotation =  Quaternion.Lerp(transform.rotation, CameraPositionTrans.transform.rotation, Time.deltaTime * 1);
		}
		
		if (OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame) {
			
			// Clamping to the range 31 to 52 first pulls back any out-of-range value before the
			// zoom steps run.
			if (!(ThisCamera.fieldOfView > 31)) {
				ThisCamera.fieldOfView = 31;
			}
			
			if (!(ThisCamera.fieldOfView < 52)) {
				ThisCamera.fieldOfView = 52;
			}
			
			// Zooming in moves 10 degrees per second and zooming out 35, so the full range of 21
			// degrees takes about 2.1 s in and 0.6 s out.
			if (ThisCameraZoomIn && !(ThisCamera.fieldOfView <= 31)) {
				ThisCamera.fieldOfView = ThisCamera.fieldOfView - 10 * Time.deltaTime;
			}
			
			if (ThisCameraZoomOut && !(ThisCamera.fieldOfView >= 52)) {
				ThisCamera.fieldOfView = ThisCamera.fieldOfView + 35 * Time.deltaTime;
			}
		}
		
		// Rotation for this phase is handled in LateUpdate.
		if (OnlineEndGameBOC.EndGame) {
			transform.position = Vector3.Lerp (transform.position, CameraStopPointEndGame, Time.deltaTime * 2);
		}
	}
	
	/// <summary>
	/// LateUpdate runs after every Update in the frame, so each slerp here starts from any shake
	/// yaw applied in Update and pulls back toward the target.
	/// </summary>
	public void LateUpdate () {
		
		if (OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame) {
			
			if (!PlayerDead) {
			
				// Only the look point for the local MyClientNumber is used; if that player was not
				// found, rotation is left unchanged.
				if (Player1GO && FAMPVMultiplayerManager.MyClientNumber == 1) {
					Quaternion rotation = Quaternion.LookRotation(CameraLookPointP1GO.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
				}
				
				if (Player2GO && FAMPVMultiplayerManager.MyClientNumber == 2) {
					Quaternion rotation = Quaternion.LookRotation(CameraLookPointP2GO.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
				}
				
				if (Player3GO && FAMPVMultiplayerManager.MyClientNumber == 3) {
					Quaternion rotation = Quaternion.LookRotation(CameraLookPointP3GO.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
				}
				
				if (Player4GO && FAMPVMultiplayerManager.MyClientNumber == 4) {
					Quaternion rotation = Quaternion.LookRotation(CameraLookPointP4GO.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
				}
			
			} else {
				
				// The end-game look point was placed at (0, 0.54, 0) in Start.
				Quaternion rotation = Quaternion.LookRotation(CameraLookPointEndGame.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
			}
		}
		
		if (OnlineEndGameBOC.EndGame) {
			Quaternion rotation = Quaternion.LookRotation(CameraLookPointEndGame.position - transform.position);
					transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 1.5f);
		}
	}
}
