using UnityEngine;

/// <summary>
/// Player 1's life, the contact flags of a hit, and whether the player is respawning.
/// </summary>
[System.Serializable]
public class LifeP1 : MonoBehaviour
{
	public static float AtualLife;
	public static bool ContactAnim1;
	public static bool ContactAnim2;
	public static bool Respaw;
}
