/*
 * Shows one chat line as UI text and shares it through legacy Unity networking. The copy that owns
 * the NetworkView reads the local input field, colours the line by client number and sends the
 * text and colour to every peer in a buffered RPC. Other copies wait, reapply the RPC's values and
 * move under MessagesControl. A copy that is not owned destroys itself while
 * NetWorkChatNoMineReceive.DontReceiveChat is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class ChatNetworkGO : MonoBehaviour {

	public AudioSource MyAudioSource;
	public AudioClip Click2Sound;
	public NetworkView NetView;
	public Text ThisText;
	InputField InputChat;
	public Transform MessagesControl;
	public float ColorRed;
	public float ColorGreen;
	public float ColorBlue;
	public string ThisChatString;

	public virtual IEnumerator Start () {

		MyAudioSource = (AudioSource)GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(AudioSource));
		// The click plays before the check below, so a copy that is about to be destroyed still
		// makes the sound.
		MyAudioSource.PlayOneShot(Click2Sound) ;
		if(NetWorkChatNoMineReceive.DontReceiveChat && !GetComponent<NetworkView>().isMine) {
			Destroy(gameObject);
			yield break;
		}
		NetView = GetComponent<NetworkView>();
		ThisText = (Text)GetComponent(typeof(Text));

		if(NetView.isMine)
		{
			InputChat = (InputField)GameObject.Find("InputFieldChat").GetComponent(typeof(InputField));
			ThisChatString = FAMPVMultiplayerManager.MyName + ": " + InputChat.text;
			ThisText.text = ThisChatString;

			// Client numbers 1 to 4 each get a fixed colour. Any other number leaves the text
			// colour unchanged and sends whatever the colour fields already hold.
			if(FAMPVMultiplayerManager.MyClientNumber == 1)
			{
				ColorRed = 0.3f;
				ColorGreen = 0.3f;
				ColorBlue = 0.3f;
				ThisText.color = new Color (ColorRed, ColorGreen, ColorBlue, 1);
			}
			if(FAMPVMultiplayerManager.MyClientNumber == 2)
			{
				ColorRed = 0.97f;
				ColorGreen = 0f;
				ColorBlue = 0.14f;
				ThisText.color = new Color (ColorRed, ColorGreen, ColorBlue, 1);
			}
			if(FAMPVMultiplayerManager.MyClientNumber == 3)
			{
				ColorRed = 0f;
				ColorGreen = 0.25f;
				ColorBlue = 1;
				ThisText.color = new Color (ColorRed, ColorGreen, ColorBlue, 1);
			}
			if(FAMPVMultiplayerManager.MyClientNumber == 4)
			{
				ColorRed = 1;
				ColorGreen = 1;
				ColorBlue = 0f;
				ThisText.color = new Color (ColorRed, ColorGreen, ColorBlue, 1);
			}

			// AllBuffered also replays this call to peers that join later, so their copies get the
			// same text and colour.
			NetView.RPC("SendThisChat", RPCMode.AllBuffered, ThisChatString, ColorRed, ColorGreen, ColorBlue);
			yield return new WaitForSeconds(0.1f);
			InputChat.text = string.Empty;
		}
		else
		{
			// After half a second this reapplies whatever the fields hold, which are the RPC's
			// values if the RPC has arrived by then.
			yield return new WaitForSeconds(0.5f);
			SendThisChat(ThisChatString, ColorRed, ColorGreen, ColorBlue);
			transform.parent = GameObject.Find("MessagesControl").transform;
		}
	}

	[RPC]
	public virtual void SendThisChat(string NewThisChatString, float NewColorRed, float NewColorGreen, float NewColorBlue)
	{
		ColorRed = NewColorRed;
		ColorGreen = NewColorGreen;
		ColorBlue = NewColorBlue;
		ThisChatString = NewThisChatString;
		ThisText.text = NewThisChatString;
		ThisText.color = new Color (ColorRed, ColorGreen, ColorBlue, 1);
	}

	public virtual void Main() {}
}
