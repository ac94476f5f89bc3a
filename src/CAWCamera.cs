/*
 * Moves the online match camera smoothly after a follow target each frame and, 2 s after
 * OnlineEndGameDAB.EndGame turns true, smoothly over to a fixed end-game view. CallEndGameOneTime
 * makes sure the delay coroutine starts once per match.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

[System.Serializable]
public class CAWCamera : MonoBehaviour {
    public Camera ThisCamera;
    public bool ThisCameraZoomIn;
    public bool ThisCameraZoomOut;
    public bool CameraEndGame;
    public bool CallEndGameOneTime;
    public float speed = 0.1f;
    [System.NonSerialized]
    public static bool PlayerDead;
    public Transform CameraPositionTrans;
    public Vector3 CameraPosition = new Vector3(13.8f, 5.5f, 0f);
    public Transform CameraLookPointEndGame;
    public Vector3 CameraStopPointEndGame = new Vector3(12.6f, 6.91f, 0f);

    void Start() {
        PlayerDead = false;
        ThisCamera = GetComponent<Camera>();
        // Both targets are detached so that moving the camera never drags its own targets along.
        CameraLookPointEndGame.parent = null;
        CameraLookPointEndGame.position = new Vector3(12.6f, 6.91f, 0f);
        CameraLookPointEndGame.eulerAngles = new Vector3(19f, 90f, 0f);
        CameraPositionTrans.parent = null;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    void Update() {
        if (!OnlineEndGameDAB.EndGame) {
            CameraPosition = CameraPositionTrans.position;
            // Lerp with deltaTime as t closes a share of the remaining gap each frame: at 60 fps
            // about 1.7 %, giving an easing motion that never quite lands.
            transform.position = Vector3.Lerp(transform.position, CameraPosition, Time.deltaTime * 1);
            transform.rotation = Quaternion.Lerp(transform.rotation, CameraPositionTrans.rotation, Time.deltaTime * 1);
        }
        // Between EndGame turning true and the coroutine setting CameraEndGame, neither branch
        // moves the camera, so it holds still for 2 s.
        if (OnlineEndGameDAB.EndGame && !CallEndGameOneTime) {
            CallEndGameOneTime = true;
            StartCoroutine(MyCoroutine());
        }
        if (CameraEndGame) {
            CameraPosition = CameraLookPointEndGame.position;
            transform.position = Vector3.Lerp(transform.position, CameraPosition, Time.deltaTime * 1);
            transform.rotation = Quaternion.Lerp(transform.rotation, CameraLookPointEndGame.rotation, Time.deltaTime * 1);
        }
    }

    public IEnumerator MyCoroutine() {
        yield return new WaitForSeconds(2f);
        CameraEndGame = true;
    }
}
