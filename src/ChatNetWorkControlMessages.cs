using UnityEngine;

/// <summary>
/// The online chat's message list: where the next message goes, and whether the list is full.
/// </summary>
[System.Serializable]
public class ChatNetWorkControlMessages : MonoBehaviour
{
	public static float AtualMessagePosY;
	public static bool FullScreenMessages;
}
