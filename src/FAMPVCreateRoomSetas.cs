using UnityEngine;

/// <summary>
/// The choices of the lobby's create-room arrows: players, mini-game, map and objects.
/// </summary>
[System.Serializable]
public class FAMPVCreateRoomSetas : MonoBehaviour
{
	public static int Jogadores;
	public static int MiniGames;
	public static int Mapa;
	public static int Objetos;
}
