using UnityEngine;

/// <summary>
/// The pause menu: whether the game is paused, and the camera setting chosen there. It sits on the
/// pause overlay, which GameOffLineControl shows when Escape pauses and hides in ResumeGame.
/// </summary>
[System.Serializable]
public class PauseGame : MonoBehaviour
{
	public static bool GamePaused;
	public static int CameraValue;

	public virtual void OnEnable() { GamePaused = true; }
	public virtual void OnDisable() { GamePaused = false; }

	/// <summary>The pause menu's camera buttons: 0 to 3 pick the camera's view.</summary>
	public virtual void ChangeCamera(int value) { CameraValue = value; }
}
