using UnityEngine;

/// <summary>
/// Danger Bridge's online rounds: whether one has started, and how many were played.
/// </summary>
[System.Serializable]
public class OnlineRoundStartDAB : MonoBehaviour
{
	public static bool RoundStartNow;
	public static int RoundCount;
}
