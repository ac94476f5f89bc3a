using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The online chat: opening and closing its panel, and sending the typed line. Also where the next message
/// goes in the message list, and whether the list is full.
/// </summary>
[System.Serializable]
public class ChatNetWorkControlMessages : MonoBehaviour
{
	public static float AtualMessagePosY;
	public static bool FullScreenMessages;

	// The chat line prefab, carrying ChatNetworkGO, a Text and a NetworkView.
	public GameObject ChatOnlineGOPrefab;
	public InputField InputChat;
	// Where NetWorkChatNoMineReceive picks up new lines.
	public Transform MessagesControl;
	public GameObject ChatBackGroundGO;
	public GameObject ChatChatTextsGO;

	/// <summary>
	/// The chat button: opens the panel and stops the button blinking.
	/// </summary>
	public void OpenChat()
	{
		ChatBackGroundGO.SetActive(true);
		ChatChatTextsGO.SetActive(true);
		NetWorkChatNoMineReceive.ReceivedNewMessage = false;
	}

	public void CloseChat()
	{
		ChatBackGroundGO.SetActive(false);
		ChatChatTextsGO.SetActive(false);
	}

	/// <summary>
	/// The send button: a chat line object on every peer; ChatNetworkGO on this peer's copy reads the typed
	/// text, sends it and clears the field. An empty field sends nothing.
	/// </summary>
	public void SendChat()
	{
		if (string.IsNullOrEmpty(InputChat.text) || (!Network.isServer && !Network.isClient))
			return;
		GameObject NewChatOnlineGO = Network.Instantiate(ChatOnlineGOPrefab, transform.position, transform.rotation, 0) as GameObject;
		NewChatOnlineGO.transform.parent = MessagesControl;
	}
}
