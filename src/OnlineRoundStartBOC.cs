using UnityEngine;

/// <summary>
/// Bomber Challenge's online round: whether it has started.
/// </summary>
[System.Serializable]
public class OnlineRoundStartBOC : MonoBehaviour
{
	public static bool RoundStartNow;
}
