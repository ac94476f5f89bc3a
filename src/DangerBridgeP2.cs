using UnityEngine;

/// <summary>
/// Player 2's place in Danger Bridge: on the cannon or on the bridge, and what happened on it.
/// </summary>
[System.Serializable]
public class DangerBridgeP2 : MonoBehaviour
{
	public static bool OnCanhao;
	public static bool OnBridge;
	public static bool BolaColidiu;
	public static bool AcrossBridge;
	public static bool OutBridge;
	public static bool PlayAnimationJumpOut;
}
