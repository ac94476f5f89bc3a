using UnityEngine;

/// <summary>
/// Player 2's voice: set to play the attack or the defense sound.
/// </summary>
[System.Serializable]
public class VoiceSoundsP2 : MonoBehaviour
{
	public static bool EnableAttackSoundGO;
	public static bool EnableDefenseSoundGO;
}
