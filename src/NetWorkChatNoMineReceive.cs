/*
 * Runs the chat panel: it picks up each newly spawned chat line, stacks it in the scrolling group
 * and flags unread messages on the chat button. State lives in static flags shared with
 * ChatNetworkGO and ChatNetWorkControlMessages, and Update polls those flags every frame to start
 * coroutines. Connecting blocks incoming lines for three seconds, and a client disconnect that
 * DisconnectedByMe does not mark clears every message.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class NetWorkChatNoMineReceive : MonoBehaviour {



	[System.NonSerialized]
	public static bool ReceiveNewMessageMine = false;

	public Transform ChatGroup;
	public GameObject ChatOnlineGO;
	public RectTransform ChatGroupRect;
	[System.NonSerialized]
	public static int ChatGroupSizeHeight = 0;
	public int MessagePosY;
	[System.NonSerialized]
	public static bool DontReceiveChat = false;
	[System.NonSerialized]
	public static bool ReceivedNewMessage = false;
	public Animator ChatButton;
	public RawImage ChatButtonRawImage;

	public GameObject ChatBackGroundGO;
	public Canvas ChatBackGroundCanvas;
	public Canvas ScrollBarCanvas;
	public Canvas ChatGroupCanvas;


	[System.NonSerialized]
	public static bool DisconnectedByMe = false;
	public bool ClearMessagesServerDisconnected = false;

	static NetWorkChatNoMineReceive()
	{}

	/// <summary>
	/// Statics outlive scene reloads, so they are reset here, along with the next message slot.
	/// ChatGroupSizeHeight is not reset.
	/// </summary>
	public virtual void Start () {
		DisconnectedByMe = false;
		ReceivedNewMessage = false;
		DontReceiveChat = false;
		ReceiveNewMessageMine = false;
		ChatNetWorkControlMessages.AtualMessagePosY = 0;

	}

	public virtual void Update () {
		if(ClearMessagesServerDisconnected)
		{
			StartCoroutine(ClearMessages());
		}

		// The button's Animator runs only while a message is unread. Otherwise the button image is
		// set back to fully opaque.
		if(ReceivedNewMessage)
		{
			ChatButton.enabled = true;
		}
		else
		{
			ChatButton.enabled = false;
			Color ColorRaw = ChatButtonRawImage.color;
			ColorRaw.a = 1;
			ChatButtonRawImage.color = ColorRaw;
		}

		if(ReceiveNewMessageMine)
		{
			StartCoroutine(ReceiveChatOther());
		}

		if(DontReceiveChat == false)
		{
			// A spawned line arrives as a child named ChatOnlineGO(Clone). The flag set here
			// starts ReceiveChatOther on the next frame, and that coroutine reparents the line so
			// it is not found again. GameObject.Find sees only active objects, so a missing
			// ChatBackGround marks the message as unread.
			if(transform.Find("ChatOnlineGO(Clone)"))
			{
				ChatOnlineGO = transform.Find("ChatOnlineGO(Clone)").gameObject;
				ReceiveNewMessageMine = true;
				GameObject ChatBackGround = GameObject.Find("ChatBackGround");
				if(ChatBackGround == null)
				{
					if(DontReceiveChat == false)
					{
						ReceivedNewMessage = true;
					}
				}
			}
			else
			{
				ReceiveNewMessageMine = false;
			}
		}
	}

	public virtual IEnumerator ReceiveChatOther () {
		ReceiveNewMessageMine = false;
		GameObject[] Budys = null;
		if(GameObject.FindGameObjectWithTag("Messages")){
			Budys = GameObject.FindGameObjectsWithTag("Messages");
			for(int i=0;i < Budys.Length;i++)
			{
				if(Budys.Length > 0)
				{
					ChatNetWorkControlMessages.FullScreenMessages = true;
				}
				
			}
		}


		// Each line takes the current slot, then the slot moves down 15 and the group grows by 30.
		// From empty, the first line sits at y 0 and the second at -15, with group heights 30 and
		// 60.
		MessagePosY = (int)ChatNetWorkControlMessages.AtualMessagePosY;
		int messagePosY = MessagePosY;
		ChatNetWorkControlMessages.AtualMessagePosY -= 15;
		GameObject chatMessage = ChatOnlineGO;
		chatMessage.transform.parent = ChatGroup;
		chatMessage.transform.localScale = new Vector3(1,1,1);
		yield return new WaitForSeconds(0.1f);
		(chatMessage.GetComponent(typeof(RectTransform)) as RectTransform).anchoredPosition = new Vector2(10, messagePosY);
		yield return new WaitForSeconds(0.05f);
		ChatGroupSizeHeight += 30;
		yield return new WaitForSeconds(0.1f);
		ChatGroupRect.sizeDelta = new Vector2(696 , ChatGroupSizeHeight);
	}

	public virtual void OnConnectedToServer()
	{
		// Remote lines created in the next three seconds destroy themselves in
		// ChatNetworkGO.Start, and Update stops scanning for new lines until WaitForReceiveChat
		// clears the flag.
		DontReceiveChat = true;
		DisconnectedByMe = false;
		StartCoroutine(WaitForReceiveChat());
		
	}


	public virtual void OnDisconnectedFromServer(NetworkDisconnection info) 
	{
		if(Network.isClient)
		{
			ReceivedNewMessage = false;
			if(DisconnectedByMe == false)
			{
				// Update sees this flag on the next frame and starts ClearMessages, which clears
				// the flag at once, so it runs once per disconnect.
				ClearMessagesServerDisconnected = true;
			}
		}
	}

	public virtual IEnumerator WaitForReceiveChat()
	{
		yield return new WaitForSeconds(3);
		DontReceiveChat = false;
	}

	public virtual IEnumerator ClearMessages()
	{
		ClearMessagesServerDisconnected = false;
		// The three canvases stay hidden while the background object is switched on. Meanwhile
		// every active Messages-tagged object is destroyed, and the slot and height restart at 0.
		ChatBackGroundGO.SetActive(true);
		ChatBackGroundCanvas.enabled = false;
		ScrollBarCanvas.enabled = false;
		ChatGroupCanvas.enabled = false;
		yield return new WaitForSeconds(0.03f);
		GameObject[] Budys = null;
		if(GameObject.FindGameObjectWithTag("Messages")){
			Budys = GameObject.FindGameObjectsWithTag("Messages");
			for(int i=0;i < Budys.Length;i++)
			{
				if(Budys.Length > 0)
				{

					Destroy(Budys[i]);
					ChatGroupSizeHeight = 0;
					ChatNetWorkControlMessages.AtualMessagePosY = 0;
				}
			}
		}
		yield return new WaitForSeconds(0.03f);
		ChatBackGroundGO.SetActive(false);
		ChatBackGroundCanvas.enabled = true;
		ScrollBarCanvas.enabled = true;
		ChatGroupCanvas.enabled = true;
	}
	
	public virtual void Main() {}
}
