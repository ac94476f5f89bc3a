using UnityEngine;

/// <summary>
/// The pause menu: whether the game is paused, and the camera setting chosen there.
/// </summary>
[System.Serializable]
public class PauseGame : MonoBehaviour
{
	public static bool GamePaused;
	public static int CameraValue;
}
