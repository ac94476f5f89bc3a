using UnityEngine;

/// <summary>
/// Player 1's speed in Olympic Race.
/// </summary>
[System.Serializable]
public class OlympicRaceP1 : MonoBehaviour
{
	public static float Atualspeed;
}
