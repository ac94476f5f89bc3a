/*
 * Turns trigger contacts between one body-part collider and the objects named BolaPraia to
 * BolaPraia8 into score and damage. Start tags the part by its GameObject name and caches the
 * GameControlOffline object. OnTriggerEnter lets a hit through only when the ball's name matches,
 * that ball's static CauseDanos flag in BallsCheckStatusPractice is true and the shared
 * LifeP4IA.Respaw is false. A passing hit first credits points to GameOffLineControl when the
 * matching Player1Throwed flag is set, then sets a contact animation flag and Respaw, subtracts 10
 * from LifeP4IA.AtualLife and clears that ball's CauseDanos flag. The static state is shared by
 * every copy of this component, while the per-instance SendPointsOneTime latch is cleared by
 * MyCoroutine 0.1 seconds after a scoring attempt.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HitObjectsP4IA : MonoBehaviour
{
		
		/// <summary>
		/// Body-part flags, set in Start from the GameObject name. Each flag that is true runs its
		/// own damage block in OnTriggerEnter, so an object with two flags set loses 20 life per
		/// hit instead of 10. An object with no flag set still scores but takes no damage and
		/// leaves the ball's CauseDanos flag set.
		/// </summary>
		public bool ThisIsHead;
		public bool ThisIsArms;
		public bool ThisIsChest;
		public bool ThisIsThigh;
		public bool ThisIsLegs;
		/// <summary>
		/// Every scoring hit reads and writes through this reference, so the scene needs an object
		/// named GameControlOffline that carries a GameOffLineControl component.
		/// </summary>
		public GameObject GameControlOfflineGO;
		/// <summary>
		/// Per-instance latch. It is true from a scoring attempt until MyCoroutine clears it, so
		/// repeat trigger entries on this same collider inside that window skip the points block.
		/// Other body parts keep their own latch.
		/// </summary>
		public bool SendPointsOneTime;

// Use this for initialization
void   Start ()
{
// Looked up once here; every later hit reuses this reference.
GameControlOfflineGO = GameObject.Find("GameControlOffline");

// The name checks are independent ifs, so these names make at most one flag true. Start only ever
// sets flags, so any flag already ticked in the Inspector stays true as well.
if(gameObject.name == "head")
ThisIsHead = true;
if(gameObject.name == "chest")
ThisIsChest = true;
if(gameObject.name == "upper_arm.fk.R" || gameObject.name == "upper_arm.fk.L")
ThisIsArms = true;
if(gameObject.name == "thigh_hose.R" || gameObject.name == "thigh_hose.L")
ThisIsThigh = true;
if(gameObject.name == "shin_hose.R" || gameObject.name == "shin_hose.L")
ThisIsLegs = true;
}

/// <summary>
/// Each of the eight ball blocks runs the same steps: the entry check, then scoring, then damage.
/// Every damage block sets the static Respaw, so after one part is hit no part or ball passes the
/// entry check until Respaw is cleared somewhere else.
/// </summary>
void   OnTriggerEnter ( Collider  Col  ){
// Example: BolaPraia enters the head collider with BolaPraiaCauseDanos true, Respaw false and
// Player1ThrowedBolaPraia true. PlayerPoints goes from 0 to 100, PlayerDoneTimes goes from 0 to 1,
// and ContactAnim1 and Respaw become true. AtualLife drops from 100 to 90, and BolaPraiaCauseDanos
// becomes false.
if(Col.gameObject.name == "BolaPraia" && BallsCheckStatusPractice.BolaPraiaCauseDanos && !LifeP4IA.Respaw)
{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
// Points go only to player 1's throws. When this flag is false, the latch and the coroutine still
// run, but no score changes.
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia == true)
{
// GetComponent runs twice on this line, once to read the field and once to write it on the same
// GameOffLineControl instance.
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
// Clearing the thrown flag makes the 100 points count once per throw, even if another part is
// touched later.
BallsCheckStatusPractice.Player1ThrowedBolaPraia = false;
}
// The coroutine starts only when the latch was free, so each instance has at most one reset
// pending.
StartCoroutine (MyCoroutine());
}

		// The contact flag depends on both the ball and the part. For BolaPraia, head and chest
		// set ContactAnim1 and the other parts set ContactAnim2. The mapping differs from ball to
		// ball, so each block must be edited separately.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 = true;
		LifeP4IA.Respaw = true;
		LifeP4IA.AtualLife-=10;
		// Clearing CauseDanos stops this ball from causing damage again until something else sets
		// the flag back.
		BallsCheckStatusPractice.BolaPraiaCauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim2= true;
		LifeP4IA.Respaw = true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraiaCauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim1 = true;
		LifeP4IA.Respaw = true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraiaCauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 = true;
		LifeP4IA.Respaw = true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraiaCauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 = true;
		LifeP4IA.Respaw = true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraiaCauseDanos  = false;
		}
		}
		// Same steps as the BolaPraia block, using the BolaPraia2 flags.
		if(Col.gameObject.name == "BolaPraia2" && BallsCheckStatusPractice.BolaPraia2CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia2 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia2 = false;
}
StartCoroutine (MyCoroutine());
}

		// Only balls 2, 3 and 4 set Fracture. The ball is looked up by name instead of through
		// Col, so Find returns the first active object with that name. The component check skips a
		// ball without BoxNetWork.
		if(GameObject.Find("BolaPraia2").GetComponent(typeof(BoxNetWork)) as BoxNetWork != null){GameObject.Find("BolaPraia2").GetComponent<BoxNetWork>().Fracture =  true;}

		// For BolaPraia2, only arms set ContactAnim1; every other part sets ContactAnim2.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia2CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia2CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia2CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia2CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia2CauseDanos  = false;
		}
		}
		
		if(Col.gameObject.name == "BolaPraia3" && BallsCheckStatusPractice.BolaPraia3CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia3 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia3 = false;
}
StartCoroutine (MyCoroutine());
}

		// As for BolaPraia2, the named ball's BoxNetWork, if it has one, gets Fracture set before
		// damage is applied.
		if(GameObject.Find("BolaPraia3").GetComponent(typeof(BoxNetWork)) as BoxNetWork != null){GameObject.Find("BolaPraia3").GetComponent<BoxNetWork>().Fracture =  true;}

		// For BolaPraia3, head, arms and chest set ContactAnim1; thigh and legs set ContactAnim2.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia3CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia3CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia3CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia3CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia3CauseDanos  = false;
		}
		}
		if(Col.gameObject.name == "BolaPraia4" && BallsCheckStatusPractice.BolaPraia4CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia4 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia4 = false;
}
StartCoroutine (MyCoroutine());
}

		// Last ball with a Fracture step; balls 5 to 8 go straight from scoring to damage.
		if(GameObject.Find("BolaPraia4").GetComponent(typeof(BoxNetWork)) as BoxNetWork != null){GameObject.Find("BolaPraia4").GetComponent<BoxNetWork>().Fracture =  true;}

		// For BolaPraia4, only head sets ContactAnim1; every other part sets ContactAnim2.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia4CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia4CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia4CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia4CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia4CauseDanos  = false;
		}
		}
		if(Col.gameObject.name == "BolaPraia5" && BallsCheckStatusPractice.BolaPraia5CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia5 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia5 = false;
}
StartCoroutine (MyCoroutine());
}

		// BolaPraia5 uses the same mapping as BolaPraia: head and chest set ContactAnim1, and the
		// rest set ContactAnim2.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia5CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia5CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia5CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia5CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia5CauseDanos  = false;
		}
		}
		if(Col.gameObject.name == "BolaPraia6" && BallsCheckStatusPractice.BolaPraia6CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia6 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia6 = false;
}
StartCoroutine (MyCoroutine());
}
		// BolaPraia6 uses the same mapping as BolaPraia3: head, arms and chest set ContactAnim1.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia6CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia6CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia6CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia6CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia6CauseDanos  = false;
		}
		}
		if(Col.gameObject.name == "BolaPraia7" && BallsCheckStatusPractice.BolaPraia7CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia7 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia7 = false;
}
StartCoroutine (MyCoroutine());
}
		// BolaPraia7 uses the same mapping as BolaPraia4: only head sets ContactAnim1.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia7CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia7CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia7CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia7CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia7CauseDanos  = false;
		}
		}
		if(Col.gameObject.name == "BolaPraia8" && BallsCheckStatusPractice.BolaPraia8CauseDanos && !LifeP4IA.Respaw)
		{
if(SendPointsOneTime == false)
{
SendPointsOneTime = true;
if(BallsCheckStatusPractice.Player1ThrowedBolaPraia8 == true)
{
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints+100;
GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes+1;
BallsCheckStatusPractice.Player1ThrowedBolaPraia8 = false;
}
StartCoroutine (MyCoroutine());
}
		// BolaPraia8 uses the same mapping as BolaPraia3 and BolaPraia6: head, arms and chest set
		// ContactAnim1, and thigh and legs set ContactAnim2.
		if(ThisIsHead)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia8CauseDanos  = false;
		}
		if(ThisIsArms)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia8CauseDanos  = false;
		}
		if(ThisIsChest)
		{
		LifeP4IA.ContactAnim1 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia8CauseDanos  = false;
		}
		if(ThisIsThigh)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia8CauseDanos  = false;
		}
		if(ThisIsLegs)
		{
		LifeP4IA.ContactAnim2 =  true;
		LifeP4IA.Respaw =  true;
		LifeP4IA.AtualLife-=10;
		BallsCheckStatusPractice.BolaPraia8CauseDanos  = false;
		}
		}
}

/// <summary>
/// Runs on this MonoBehaviour. If this GameObject is deactivated before the wait ends, the
/// coroutine stops and SendPointsOneTime stays true, so later hits on this part score nothing.
/// </summary>
IEnumerator MyCoroutine()

{
// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the latch is not released.
yield return new WaitForSeconds(0.1f);
SendPointsOneTime = false;
}
	
	}
