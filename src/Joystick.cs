using UnityEngine;

/// <summary>
/// The on-screen stick that moves a player: position is how far it is pushed on x and y.
/// </summary>
[System.Serializable]
public class Joystick : MonoBehaviour
{
	public Vector2 position;

	public void Disable()
	{
		enabled = false;
	}
}
