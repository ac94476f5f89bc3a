/*
 * Builds a single chat line. On a client, the owning instance sends its text, colour and minigame
 * index to all peers by RPC, while copies it does not own apply their current fields locally.
 * Afterwards, an empty message destroys the object. Otherwise the line may play a notification,
 * increments ChatOnline's message count, moves into the chat grid and grows the grid by 30 units.
 * Finally it applies the text, colour, outline and, if valid, a minigame thumbnail.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MSGOnline : MonoBehaviour
{
	public AudioSource MyAudioSource;
	public AudioClip messageSound;
	
	public GameObject chatBackGroundGO;
	
	public NetworkView netView;
	
	public GridLayoutGroup chatGroup;
	public RectTransform chatGroupRect;
	
	public string msg;
	
	public Color textColor;
	
	public bool automaticMSG;
	
	public RawImage miniGameRawImage;
	/// <summary>
	/// Starts at 2 until an RPC overrides it, and is used as an index into
	/// ChatOnline.miniGamesTextures.
	/// </summary>
	private int miniGame = 2;
	
	
	public virtual void  Start (){
		
		
		if(Network.isClient){
			chatGroup = GameObject.Find("ChatGroup").GetComponent<GridLayoutGroup>();
			chatGroupRect = GameObject.Find("ChatGroup").GetComponent<RectTransform>();
			chatBackGroundGO = GameObject.Find("ChatBackground");
			
			if(netView.isMine){
				
				textColor = GameObject.Find("Chat").GetComponent<ChatOnline>().textColor;
				
				// Colour travels as three floats because the receiver forces alpha to 1.
				netView.RPC("OnlineMSG", RPCMode.All, msg,textColor.r, textColor.g, textColor.b, miniGame);
				
			}else{
				
				OnlineMSG(msg, textColor.r, textColor.g, textColor.b, miniGame);
			}
			
		}		
		
		
		// Destroy takes effect at the end of the frame, so the rest of Start still runs on this
		// object.
		if(msg == string.Empty){
			Destroy(this.gameObject);
		}else {
			
			
			// The sound plays only while the chat background sits beyond x 1000; for the owner,
			// automatic messages stay silent.
			if(chatBackGroundGO.transform.localPosition.x > 1000){
				MyAudioSource = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioSource>();
				
				if(netView.isMine){
					if( automaticMSG == false){
						
						MyAudioSource.PlayOneShot(messageSound);
						
						GameObject.Find("Chat").GetComponent<ChatOnline>().newMessageEffect = true;
						
					}
				}else{
					MyAudioSource.PlayOneShot(messageSound);
					
					GameObject.Find("Chat").GetComponent<ChatOnline>().newMessageEffect = true;
				}
				
				
				
				
			}
			
			
			GameObject.Find("Chat").GetComponent<ChatOnline>().msgsCount = GameObject.Find("Chat").GetComponent<ChatOnline>().msgsCount + 1;
			GameObject.Find("Chat").GetComponent<ChatOnline>().ReceiveNewMSG();
			
			this.transform.SetParent( chatGroup.transform, true );
			
			// Each line adds 30 units of height, so three lines grow a grid that starts at 0 to
			// 90.
			var newHeight = chatGroupRect.sizeDelta.y + 30;
			
			chatGroupRect.sizeDelta = new Vector2(chatGroupRect.sizeDelta.x, newHeight);
			
			this.transform.parent.localScale =  new Vector3(1,1,1);
			
			
			
			
		}
		
		
		GetComponent<Text>().text = msg;
		
		
		
		// Bounds check: with the default index 2, the texture array needs at least three entries
		// before a thumbnail appears.
		if( GameObject.Find("Chat").GetComponent<ChatOnline>().minigamesMiniaturaResponseOK
			&& miniGame >= 0
			&& miniGame < GameObject.Find("Chat").GetComponent<ChatOnline>().miniGamesTextures.Length){
			int textureActive = 1;
			Color miniGameColor = miniGameRawImage.color;
			// Setting alpha to 1 makes the thumbnail image visible.
			miniGameColor.a = textureActive;
			miniGameRawImage.color = miniGameColor;
			miniGameRawImage.texture = GameObject.Find("Chat").GetComponent<ChatOnline>().miniGamesTextures[miniGame];
	
		}
		
	
		
		GetComponent<Text>().color = textColor;
		
		GetComponent<Outline>().effectColor = new Color(textColor.r, textColor.g, textColor.b, 0.5f);
			
			
			
			// SetParent with worldPositionStays true can change the local scale, so x and y are
			// forced back to 1 here.
			int size = 1;
			
			Vector3 tempScale = this.transform.localScale;
			tempScale.y = size;
			this.transform.localScale = tempScale;
			
			
			int size2 = 1;
			
			Vector3 tempScale2 = this.transform.localScale;
			tempScale2.x = size2;
			this.transform.localScale = tempScale2;
			
			
			
						
			
	}
	
	
	/// <summary>
	/// The RPC receiver stores the values that Start reads, and on copies not owned here it also
	/// updates the Text at once.
	/// </summary>
	[RPC]
	public virtual void  OnlineMSG ( string newMsg, float newtextColorR, float newtextColorG, float newtextColorB, int newMiniGame   ){
		
		msg = newMsg;
		textColor.r = newtextColorR;
		textColor.g = newtextColorG;
		textColor.b = newtextColorB;
		textColor.a = 1;
		
		
		miniGame = newMiniGame;
		
		if(!netView.isMine){
			GetComponent<Text>().text = msg;
			
			GetComponent<Text>().color = new Color(textColor.r, textColor.g, textColor.b, 1);
			
			GetComponent<Outline>().effectColor = new Color(textColor.r, textColor.g, textColor.b, 0.5f);
			
			
		}
		
		
	}
	
	
	
	public virtual void  Main (){}
}
