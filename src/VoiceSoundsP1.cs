using UnityEngine;

/// <summary>
/// Player 1's voice: set to play the attack sound.
/// </summary>
[System.Serializable]
public class VoiceSoundsP1 : MonoBehaviour
{
	public static bool EnableAttackSoundGO;
}
