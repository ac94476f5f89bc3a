/*
 * Drives a camera in a networked match by easing it each frame toward a separate rig transform,
 * CameraPositionTrans, which the script places itself. Start detaches the rig and an end-game look
 * point, sets a per-level start pose, waits for the match countdown, then applies the first camera
 * preset. Update orbits the rig before the match, picks zoom-in or zoom-out poses from the local
 * player's carry and stamina-run flags, and reads pause-menu camera choices. Once the match ends,
 * Update moves the camera to a fixed stop point and LateUpdate turns it toward the look point.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CameraLookTestOnline : MonoBehaviour {
	/// <summary>
	/// Cached from the Camera component on this same object in Start.
	/// </summary>
	public Camera ThisCamera;
	/// <summary>
	/// Zoom flags are rewritten every frame during play from the local player's state, so values
	/// set in the Inspector only last until the first such frame.
	/// </summary>
	public bool ThisCameraZoomIn;
	public bool ThisCameraZoomOut;
	public float speed;
	[System.NonSerialized]
	public static bool PlayerDead;
	public Transform CameraPositionTrans;
	public Vector3 CameraPosition;
	public Transform CameraLookPointEndGame;
	public Vector3 CameraStopPointEndGame;
	/// <summary>
	/// Index 0 to 3 of the active preset; each value turns on exactly one of the four CameraConfig
	/// flags below, and any other value leaves them unchanged.
	/// </summary>
	public int CameraConfigValue;
	public bool CameraConfig1;
	public bool CameraConfig2;
	public bool CameraConfig3;
	public bool CameraConfig4;
	/// <summary>
	/// Found by name in Start; Update and LateUpdate read its GameOnlineControl every frame, so
	/// that object must exist in the scene.
	/// </summary>
	public GameObject GameControlOnlineGO;
	/// <summary>
	/// Parsed from PlayerPrefs; on a client, 1 to 3 selects which player's flags drive the zoom.
	/// </summary>
	public int MyClientNumber;

	/// <summary>
	/// Default values for a new component; values serialized with the scene replace them when the
	/// object loads.
	/// </summary>
	public CameraLookTestOnline () {
		speed = 0.1f;
		CameraPosition = new Vector3(13.8f, 5.5f, 0f);
		CameraStopPointEndGame = new Vector3(3.48f, 1f, 0f);
	}

	
	/// <summary>
	/// Runs as a coroutine, so it continues across frames while Update already runs; everything
	/// before the wait loop happens on the first frame.
	/// </summary>
	public IEnumerator Start() {
		GameControlOnlineGO = GameObject.Find("GameControlOnline");
		// The stored string must parse as an integer, or int.Parse throws and the rest of Start
		// never runs.
		MyClientNumber = int.Parse(PlayerPrefs.GetString("MyClientNumber"));
		// The preset always starts at 0 here, so only the first of the four branches below applies
		// on startup.
		CameraConfigValue = 0;
		if (CameraConfigValue == 0) {
			CameraConfig1 = true;
			CameraConfig2 = false;
			CameraConfig3 = false;
			CameraConfig4 = false;
		}
		if (CameraConfigValue == 1) {
			CameraConfig1 = false;
			CameraConfig2 = true;
			CameraConfig3 = false;
			CameraConfig4 = false;
		}
		if (CameraConfigValue == 2) {
			CameraConfig1 = false;
			CameraConfig2 = false;
			CameraConfig3 = true;
			CameraConfig4 = false;
		}
		if (CameraConfigValue == 3) {
			CameraConfig1 = false;
			CameraConfig2 = false;
			CameraConfig3 = false;
			CameraConfig4 = true;
		}
		ThisCamera = (Camera) GetComponent(typeof(Camera));
		// Unparenting keeps the look point and the rig from moving along with whatever they were
		// attached to, so they hold world positions set here.
		CameraLookPointEndGame.transform.parent = null;
		CameraLookPointEndGame.transform.position = new Vector3(0, 0.54f, 0);
		CameraPositionTrans.transform.parent = null;
		// A value of -1 is Unity's SleepTimeout.NeverSleep, keeping the device screen on for the
		// match.
		Screen.sleepTimeout = (-1);
		// Each multiplayer level gets its own rig start height and distance; all five use the same
		// tilt and heading.
		if (Application.loadedLevelName == "BattleBashMultiPlayer") {
			CameraPositionTrans.transform.position = new Vector3(14f, 7.13f, 0);
			Vector3 targetEuler = new Vector3(32.94007f, 268.2066f, 0);
			// Reads the current rotation and sets its eulerAngles, which builds the full rotation
			// from the given angles.
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}
		if (Application.loadedLevelName == "BattleBashMultiPlayer2") {
			CameraPositionTrans.transform.position = new Vector3(12f, 5f, 0);
			Vector3 targetEuler = new Vector3(32.94007f, 268.2066f, 0);
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}
		if (Application.loadedLevelName == "BattleBashMultiPlayer3") {
			CameraPositionTrans.transform.position = new Vector3(10f, 9f, 0);
			Vector3 targetEuler = new Vector3(32.94007f, 268.2066f, 0);
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}
		if (Application.loadedLevelName == "BattleBashMultiPlayer4") {
			CameraPositionTrans.transform.position = new Vector3(12f, 5f, 0);
			Vector3 targetEuler = new Vector3(32.94007f, 268.2066f, 0);
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}
		if (Application.loadedLevelName == "BattleBashMultiPlayer5") {
			CameraPositionTrans.transform.position = new Vector3(6.79f, 3.52f, 0);
			Vector3 targetEuler = new Vector3(32.94007f, 268.2066f, 0);
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}

		// Polls once per frame until the countdown begins; meanwhile Update keeps orbiting the
		// rig.
		while (!GameControlOnlineGO.GetComponent<GameOnlineControl>().StartCountTime) {
			yield return (null);
		}
		// With the preset fixed at 0 above, this branch always runs once the countdown starts.
		if (CameraConfig1) {
			CameraPositionTrans.transform.position = new Vector3(13.2f, 8.4f, 0);
			Vector3 targetEuler = new Vector3(35.26019f, -90f, 0);
			Quaternion targetRotation = CameraPositionTrans.transform.rotation;
			targetRotation.eulerAngles = targetEuler;
			CameraPositionTrans.transform.rotation = targetRotation;
		}
	}
	
	
	public void Update() {
		if (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted) {
			// Before the match starts, the rig circles the world origin around the vertical axis
			// at 20 degrees per second.
			CameraPositionTrans.transform.RotateAround(Vector3.zero, Vector3.up, 20 * Time.deltaTime);
		}
		if (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) {
			CameraPosition = CameraPositionTrans.transform.position;
			// Moves the camera a frame-rate-scaled fraction of the remaining gap to the rig: at 60
			// fps the factor is about 0.0167 × 2 ≈ 0.033, so roughly 3% of the distance is covered
			// each frame, giving a smooth approach that never quite lands.
			transform.position = Vector3.Lerp(transform.position, CameraPosition, Time.deltaTime * 2);
			// Rotation eases at half the position rate, about 1.7% of the remaining angle per
			// frame at 60 fps.
			transform.rotation = Quaternion.Lerp(transform.rotation, CameraPositionTrans.transform.rotation, Time.deltaTime * 1);
			// While paused, the preset follows the value held by PauseGame, so a choice made in
			// the pause menu takes effect right away.
			if (PauseGame.GamePaused) {
				CameraConfigValue = PauseGame.CameraValue;
				if (CameraConfigValue == 0) {
					CameraConfig1 = true;
					CameraConfig2 = false;
					CameraConfig3 = false;
					CameraConfig4 = false;
				}
				if (CameraConfigValue == 1) {
					CameraConfig1 = false;
					CameraConfig2 = true;
					CameraConfig3 = false;
					CameraConfig4 = false;
				}
				if (CameraConfigValue == 2) {
					CameraConfig1 = false;
					CameraConfig2 = false;
					CameraConfig3 = true;
					CameraConfig4 = false;
				}
				if (CameraConfigValue == 3) {
					CameraConfig1 = false;
					CameraConfig2 = false;
					CameraConfig3 = false;
					CameraConfig4 = true;
				}
			}
		}
		// Zoom poses apply during the countdown as well as in play, but not after the match ends.
		if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineStarted || GameControlOnlineGO.GetComponent<GameOnlineControl>().StartCountTime) {
			if (!GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) {
				// The flags read here were set by the previous frame's server or client block
				// below, so a pose change appears one frame after the player's state changes; on
				// the very first frame both flags may be false and no pose is set.
				if (ThisCameraZoomIn) {
					if (CameraConfig1) {
						if (Application.loadedLevelName == "BattleBashMultiPlayer") {
							CameraPositionTrans.transform.position = new Vector3(13.2f, 8.4f, 0);
							Vector3 targetEuler = new Vector3(35.26019f, -90f, 0);
							Quaternion targetRotation = CameraPositionTrans.transform.rotation;
							targetRotation.eulerAngles = targetEuler;
							CameraPositionTrans.transform.rotation = targetRotation;
						}
						if (Application.loadedLevelName == "BattleBashMultiPlayer2") {
							CameraPositionTrans.transform.position = new Vector3(13.2f, 8.4f, 0);
							Vector3 targetEuler = new Vector3(35.26019f, -90f, 0);
							Quaternion targetRotation = CameraPositionTrans.transform.rotation;
							targetRotation.eulerAngles = targetEuler;
							CameraPositionTrans.transform.rotation = targetRotation;
						}
						// This level uses a lower, flatter pose for the first preset than the
						// other four levels.
						if (Application.loadedLevelName == "BattleBashMultiPlayer3") {
							CameraPositionTrans.transform.position = new Vector3(9.72f, 3.63f, 0);
							Vector3 targetEuler = new Vector3(20.35961f, -90f, 0);
							Quaternion targetRotation = CameraPositionTrans.transform.rotation;
							targetRotation.eulerAngles = targetEuler;
							CameraPositionTrans.transform.rotation = targetRotation;
						}
						if (Application.loadedLevelName == "BattleBashMultiPlayer4") {
							CameraPositionTrans.transform.position = new Vector3(13.2f, 8.4f, 0);
							Vector3 targetEuler = new Vector3(35.26019f, -90f, 0);
							Quaternion targetRotation = CameraPositionTrans.transform.rotation;
							targetRotation.eulerAngles = targetEuler;
							CameraPositionTrans.transform.rotation = targetRotation;
						}
						if (Application.loadedLevelName == "BattleBashMultiPlayer5") {
							CameraPositionTrans.transform.position = new Vector3(13.2f, 8.4f, 0);
							Vector3 targetEuler = new Vector3(35.26019f, -90f, 0);
							Quaternion targetRotation = CameraPositionTrans.transform.rotation;
							targetRotation.eulerAngles = targetEuler;
							CameraPositionTrans.transform.rotation = targetRotation;
						}
					}
					if (CameraConfig2) {
						CameraPositionTrans.transform.position = new Vector3(14f, 13f, 0);
						Vector3 targetEuler = new Vector3(46f, -90f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
					if (CameraConfig3) {
						CameraPositionTrans.transform.position = new Vector3(10f, 6f, -10);
						Vector3 targetEuler = new Vector3(23f, -50f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
					if (CameraConfig4) {
						CameraPositionTrans.transform.position = new Vector3(6f, 14f, 0);
						Vector3 targetEuler = new Vector3(70f, -90f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
				}
				// Zoom-out poses pull the rig to a different height and tilt for each preset.
				if (ThisCameraZoomOut) {
					if (CameraConfig1) {
						CameraPositionTrans.transform.position = new Vector3(9.2f, 3.63f, 0);
						Vector3 targetEuler = new Vector3(20.35961f, -90f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
					if (CameraConfig2) {
						CameraPositionTrans.transform.position = new Vector3(8.5f, 11f, 0);
						Vector3 targetEuler = new Vector3(57f, -90f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
					if (CameraConfig3) {
						CameraPositionTrans.transform.position = new Vector3(10f, 11f, -10);
						Vector3 targetEuler = new Vector3(44f, -50f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
					if (CameraConfig4) {
						CameraPositionTrans.transform.position = new Vector3(7f, 9.8f, 0);
						Vector3 targetEuler = new Vector3(60.5f, -90f, 0);
						Quaternion targetRotation = CameraPositionTrans.transform.rotation;
						targetRotation.eulerAngles = targetEuler;
						CameraPositionTrans.transform.rotation = targetRotation;
					}
				}
				// The host follows the first player's carry and stamina-run flags; zoom-out is
				// chosen while that player carries something or is running on stamina.
				if (Network.isServer) {
					if (TakeObject.Pegou || PlayerMovement.IsRunningStamina) {
						ThisCameraZoomIn = false;
						ThisCameraZoomOut = true;
					} else {
						ThisCameraZoomIn = true;
						ThisCameraZoomOut = false;
					}
				}
				// A client picks the player whose flags to read by MyClientNumber; any other
				// number leaves the zoom flags as they were.
				if (Network.isClient) {
					if (MyClientNumber == 1) {
						if (TakeObjectP2.Pegou || Player2Movement.IsRunningStamina) {
							ThisCameraZoomIn = false;
							ThisCameraZoomOut = true;
						} else {
							ThisCameraZoomIn = true;
							ThisCameraZoomOut = false;
						}
					}
					if (MyClientNumber == 2) {
						if (TakeObjectP3.Pegou || Player3Movement.IsRunningStamina) {
							ThisCameraZoomIn = false;
							ThisCameraZoomOut = true;
						} else {
							ThisCameraZoomIn = true;
							ThisCameraZoomOut = false;
						}
					}
					if (MyClientNumber == 3) {
						if (TakeObjectP4.Pegou || Player4Movement.IsRunningStamina) {
							ThisCameraZoomIn = false;
							ThisCameraZoomOut = true;
						} else {
							ThisCameraZoomIn = true;
							ThisCameraZoomOut = false;
						}
					}
				}
			}
		}
		if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) {
			// After the match, position eases toward the fixed stop point instead of the rig.
			transform.position = Vector3.Lerp(transform.position, CameraStopPointEndGame, Time.deltaTime * 2);
		}
	}
	
	/// <summary>
	/// Runs after every Update in the frame, so the end-game turn uses the position Update just
	/// moved to.
	/// </summary>
	public void LateUpdate () {
		if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) {
			// Aims from the camera toward the look point placed in Start, then slerps there at
			// about 2.5% of the remaining angle per frame at 60 fps.
			Quaternion endGameRotation = Quaternion.LookRotation(CameraLookPointEndGame.position - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, endGameRotation, Time.deltaTime * 1.5f);
		}
	}
}
