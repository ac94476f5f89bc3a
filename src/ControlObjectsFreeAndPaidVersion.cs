using UnityEngine;

/// <summary>
/// Which edition this build is. This is the free version: paidVersion stays false.
/// </summary>
[System.Serializable]
public class ControlObjectsFreeAndPaidVersion : MonoBehaviour
{
	public static bool paidVersion;
	public static string versionGame = "2.7";
}
