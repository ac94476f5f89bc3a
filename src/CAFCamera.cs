using UnityEngine;

/// <summary>
/// Capture the Flag's camera: told when a player has died.
/// </summary>
[System.Serializable]
public class CAFCamera : MonoBehaviour
{
	public static bool PlayerDead;
}
