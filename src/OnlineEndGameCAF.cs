using UnityEngine;

/// <summary>
/// Capture the Flag's online end of game: the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameCAF : MonoBehaviour
{
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;
}
