using UnityEngine;

/// <summary>
/// Player 4's voice: set to play the attack or the defense sound.
/// </summary>
[System.Serializable]
public class VoiceSoundsP4 : MonoBehaviour
{
	public static bool EnableAttackSoundGO;
	public static bool EnableDefenseSoundGO;
}
