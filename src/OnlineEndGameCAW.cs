using UnityEngine;

/// <summary>
/// Cannon War's online end of game: the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameCAW : MonoBehaviour
{
	public static string Player1WinText;
	public static string Player2WinText;
}
