using UnityEngine;

/// <summary>
/// Soccer Funny's online end of game: the players' names.
/// </summary>
[System.Serializable]
public class OnlineEndGameSOC : MonoBehaviour
{
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;
}
