using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fight Arena's online end of round, as OnlineEndGameOLY is the race's. Once the round has started it
/// looks up the players' characters; when one is left standing (the others dead or gone) that player wins,
/// and when none is, or the clock has run out, the round is a draw. Then it stops the clock, marks the
/// winner's OnlineTrofeusFA flag, shows the winner, and later the players' rows, turns OnlineTrofeusFA on
/// and shows the round's finish. Every peer decides it from what it sees: the lives and the clock are the
/// host's on every peer.
/// </summary>
[System.Serializable]
public class OnlineEndGameFA : MonoBehaviour
{
	/// <summary>
	/// Static so the players' scripts can see the round has ended. It is reset in Start.
	/// </summary>
	public static bool EndGame;
	public static bool Player2Dead;
	public static bool Player3Dead;
	public static bool Player4Dead;
	public static string Player1WinText;
	public static string Player2WinText;
	public static string Player3WinText;
	public static string Player4WinText;

	public GameObject Player1GO;
	public GameObject Player2GO;
	public GameObject Player3GO;
	public GameObject Player4GO;
	public bool PlayersFound;
	public bool Draw;
	public GameObject EmpateGO;
	public GameObject Player1WinTextGO;
	public GameObject Player2WinTextGO;
	public GameObject Player3WinTextGO;
	public GameObject Player4WinTextGO;
	public Text ResultadosP1Text;
	public Text ResultadosP2Text;
	public Text ResultadosP3Text;
	public Text ResultadosP4Text;
	public GameObject UIScreenGO;
	public GameObject UIRoundFinish;
	public bool ShowWinnerOneTime;
	public bool ShowFinishOneTime;

	/// <summary>
	/// Counts down once the round has ended: the winner shows below 1, the finish below -2.
	/// </summary>
	public float TimeToEndGame = 2;

	void Start()
	{
		// These flags are static and keep their values across scene loads, so they are cleared here
		// before each round.
		EndGame = false;
		Player2Dead = false;
		Player3Dead = false;
		Player4Dead = false;
		OnlineTrofeusFA.Player1Win = false;
		OnlineTrofeusFA.Player2Win = false;
		OnlineTrofeusFA.Player3Win = false;
		OnlineTrofeusFA.Player4Win = false;
	}

	void FixedUpdate()
	{
		// The characters are looked up once the round has started and until one is found.
		if (OnlineRoundStartFA.RoundStartNow && !PlayersFound)
		{
			Player1GO = GameObject.Find("PlayerP1(Clone)");
			Player2GO = GameObject.Find("PlayerP2(Clone)");
			Player3GO = GameObject.Find("PlayerP3(Clone)");
			Player4GO = GameObject.Find("PlayerP4(Clone)");
			PlayersFound = Player1GO || Player2GO || Player3GO || Player4GO;
		}

		if (PlayersFound && !EndGame)
		{
			// A character that has left (destroyed) or whose life is gone is no longer standing.
			bool p1 = Player1GO && LifeP1.AtualLife > 0;
			bool p2 = Player2GO && !Player2Dead;
			bool p3 = Player3GO && !Player3Dead;
			bool p4 = Player4GO && !Player4Dead;
			int standing = (p1 ? 1 : 0) + (p2 ? 1 : 0) + (p3 ? 1 : 0) + (p4 ? 1 : 0);
			if (standing <= 1 || OnlineTimeRoundFA.timer <= 0)
			{
				EndGame = true;
				OnlineTimeRoundFA.StopTime = true;
				Draw = standing != 1;
				OnlineTrofeusFA.Player1Win = !Draw && p1;
				OnlineTrofeusFA.Player2Win = !Draw && p2;
				OnlineTrofeusFA.Player3Win = !Draw && p3;
				OnlineTrofeusFA.Player4Win = !Draw && p4;
				// The next round of the series gets the short lead-in; a series that this round ends
				// leaves the next one from the lobby the full one.
				OnlineTimeRoundFA.Restart = OnlineTrofeusFA.Player1Trofeus + (OnlineTrofeusFA.Player1Win ? 1 : 0) < 3
					&& OnlineTrofeusFA.Player2Trofeus + (OnlineTrofeusFA.Player2Win ? 1 : 0) < 3
					&& OnlineTrofeusFA.Player3Trofeus + (OnlineTrofeusFA.Player3Win ? 1 : 0) < 3
					&& OnlineTrofeusFA.Player4Trofeus + (OnlineTrofeusFA.Player4Win ? 1 : 0) < 3;
			}
		}

		if (EndGame)
		{
			TimeToEndGame -= Time.fixedDeltaTime;
			if (TimeToEndGame < 1 && !ShowWinnerOneTime)
			{
				ShowWinnerOneTime = true;
				if (Draw)
					EmpateGO.SetActive(true);
				Winner(OnlineTrofeusFA.Player1Win, Player1WinTextGO, Player1WinText);
				Winner(OnlineTrofeusFA.Player2Win, Player2WinTextGO, Player2WinText);
				Winner(OnlineTrofeusFA.Player3Win, Player3WinTextGO, Player3WinText);
				Winner(OnlineTrofeusFA.Player4Win, Player4WinTextGO, Player4WinText);
			}
			if (TimeToEndGame < -2 && !ShowFinishOneTime)
			{
				ShowFinishOneTime = true;
				UIScreenGO.SetActive(false);
				// A row for each player who played the round.
				Row((object)Player1GO != null, ResultadosP1Text, Player1WinText);
				Row((object)Player2GO != null, ResultadosP2Text, Player2WinText);
				Row((object)Player3GO != null, ResultadosP3Text, Player3WinText);
				Row((object)Player4GO != null, ResultadosP4Text, Player4WinText);
				GetComponent<OnlineTrofeusFA>().enabled = true;
				UIRoundFinish.SetActive(true);
			}
		}
	}

	void Winner(bool win, GameObject winTextGO, string name)
	{
		if (!win)
			return;
		winTextGO.SetActive(true);
		winTextGO.GetComponent<Text>().text = name + " Venceu!";
	}

	void Row(bool played, Text row, string name)
	{
		if (!played)
			return;
		row.enabled = true;
		row.text = name + " -";
	}
}
