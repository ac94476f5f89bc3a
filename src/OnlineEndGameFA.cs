using UnityEngine;

/// <summary>
/// Fight Arena's online end of game: which players died, whether the game is over, and the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameFA : MonoBehaviour
{
	public static bool EndGame;
	public static bool Player2Dead;
	public static bool Player3Dead;
	public static bool Player4Dead;
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;
}
