using UnityEngine;

/// <summary>
/// The online chat panel (the object named "Chat"): text colour, message count, new-message effect and the mini-games' pictures.
/// </summary>
[System.Serializable]
public class ChatOnline : MonoBehaviour
{
	public Color textColor;
	public int msgsCount;
	public bool newMessageEffect;
	public bool minigamesMiniaturaResponseOK;
	public Texture[] miniGamesTextures;

	public void ReceiveNewMSG()
	{
	}
}
