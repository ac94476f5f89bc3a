using UnityEngine;

/// <summary>
/// Player 2's state in Bomber Challenge: life, bombs placed and allowed, and the flags the touch buttons set.
/// </summary>
[System.Serializable]
public class BomberChallengeP2 : MonoBehaviour
{
	public static int Life;
	public static int AtualBombs;
	public static int MaxBombs;
	public static bool CanCreateBomb;
	public static bool CreateBomb;
	public static bool KickBomb;
	public static bool IsRunning;
	public static bool IsDown;
}
