using UnityEngine;

/// <summary>
/// Whether player 1 holds the flag in Capture the Flag.
/// </summary>
[System.Serializable]
public class CaptureTheFlagP1 : MonoBehaviour
{
	public static bool PegouFlag;
}
