using UnityEngine;

/// <summary>
/// Bomber Challenge's online end of game: whether the game is over, and the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameBOC : MonoBehaviour
{
	public static bool EndGame;
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;
}
