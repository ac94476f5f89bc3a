/*
 * Moves the match camera through three phases read from the static round flags. Before the round
 * starts, it eases toward CameraPositionTrans, whose pose Start sets for each arena level. While
 * the round runs, it follows the local player's spawned object along z and turns toward that
 * player's look point. At game end, it eases to a fixed stop point and turns toward
 * CameraLookPointEndGame. Start detaches both helper transforms from their parents so their world
 * poses stay put, then after 9 seconds looks up the spawned players and their look points.
 */
using System.Collections;

using System.Collections.Generic;

using Boo.Lang;

using UnityEngine;

using UnityEngine.Audio;

[System.Serializable]
public class OLYCamera : MonoBehaviour
{
	public Camera ThisCamera;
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
	public float speed = 0.100000001490116f;
	[System.NonSerialized]
	public static bool PlayerDead;
	public Transform CameraPositionTrans;
	/// <summary>
	/// Update overwrites this with CameraPositionTrans's position on each frame before the round
	/// starts.
	/// </summary>
	public Vector3 CameraPosition = new Vector3(13.8f, 5.5f, 0f);
	public Transform CameraLookPointEndGame;
	/// <summary>
	/// World point the camera eases to once EndGame is set.
	/// </summary>
	public Vector3 CameraStopPointEndGame = new Vector3(0.129999995231628f, 1.17000007629395f, 38.2299995422363f);

	public virtual IEnumerator Start()
	{
		PlayerDead = false;
		ThisCamera = (Camera)GetComponent(typeof(Camera));
		CameraLookPointEndGame.transform.parent = null;
		CameraLookPointEndGame.transform.position = new Vector3(0.600000023841858f, -0.200000002980232f, 58.0999984741211f);
		Vector3 endGameAngles = new Vector3(14.9011297225952f, 0f, 352.74169921875f);
		Quaternion endGameRotation = CameraLookPointEndGame.transform.rotation;
		endGameRotation.eulerAngles = endGameAngles;
		CameraLookPointEndGame.transform.rotation = endGameRotation;
		CameraPositionTrans.transform.parent = null;
		// Rounds 0 to 3 share one camera spot. Rounds 4 and 5 use a larger (18.6, 7.2) or smaller
		// (9.4, 4.4) x and height, with the same -90° yaw and about 22° pitch. Any other level
		// keeps the helper's scene pose.
		if (Application.loadedLevelName == "FightArenaRound0" || Application.loadedLevelName == "FightArenaRound1" || Application.loadedLevelName == "FightArenaRound2" || Application.loadedLevelName == "FightArenaRound3") {
			CameraPositionTrans.transform.position = new Vector3(13.8f, 5.5f, 0f);
			Vector3 arenaAngles = new Vector3(22.0625f, -90f, 0f);
			Quaternion arenaRotation = CameraPositionTrans.transform.rotation;
			arenaRotation.eulerAngles = arenaAngles;
			CameraPositionTrans.transform.rotation = arenaRotation;
		}
		if (Application.loadedLevelName == "FightArenaRound4") {
			CameraPositionTrans.transform.position = new Vector3(18.6f, 7.2f, 0f);
			Vector3 arenaAngles = new Vector3(22.0625f, -90f, 0f);
			Quaternion arenaRotation = CameraPositionTrans.transform.rotation;
			arenaRotation.eulerAngles = arenaAngles;
			CameraPositionTrans.transform.rotation = arenaRotation;
		}
		if (Application.loadedLevelName == "FightArenaRound5") {
			CameraPositionTrans.transform.position = new Vector3(9.39999961853027f, 4.40000009536743f, 0f);
			Vector3 arenaAngles = new Vector3(22.0625f, -90f, 0f);
			Quaternion arenaRotation = CameraPositionTrans.transform.rotation;
			arenaRotation.eulerAngles = arenaAngles;
			CameraPositionTrans.transform.rotation = arenaRotation;
		}
		// A sleepTimeout of -1 (SleepTimeout.NeverSleep) keeps the screen from dimming during
		// play.
		Screen.sleepTimeout = -1;
		// Players are looked up only after 9 seconds. A player object missing at that moment stays
		// unset and is never followed.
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

	public virtual void Update()
	{
		if (!OnlineRoundStartOLY.RoundStartNow && !OnlineEndGameOLY.EndGame) {
			CameraPosition = CameraPositionTrans.transform.position;
			// Lerp with t = deltaTime covers that fraction of the remaining distance on each
			// frame, about 1/60 at 60 fps, so the camera slows as it nears the target.
			this.transform.position = Vector3.Lerp(this.transform.position, CameraPosition, Time.deltaTime * 1);
			this.transform.rotation = Quaternion.Lerp(this.transform.rotation, CameraPositionTrans.transform.rotation, Time.deltaTime * 1);
		}
		if (OnlineEndGameOLY.EndGame) {
			// At game end the position eases twice as fast toward CameraStopPointEndGame;
			// LateUpdate handles the rotation.
			this.transform.position = Vector3.Lerp(this.transform.position, CameraStopPointEndGame, Time.deltaTime * 2);
		}
	}

	public virtual void LateUpdate()
	{
		if (OnlineRoundStartOLY.RoundStartNow && !OnlineEndGameOLY.EndGame) {
			if (!PlayerDead) {
				// Only the block whose number equals MyClientNumber runs, so each peer follows its
				// own player. Only z is tracked, aiming 8.5 units past the player at half rate.
				// For example, with the player at z = 10 and the camera at 0, one 60 fps frame
				// moves the camera by about 18.5 × 0.5/60 ≈ 0.15.
				if (Player1GO && FAMPVMultiplayerManager.MyClientNumber == 1) {
					float newZ = Mathf.Lerp(this.transform.position.z, Player1GO.transform.position.z + 8.5f, Time.deltaTime * 0.5f);
					Vector3 vector = this.transform.position;
					vector.z = newZ;
					this.transform.position = vector;
					// x and y stay where the pre-round easing left them; only the aim turns toward
					// the player's look point, at 1.5 × deltaTime per frame.
					Quaternion targetRotation = Quaternion.LookRotation(CameraLookPointP1GO.position - this.transform.position);
					this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * 1.5f);
				}
				if (Player2GO && FAMPVMultiplayerManager.MyClientNumber == 2) {
					float newZ = Mathf.Lerp(this.transform.position.z, Player2GO.transform.position.z + 8.5f, Time.deltaTime * 0.5f);
					Vector3 vector = this.transform.position;
					vector.z = newZ;
					this.transform.position = vector;
					Quaternion targetRotation = Quaternion.LookRotation(CameraLookPointP2GO.position - this.transform.position);
					this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * 1.5f);
				}
				if (Player3GO && FAMPVMultiplayerManager.MyClientNumber == 3) {
					float newZ = Mathf.Lerp(this.transform.position.z, Player3GO.transform.position.z + 8.5f, Time.deltaTime * 0.5f);
					Vector3 vector = this.transform.position;
					vector.z = newZ;
					this.transform.position = vector;
					Quaternion targetRotation = Quaternion.LookRotation(CameraLookPointP3GO.position - this.transform.position);
					this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * 1.5f);
				}
				if (Player4GO && FAMPVMultiplayerManager.MyClientNumber == 4) {
					float newZ = Mathf.Lerp(this.transform.position.z, Player4GO.transform.position.z + 8.5f, Time.deltaTime * 0.5f);
					Vector3 vector = this.transform.position;
					vector.z = newZ;
					this.transform.position = vector;
					Quaternion targetRotation = Quaternion.LookRotation(CameraLookPointP4GO.position - this.transform.position);
					this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * 1.5f);
				}
			}
			else
			{
				// With PlayerDead set, the camera holds its position and only turns toward the
				// end-game look point.
				Quaternion targetRotation = Quaternion.LookRotation(CameraLookPointEndGame.position - this.transform.position);
				this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * 1.5f);
			}
		}
		if (OnlineEndGameOLY.EndGame) {
			Quaternion endRotation = Quaternion.LookRotation(CameraLookPointEndGame.position - this.transform.position);
			this.transform.rotation = Quaternion.Slerp(this.transform.rotation, endRotation, Time.deltaTime * 1.5f);
		}
	}

	public virtual void Main()
	{
	}
}
