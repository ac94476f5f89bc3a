using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Bomber Challenge's online end of game: whether the game is over, and the players' names. Once the round
/// runs, it ends on each peer when one player is left there (the others have been taken out, or have left):
/// that player's win text shows "name Venceu!", or "Empate" when the last ones went out together.
/// </summary>
[System.Serializable]
public class OnlineEndGameBOC : MonoBehaviour
{
	public static bool EndGame;
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;

	public GameObject Player1WinTextGO;
	public GameObject Player2WinTextGO;
	public GameObject Player3WinTextGO;
	public GameObject Player4WinTextGO;
	public GameObject EmpateGO;

	public void Start ()
	{
		EndGame = false;
	}

	public void Update ()
	{
		if (OnlineRoundStartBOC.RoundStartNow && !EndGame) {
			bool p1 = GameObject.Find("PlayerP1(Clone)");
			bool p2 = GameObject.Find("PlayerP2(Clone)");
			bool p3 = GameObject.Find("PlayerP3(Clone)");
			bool p4 = GameObject.Find("PlayerP4(Clone)");
			int left = (p1 ? 1 : 0) + (p2 ? 1 : 0) + (p3 ? 1 : 0) + (p4 ? 1 : 0);

			if (left <= 1) {
				EndGame = true;
				if (left == 0) {
					EmpateGO.SetActive(true);
				}
				if (p1) {
					Player1WinTextGO.SetActive(true);
					Player1WinTextGO.GetComponent<Text>().text = Player1WinText + " Venceu!";
				}
				if (p2) {
					Player2WinTextGO.SetActive(true);
					Player2WinTextGO.GetComponent<Text>().text = Player2WinText + " Venceu!";
				}
				if (p3) {
					Player3WinTextGO.SetActive(true);
					Player3WinTextGO.GetComponent<Text>().text = Player3WinText + " Venceu!";
				}
				if (p4) {
					Player4WinTextGO.SetActive(true);
					Player4WinTextGO.GetComponent<Text>().text = Player4WinText + " Venceu!";
				}
			}
		}
	}
}
