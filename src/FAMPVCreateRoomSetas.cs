using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The choices of the lobby's create-room arrows: players, mini-game, map and objects. One instance sits on
/// each of the eight arrow buttons. The choices are static, so every arrow reads and changes the same four
/// values, which FAMPVMultiplayerManager and NetworkManagerInGame read.
/// </summary>
[System.Serializable]
public class FAMPVCreateRoomSetas : MonoBehaviour
{
	public AudioSource MenuSource;
	public AudioClip ClickSound;

	public bool ThisIsSetaEsquerdaJogadores;
	public bool ThisIsSetaDireitaJogadores;
	public bool ThisIsSetaEsquerdaMiniGames;
	public bool ThisIsSetaDireitaMiniGames;
	public bool ThisIsSetaEsquerdaMapa;
	public bool ThisIsSetaDireitaMapa;
	public bool ThisIsSetaEsquerdaObjetos;
	public bool ThisIsSetaDireitaObjetos;

	public GameObject SetaEsquerdaJogadoresGO;
	public GameObject SetaDireitaJogadoresGO;
	public GameObject SetaEsquerdaMiniGamesGO;
	public GameObject SetaDireitaMiniGamesGO;
	public GameObject SetaEsquerdaMapaGO;
	public GameObject SetaDireitaMapaGO;
	public GameObject SetaEsquerdaObjetosGO;
	public GameObject SetaDireitaObjetosGO;

	public Text JogadoresText;
	public Text MiniGamesText;
	public Text MapaText;
	public Text ObjetosText;

	// Players 2 to 4, mini-games 1 to 7 (the order FAMPVMultiplayerManager reads), maps from 1 up to the
	// mini-game's last map, objects 1 to 3 (beach balls, dice, boxes).
	public static int Jogadores;
	public static int MiniGames;
	public static int Mapa;
	public static int Objetos;

	public void Start()
	{
		MenuSource = (AudioSource)GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(AudioSource));

		// Which arrow this is comes from the GameObject's name, as in ObjectsMenuSelect.
		if (gameObject.name == "SetaEsquerdaJogadores")
			ThisIsSetaEsquerdaJogadores = true;
		if (gameObject.name == "SetaDireitaJogadores")
			ThisIsSetaDireitaJogadores = true;
		if (gameObject.name == "SetaEsquerdaMiniGames")
			ThisIsSetaEsquerdaMiniGames = true;
		if (gameObject.name == "SetaDireitaMiniGames")
			ThisIsSetaDireitaMiniGames = true;
		if (gameObject.name == "SetaEsquerdaMapa")
			ThisIsSetaEsquerdaMapa = true;
		if (gameObject.name == "SetaDireitaMapa")
			ThisIsSetaDireitaMapa = true;
		if (gameObject.name == "SetaEsquerdaObjetos")
			ThisIsSetaEsquerdaObjetos = true;
		if (gameObject.name == "SetaDireitaObjetos")
			ThisIsSetaDireitaObjetos = true;

		// Values out of range (0 at launch) start at the first choice; two players.
		if (Jogadores < 2 || Jogadores > 4)
			Jogadores = 2;
		if (MiniGames < 1 || MiniGames > 7)
			MiniGames = 1;
		if (Objetos < 1 || Objetos > 3)
			Objetos = 1;

		StartCoroutine(UpdateSetas());
	}

	/// <summary>
	/// How many maps each mini-game has: Fight Arena 6, Danger Bridge 2, Capture Flag 2, the others 1.
	/// </summary>
	public int MapasOfMiniGame()
	{
		if (MiniGames == 1)
			return 6;
		if (MiniGames == 2 || MiniGames == 4)
			return 2;
		return 1;
	}

	/// <summary>
	/// Shows the current choices and hides the arrow at each end, which keeps OnClick inside the ranges.
	/// </summary>
	public IEnumerator UpdateSetas()
	{
		yield return new WaitForSeconds(0.001f);

		// A map past the mini-game's last one (after changing the mini-game) goes back to map 1.
		if (Mapa < 1 || Mapa > MapasOfMiniGame())
			Mapa = 1;

		JogadoresText.text = Jogadores.ToString();
		if (MiniGames == 1)
			MiniGamesText.text = "Fight Arena";
		if (MiniGames == 2)
			MiniGamesText.text = "Danger Bridge";
		if (MiniGames == 3)
			MiniGamesText.text = "Olympic Race";
		if (MiniGames == 4)
			MiniGamesText.text = "Capture Flag";
		if (MiniGames == 5)
			MiniGamesText.text = "Cannon War";
		if (MiniGames == 6)
			MiniGamesText.text = "Bomber Challenge";
		if (MiniGames == 7)
			MiniGamesText.text = "Soccer Funny";
		MapaText.text = Mapa.ToString();
		ObjetosText.text = Objetos.ToString();

		SetaEsquerdaJogadoresGO.SetActive(Jogadores > 2);
		SetaDireitaJogadoresGO.SetActive(Jogadores < 4);
		SetaEsquerdaMiniGamesGO.SetActive(MiniGames > 1);
		SetaDireitaMiniGamesGO.SetActive(MiniGames < 7);
		SetaEsquerdaMapaGO.SetActive(Mapa > 1);
		SetaDireitaMapaGO.SetActive(Mapa < MapasOfMiniGame());
		SetaEsquerdaObjetosGO.SetActive(Objetos > 1);
		SetaDireitaObjetosGO.SetActive(Objetos < 3);
	}

	/// <summary>
	/// Plays the click sound, steps the choice in this arrow's direction, then refreshes the display.
	/// </summary>
	public void OnClick()
	{
		MenuSource.PlayOneShot(ClickSound);

		if (ThisIsSetaEsquerdaJogadores)
			Jogadores--;
		if (ThisIsSetaDireitaJogadores)
			Jogadores++;
		if (ThisIsSetaEsquerdaMiniGames)
			MiniGames--;
		if (ThisIsSetaDireitaMiniGames)
			MiniGames++;
		if (ThisIsSetaEsquerdaMapa)
			Mapa--;
		if (ThisIsSetaDireitaMapa)
			Mapa++;
		if (ThisIsSetaEsquerdaObjetos)
			Objetos--;
		if (ThisIsSetaDireitaObjetos)
			Objetos++;

		StartCoroutine(UpdateSetas());
	}
}
