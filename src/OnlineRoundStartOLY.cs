using UnityEngine;

/// <summary>
/// Olympic Race's online round: whether it has started.
/// </summary>
[System.Serializable]
public class OnlineRoundStartOLY : MonoBehaviour
{
	public static bool RoundStartNow;
}
