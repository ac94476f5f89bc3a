using UnityEngine;

/// <summary>
/// The lobby's kick of a player out of the room.
/// </summary>
[System.Serializable]
public class KickPlayerManager : MonoBehaviour
{
	public static bool KickPlayer;
	public static bool CallKickPlayerOneTime;
	public static int PlayerKickNumber;
}
