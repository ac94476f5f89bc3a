/*
 * Adds one to the static trophy count of each player whose win flag is set. After a second it
 * shows that many of the player's three icons, and a second later the finish buttons. The flags
 * and counts are static, so they outlast this object and its scene, and each run of Start adds to
 * the totals left by earlier races.
 */
using System;
using UnityEngine;
using System.Collections;

/// <summary>
/// Olympic Race's trophies: OnlineEndGameOLY turns it on at the race's end with the winner's flag set; it
/// counts the trophy, shows each player's icons and then the finish buttons.
/// </summary>
[Serializable]
public class OnlineTrofeusOLY : MonoBehaviour
{
	/// <summary>
	/// Read once, at the top of Start. A set flag adds one to the matching count below.
	/// </summary>
	[NonSerialized]
	public static bool Player1Win;
	[NonSerialized]
	public static bool Player2Win;
	[NonSerialized]
	public static bool Player3Win;
	[NonSerialized]
	public static bool Player4Win;
	/// <summary>
	/// Kept for as long as the program runs. Only the values 0 to 3 change the icons.
	/// </summary>
	[NonSerialized]
	public static int Player1Trofeus;
	[NonSerialized]
	public static int Player2Trofeus;
	[NonSerialized]
	public static int Player3Trofeus;
	[NonSerialized]
	public static int Player4Trofeus;
	/// <summary>
	/// For each player, icon 1 shows from one trophy, icon 2 from two, and icon 3 at three.
	/// </summary>
	public GameObject Player1Trofeu1GO;
	public GameObject Player1Trofeu2GO;
	public GameObject Player1Trofeu3GO;
	public GameObject Player2Trofeu1GO;
	public GameObject Player2Trofeu2GO;
	public GameObject Player2Trofeu3GO;
	public GameObject Player3Trofeu1GO;
	public GameObject Player3Trofeu2GO;
	public GameObject Player3Trofeu3GO;
	public GameObject Player4Trofeu1GO;
	public GameObject Player4Trofeu2GO;
	public GameObject Player4Trofeu3GO;
	public GameObject ButtonsFinishGO;
	
	/// <summary>
	/// Unity runs a Start that returns IEnumerator as a coroutine, so the waits below don't hold up
	/// the frame.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		if (Player1Win)
			Player1Trofeus++;
		if (Player2Win)
			Player2Trofeus++;
		if (Player3Win)
			Player3Trofeus++;
		if (Player4Win)
			Player4Trofeus++;
		// The counts are already final here, one second before any icon changes.
		yield return new WaitForSeconds(1);
		
		// A count above 3 matches none of the four branches, so that player's icons keep whatever
		// state they had.
		if (Player1Trofeus == 0)
		{
			Player1Trofeu1GO.SetActive(false);
			Player1Trofeu2GO.SetActive(false);
			Player1Trofeu3GO.SetActive(false);
		}
		// Example: a count of 2 turns icons 1 and 2 on and icon 3 off.
		if (Player1Trofeus == 1)
		{
			Player1Trofeu1GO.SetActive(true);
			Player1Trofeu2GO.SetActive(false);
			Player1Trofeu3GO.SetActive(false);
		}
		if (Player1Trofeus == 2)
		{
			Player1Trofeu1GO.SetActive(true);
			Player1Trofeu2GO.SetActive(true);
			Player1Trofeu3GO.SetActive(false);
		}
		if (Player1Trofeus == 3)
		{
			Player1Trofeu1GO.SetActive(true);
			Player1Trofeu2GO.SetActive(true);
			Player1Trofeu3GO.SetActive(true);
		}
		// Players 2 to 4 repeat the same four cases, each with their own icons.
		if (Player2Trofeus == 0)
		{
			Player2Trofeu1GO.SetActive(false);
			Player2Trofeu2GO.SetActive(false);
			Player2Trofeu3GO.SetActive(false);
		}
		if (Player2Trofeus == 1)
		{
			Player2Trofeu1GO.SetActive(true);
			Player2Trofeu2GO.SetActive(false);
			Player2Trofeu3GO.SetActive(false);
		}
		if (Player2Trofeus == 2)
		{
			Player2Trofeu1GO.SetActive(true);
			Player2Trofeu2GO.SetActive(true);
			Player2Trofeu3GO.SetActive(false);
		}
		if (Player2Trofeus == 3)
		{
			Player2Trofeu1GO.SetActive(true);
			Player2Trofeu2GO.SetActive(true);
			Player2Trofeu3GO.SetActive(true);
		}
		if (Player3Trofeus == 0)
		{
			Player3Trofeu1GO.SetActive(false);
			Player3Trofeu2GO.SetActive(false);
			Player3Trofeu3GO.SetActive(false);
		}
		if (Player3Trofeus == 1)
		{
			Player3Trofeu1GO.SetActive(true);
			Player3Trofeu2GO.SetActive(false);
			Player3Trofeu3GO.SetActive(false);
		}
		if (Player3Trofeus == 2)
		{
			Player3Trofeu1GO.SetActive(true);
			Player3Trofeu2GO.SetActive(true);
			Player3Trofeu3GO.SetActive(false);
		}
		if (Player3Trofeus == 3)
		{
			Player3Trofeu1GO.SetActive(true);
			Player3Trofeu2GO.SetActive(true);
			Player3Trofeu3GO.SetActive(true);
		}
		if (Player4Trofeus == 0)
		{
			Player4Trofeu1GO.SetActive(false);
			Player4Trofeu2GO.SetActive(false);
			Player4Trofeu3GO.SetActive(false);
		}
		if (Player4Trofeus == 1)
		{
			Player4Trofeu1GO.SetActive(true);
			Player4Trofeu2GO.SetActive(false);
			Player4Trofeu3GO.SetActive(false);
		}
		if (Player4Trofeus == 2)
		{
			Player4Trofeu1GO.SetActive(true);
			Player4Trofeu2GO.SetActive(true);
			Player4Trofeu3GO.SetActive(false);
		}
		if (Player4Trofeus == 3)
		{
			Player4Trofeu1GO.SetActive(true);
			Player4Trofeu2GO.SetActive(true);
			Player4Trofeu3GO.SetActive(true);
		}
		// The finish buttons appear two seconds after Start began.
		yield return new WaitForSeconds(1);
		ButtonsFinishGO.SetActive(true);
	}
}
