using UnityEngine;

/// <summary>
/// Olympic Race's trophies: who won the last race and how many trophies each player has. OnlineEndGameOLY turns it on.
/// </summary>
[System.Serializable]
public class OnlineTrofeusOLY : MonoBehaviour
{
	public static bool Player1Win;
	public static bool Player2Win;
	public static bool Player3Win;
	public static bool Player4Win;
	public static int Player1Trofeus;
	public static int Player2Trofeus;
	public static int Player3Trofeus;
	public static int Player4Trofeus;
}
