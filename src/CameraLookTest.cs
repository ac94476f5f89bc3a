/*
 * Runs the camera of the offline practice scene, easing it toward a target transform whose pose
 * depends on one of four camera presets and on whether the player is zoomed in or out. Start puts
 * the target at an intro pose and waits for GameOffLineControl.StartCountTime before switching to
 * the first preset. Update reads a new preset from PauseGame while paused, picks the zoom state
 * from the player's carrying and running flags and writes the matching target pose. Once
 * GameOffLineEnded is set, Update moves the camera to a fixed stop point and LateUpdate turns it
 * to face the end-game look point.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class CameraLookTest : MonoBehaviour {
    public Camera ThisCamera;
    public bool ThisCameraZoomIn;
    public bool ThisCameraZoomOut;
    public GameObject Player1GO;
    public float speed = 0.1f;
    [System.NonSerialized]
    public static bool PlayerDead;
    public Transform CameraPositionTrans;
    public Vector3 CameraPosition = new Vector3(13.8f, 5.5f, 0f);
    public Transform CameraLookPointEndGame;
    public Vector3 CameraStopPointEndGame = new Vector3(3.48f, 1f, 0f);
    /// <summary>
    /// Preset index 0 to 3; each value maps to exactly one of the four CameraConfig flags below.
    /// </summary>
    public int CameraConfigValue;
    public bool CameraConfig1;
    public bool CameraConfig2;
    public bool CameraConfig3;
    public bool CameraConfig4;
    public GameObject GameControlOfflineGO;

    IEnumerator Start() {
        GameControlOfflineGO = GameObject.Find("GameControlOffline");
        // The index is set to 0 here, so only the first branch runs and the game starts on the
        // first preset.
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
        ThisCamera = GetComponent<Camera>();
        // Both targets are detached so they keep their world poses while the camera moves.
        CameraLookPointEndGame.parent = null;
        CameraLookPointEndGame.position = new Vector3(0f, 0.54f, 0f);
        CameraLookPointEndGame.eulerAngles = new Vector3(14.8f, 270f, 0f);
        CameraPositionTrans.parent = null;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // The player is looked up only here; if it does not exist yet, the zoom state below is
        // never switched by this script.
        Player1GO = GameObject.Find("PlayerP1(Clone)");
        CameraPositionTrans.position = new Vector3(8.24f, 1.29f, -0.38f);
        CameraPositionTrans.eulerAngles = new Vector3(14.09507f, 268.2066f, -28.34f);
        while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().StartCountTime) yield return null;
        if (CameraConfig1) {
            CameraPositionTrans.position = new Vector3(13.2f, 8.4f, 0f);
            CameraPositionTrans.eulerAngles = new Vector3(35.26019f, -90f, 0f);
        }
    }

    void Update() {
        if (!GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) {
            CameraPosition = CameraPositionTrans.position;
            // Position eases at twice the rate of rotation: at 60 fps about 3.3 % of the remaining
            // gap per frame against 1.7 %.
            transform.position = Vector3.Lerp(transform.position, CameraPosition, Time.deltaTime * 2);
            transform.rotation = Quaternion.Lerp(transform.rotation, CameraPositionTrans.rotation, Time.deltaTime * 1);
            if (PauseGame.GamePaused) {
                // The preset can only change while the game is paused; an index outside 0 to 3
                // matches no branch and leaves the previous flags in place.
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
        // Target poses are rewritten every frame from the zoom flag and preset, so the values here
        // overrule anything set in Start or in the inspector.
        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineStarted || GameControlOfflineGO.GetComponent<GameOffLineControl>().StartCountTime) {
            if (!GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) {
                // For example, preset 2 zoomed in puts the target at (10, 6, -10) turned 23
                // degrees down and -50 degrees around.
                if (ThisCameraZoomIn) {
                    if (CameraConfig1) {
                        CameraPositionTrans.position = new Vector3(13.2f, 8.4f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(35.26019f, -90f, 0f);
                    }
                    if (CameraConfig2) {
                        CameraPositionTrans.position = new Vector3(14f, 13f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(46f, -90f, 0f);
                    }
                    if (CameraConfig3) {
                        CameraPositionTrans.position = new Vector3(10f, 6f, -10f);
                        CameraPositionTrans.eulerAngles = new Vector3(23f, -50f, 0f);
                    }
                    if (CameraConfig4) {
                        CameraPositionTrans.position = new Vector3(6f, 14f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(70f, -90f, 0f);
                    }
                }
                // For preset 1 (the first one) zooming out lowers the camera from (13.2, 8.4) to
                // (9.72, 3.63) and flattens the tilt from about 35 to about 20 degrees.
                if (ThisCameraZoomOut) {
                    if (CameraConfig1) {
                        CameraPositionTrans.position = new Vector3(9.72f, 3.63f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(20.35961f, -90f, 0f);
                    }
                    if (CameraConfig2) {
                        CameraPositionTrans.position = new Vector3(8.5f, 11f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(57f, -90f, 0f);
                    }
                    if (CameraConfig3) {
                        CameraPositionTrans.position = new Vector3(10f, 11f, -10f);
                        CameraPositionTrans.eulerAngles = new Vector3(44f, -50f, 0f);
                    }
                    if (CameraConfig4) {
                        CameraPositionTrans.position = new Vector3(7f, 9.8f, 0f);
                        CameraPositionTrans.eulerAngles = new Vector3(60.5f, -90f, 0f);
                    }
                }
                if (Player1GO) {
                    // Carrying an object or running on stamina zooms out, anything else zooms in;
                    // TakeObjectPractice.Pegou is converted to bool through the Boo runtime
                    // helper.
                    if (Boo.Lang.Runtime.RuntimeServices.ToBool(TakeObjectPractice.Pegou) || PlayerMovementPractice.IsRunningStamina) {
                        ThisCameraZoomIn = false;
                        ThisCameraZoomOut = true;
                    } else {
                        ThisCameraZoomIn = true;
                        ThisCameraZoomOut = false;
                    }
                }
            }
        }
        // After the end, only the position is eased here, toward CameraStopPointEndGame; the
        // rotation is left to LateUpdate.
        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) transform.position = Vector3.Lerp(transform.position, CameraStopPointEndGame, Time.deltaTime * 2);
    }

    void LateUpdate() {
        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded) {
            // LateUpdate runs after Update, so the look direction is built from the position
            // already moved this frame, aiming from the camera at the look point set in Start.
            Quaternion lookRotation = Quaternion.LookRotation(CameraLookPointEndGame.position - transform.position);
            transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * 1.5f);
        }
    }
}
