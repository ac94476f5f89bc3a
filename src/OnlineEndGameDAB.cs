using UnityEngine;

/// <summary>
/// Danger Bridge's online end of game: whether the game is over, and the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameDAB : MonoBehaviour
{
	public static bool EndGame;
	public static string Player1WinText;
	public static string Player2WinText;
}
