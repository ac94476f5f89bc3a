using UnityEngine;

/// <summary>
/// Player 4's voice: set to play the defense sound.
/// </summary>
[System.Serializable]
public class VoiceSoundsP4 : MonoBehaviour
{
	public static bool EnableDefenseSoundGO;
}
