/*
 * Detects hits on one body part of player 3's character and applies their effects through static
 * fields on LifeP3, BallsCheckStatus and BomberChallengeP3. Start works out which body part this
 * object is from its name, and removes non-trigger colliders when an "OLYUI" object exists. It
 * then waits for "FABallGroup(Clone)" to appear before caching eight ball objects. OnTriggerEnter
 * handles three kinds of contact. Ball hits run only on the server: they credit points to the
 * thrower, apply damage, and tell the other peers by RPC. Fireball hits depend on whether this
 * peer owns the object, and explosion ranges cut BomberChallengeP3.Life only on the owner.
 * MyCoroutine reopens the points latch 0.1 s after each credit.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HitObjectsP3 : MonoBehaviour
{

    /// <summary>
    /// Filled in Start from this same GameObject. OnTriggerEnter uses it for isMine in the fireball
    /// and explosion sections, and to send RPCs from the ball sections.
    /// </summary>
    public NetworkView NetView;


	/// <summary>
	/// Start only ever sets these flags to true, so a value ticked in the Inspector stays set. Each
	/// hit branch tests every flag separately, so an object with two true flags takes the damage
	/// twice for one contact.
	/// </summary>
	public bool ThisIsHead;
	public bool ThisIsArms;
	public bool ThisIsChest;
	public bool ThisIsThigh;
	public bool ThisIsLegs;
	
	/// <summary>
	/// These stay null until the wait in Start ends. Until then no ball branch can match, because a
	/// collider's live GameObject never equals a null field.
	/// </summary>
	private GameObject BolaPraiaGO;
	private GameObject BolaPraia2GO;
	private GameObject BolaPraia3GO;
	private GameObject BolaPraia4GO;
	private GameObject BolaPraia5GO;
	private GameObject BolaPraia6GO;
	private GameObject BolaPraia7GO;
	private GameObject BolaPraia8GO;
	/// <summary>
	/// Looked up by name in Start. The ball sections call GetComponent&lt;GameOnlineControl&gt;()
	/// on it again for each read and each write.
	/// </summary>
	public GameObject GameControlOnlineGO;
	
	/// <summary>
	/// Belongs to this component only, so every body-part object has its own latch. It is set when
	/// points are credited and cleared by MyCoroutine 0.1 s later.
	/// </summary>
	public bool SendPointsOneTime;	
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine. Everything up to the while loop runs in the
	/// first frame, and the ball lookups run only after the wait ends.
	/// </summary>
	public IEnumerator Start ()
	{	
        GameControlOnlineGO = GameObject.Find("GameControlOnline");
        {
            // Runs only when an "OLYUI" object is found. The Find call is repeated for every
            // collider, and only non-trigger colliders are removed. Destroy takes effect at the
            // end of the frame, so the colliders still exist for the rest of Start.
            Collider[] ThisCollider = GetComponents<Collider>();
            for (int i = 0; i < ThisCollider.Length; i++)
            {
                if (GameObject.Find("OLYUI") != null)
                {
                    if (ThisCollider[i].isTrigger == false)
                    {
                        Destroy(ThisCollider[i]);
                    }
                }
            }
        }
		
		NetView = GetComponent<NetworkView>();
		
		// Names must match exactly, including case and the .R/.L suffix. For an object with any
		// other name, all five flags keep their Inspector values.
		if (gameObject.name == "head")
		{
			ThisIsHead = true;
		}	
		if (gameObject.name == "chest")
		{
			ThisIsChest = true;
		}
		// Both the left and right variants map to the same flag, so either side deals the same
		// damage.
		if (gameObject.name == "upper_arm.fk.R"  || gameObject.name == "upper_arm.fk.L")
		{
			ThisIsArms = true;
		}
		if (gameObject.name == "thigh_hose.R"  || gameObject.name == "thigh_hose.L")
		{
			ThisIsThigh = true;
		}
		if (gameObject.name == "shin_hose.R"  || gameObject.name == "shin_hose.L")
		{
			ThisIsLegs = true;
		}
		
		// Polls once per frame until an object named "FABallGroup(Clone)" exists. If it never
		// appears, the coroutine waits forever and the ball fields stay null.
		while (GameObject.Find("FABallGroup(Clone)") == null) {    yield return null; }
		
		// GameObject.Find returns only active objects and gives null when no match exists. Each
		// lookup happens once, so a ball created or renamed later is not picked up.
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find("BolaPraia2");
		BolaPraia3GO = GameObject.Find("BolaPraia3");
		BolaPraia4GO = GameObject.Find("BolaPraia4");
		BolaPraia5GO = GameObject.Find("BolaPraia5");
		BolaPraia6GO = GameObject.Find("BolaPraia6");
		BolaPraia7GO = GameObject.Find("BolaPraia7");
		BolaPraia8GO = GameObject.Find("BolaPraia8");
	}
	
	public void OnTriggerEnter (Collider Col) 
	{
		// Only the server applies ball damage and scoring. Other peers learn about the hit only
		// through the OnlineContactAnim RPCs.
		if (Network.isServer)
		{			
			// A hit counts only when three conditions hold: the collider is this ball, the ball's
			// damage flag is still armed, and player 3 is not already in the respawn state. The
			// damage steps below clear the damage flag and set Respaw, so any other body part the
			// same ball touches afterwards is ignored.
			if (Col.gameObject == BolaPraiaGO && BallsCheckStatus.BolaPraiaCauseDanos == true && LifeP3.Respaw == false)
			{
				
				// Points are credited before the body-part checks. An object with no body-part
				// flag set still credits points and fractures the ball, but deals no damage.
				if (SendPointsOneTime == false)
				{				
					SendPointsOneTime = true;
					// The three thrower checks are independent. If several throw flags were true
					// at once, each of those players would gain 100 points. Each flag is reset
					// after use, so a second hit with the same throw credits nobody.
					if (BallsCheckStatus.Player1ThrowedBolaPraia == true)
					{
						// Example: Player1Points 300 becomes 400, and Player1DoneTimes 2 becomes
						// 3.
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;		
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia = false;
					}
						
					// Starts the 0.1 s timer that clears SendPointsOneTime, so this body part can
					// credit points again on a later throw.
					StartCoroutine(MyCoroutine());	
				}
				
				// Sets Fracture only when the ball carries a BoxNetWork component. Balls 1 to 4
				// have this step, and the sections for balls 5 to 8 do not.
				if (BolaPraiaGO.GetComponent(typeof(BoxNetWork)) != null)
				{
                    ((BoxNetWork)BolaPraiaGO.GetComponent(typeof(BoxNetWork))).Fracture = true;
				}				
				
				// Damage is fixed at 10 per hit: AtualLife 100 becomes 90. The body part only
				// chooses between ContactAnim1 and ContactAnim2. For this ball, head and chest use
				// anim1, and arms, thigh and legs use anim2. The mapping changes from ball to
				// ball.
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				
					// The server changes AtualLife only on its own side. The other peers receive
					// just the animation flag and Respaw from this RPC.
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// Same steps as ball 1. For ball 2, head and chest play anim2, arms play anim1, and
			// thigh and legs play anim2.
			if (Col.gameObject == BolaPraia2GO && BallsCheckStatus.BolaPraia2CauseDanos == true && LifeP3.Respaw == false)
			{
				
				if (SendPointsOneTime == false)
				{				
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia2 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia2 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia2 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia2 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia2 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia2 = false;
					}
						
					StartCoroutine(MyCoroutine());	
				}
				
				if (BolaPraia2GO.GetComponent(typeof(BoxNetWork)) != null)
				{
                    ((BoxNetWork)BolaPraia2GO.GetComponent(typeof(BoxNetWork))).Fracture = true;
				}				
								
				// Every damage block in a ball section sets Respaw. Because only one body-part
				// flag is normally true, one contact applies 10 damage once.
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// Same steps as ball 1. For ball 3, head, arms and chest play anim1, and thigh and
			// legs play anim2.
			if (Col.gameObject == BolaPraia3GO && BallsCheckStatus.BolaPraia3CauseDanos == true && LifeP3.Respaw == false)
			{
				
				if (SendPointsOneTime == false)
				{				
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia3 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia3 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia3 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia3 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia3 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia3 = false;
					}
						
					StartCoroutine(MyCoroutine());	
				}
				
				if (BolaPraia3GO.GetComponent(typeof(BoxNetWork)) != null)
				{
                    ((BoxNetWork)BolaPraia3GO.GetComponent(typeof(BoxNetWork))).Fracture = true;
				}				
							
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// Same steps as ball 1. For ball 4, only the head plays anim1, and every other body
			// part plays anim2.
			if (Col.gameObject == BolaPraia4GO && BallsCheckStatus.BolaPraia4CauseDanos == true && LifeP3.Respaw == false)
			{
				
				if (SendPointsOneTime == false)
				{				
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia4 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia4 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia4 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia4 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia4 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia4 = false;
					}	
					
					StartCoroutine(MyCoroutine());	
				}
				
				if (BolaPraia4GO.GetComponent(typeof(BoxNetWork)) != null)
				{
                    ((BoxNetWork)BolaPraia4GO.GetComponent(typeof(BoxNetWork))).Fracture = true;
				}				
						
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// Same as the earlier balls, but with no BoxNetWork step. For ball 5, head and chest
			// play anim1, and arms, thigh and legs play anim2.
			if (Col.gameObject == BolaPraia5GO && BallsCheckStatus.BolaPraia5CauseDanos == true && LifeP3.Respaw == false)
			{
				
				if (SendPointsOneTime == false)
				{				
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia5 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia5 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia5 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia5 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia5 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia5 = false;
					}
				
					StartCoroutine(MyCoroutine());	
				}
				
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// For ball 6, head, arms and chest play anim1, and thigh and legs play anim2. There is
			// no fracture step.
			if (Col.gameObject == BolaPraia6GO && BallsCheckStatus.BolaPraia6CauseDanos == true && LifeP3.Respaw == false)
			{
				if (SendPointsOneTime == false)
				{	
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia6 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia6 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia6 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia6 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia6 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia6 = false;
					}
					
					StartCoroutine(MyCoroutine());	
				}				
						
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// For ball 7, only the head plays anim1, and arms, chest, thigh and legs play anim2.
			// There is no fracture step.
			if (Col.gameObject == BolaPraia7GO && BallsCheckStatus.BolaPraia7CauseDanos == true && LifeP3.Respaw == false)
			{
				if (SendPointsOneTime == false)
				{	
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia7 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia7 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia7 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia7 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia7 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia7 = false;
					}	
					
					StartCoroutine(MyCoroutine());	
				}
				
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
			// For ball 8, head, arms and chest play anim1, and thigh and legs play anim2. There is
			// no fracture step.
			if (Col.gameObject == BolaPraia8GO && BallsCheckStatus.BolaPraia8CauseDanos == true && LifeP3.Respaw == false)
			{
				if (SendPointsOneTime == false)
				{	
					SendPointsOneTime = true;
					if (BallsCheckStatus.Player1ThrowedBolaPraia8 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes + 1;
						BallsCheckStatus.Player1ThrowedBolaPraia8 = false;
					}
					if (BallsCheckStatus.Player2ThrowedBolaPraia8 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia8 = false;
					}
					
					if (BallsCheckStatus.Player4ThrowedBolaPraia8 == true)
					{
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia8 = false;
					}
					
					StartCoroutine(MyCoroutine());	
				}
				
				if (ThisIsHead == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsArms == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsChest == true)
				{
					LifeP3.ContactAnim1 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if (ThisIsThigh == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if (ThisIsLegs == true)
				{
					LifeP3.ContactAnim2 = true;
					LifeP3.Respaw = true;
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
			}
			
		}
		
		// This section runs on every peer, server or not. The owner of this object applies the
		// damage itself, and everyone else only plays an animation. No RPC is sent for fireballs.
		if (NetView.isMine)
		{
			// These names come from Unity's "(Clone)" suffix on instantiated objects, so renaming
			// the prefabs stops fireball hits.
			if (Col.gameObject.name == "FireBallP2(Clone)" || Col.gameObject.name == "FireBallP1(Clone)" || Col.gameObject.name == "FireBallP4(Clone)")
			{
				// Respaw gates the damage, and the first hit sets it. Later fireball contacts
				// therefore change nothing until LifeP3 clears Respaw again. Fireball hits award
				// no points.
				if (LifeP3.Respaw == false)
				{
					// On the owner, head and chest play anim1, and arms, thigh and legs play
					// anim2.
					if (ThisIsHead == true)
					{
						LifeP3.ContactAnim1 = true;
						LifeP3.Respaw = true;
						LifeP3.AtualLife = LifeP3.AtualLife - 10;
					}
					
					if (ThisIsArms == true)
					{
						LifeP3.ContactAnim2 = true;
						LifeP3.Respaw = true;
						LifeP3.AtualLife = LifeP3.AtualLife - 10;
					}
					
					if (ThisIsChest == true)
					{
						LifeP3.ContactAnim1 = true;
						LifeP3.Respaw = true;
						LifeP3.AtualLife = LifeP3.AtualLife - 10;
					}
					
					if (ThisIsThigh == true)
					{
						LifeP3.ContactAnim2 = true;
						LifeP3.Respaw = true;
						LifeP3.AtualLife = LifeP3.AtualLife - 10;
					}
					
					if (ThisIsLegs == true)
					{
						LifeP3.ContactAnim2 = true;
						LifeP3.Respaw = true;
						LifeP3.AtualLife = LifeP3.AtualLife - 10;
					}
				}
			}
		}
		else
		{
			// These peers do not own the object, so they only set the animation flag. Life and
			// Respaw are left unchanged, so each peer's Respaw comes from the owner's RPCs or from
			// this peer's own ball handling.
			if (Col.gameObject.name == "FireBallP2(Clone)"  || Col.gameObject.name == "FireBallP1(Clone)" || Col.gameObject.name == "FireBallP4(Clone)")
			{
				if (LifeP3.Respaw == false)
				{
					if (ThisIsHead == true)
					{
						LifeP3.ContactAnim1 = true;
					}
					
					// On non-owners, an arm hit plays anim1, while the owner's branch above plays
					// anim2 for the same hit.
					if (ThisIsArms == true)
					{
						LifeP3.ContactAnim1 = true;
					}
					
					if (ThisIsChest == true)
					{
						LifeP3.ContactAnim1 = true;
					}
					
					if (ThisIsThigh == true)
					{
						LifeP3.ContactAnim2 = true;
					}
					
					if (ThisIsLegs == true)
					{
						LifeP3.ContactAnim2 = true;
					}
				}
			}
			
		}
		
		// The four explosion sections differ only in the name they match. Each one runs on the
		// owner and needs the explosion's z scale above 0.05. They cut BomberChallengeP3.Life, not
		// LifeP3, and they ignore Respaw.
		if (NetView.isMine)
		{		
			// There is no Respaw or latch here, so every flagged body-part object that enters the
			// range subtracts on its own. An explosion touching the head, chest and both thighs
			// makes four contacts, which cuts Life by 40.
			if (Col.gameObject.name == "ExplosionRange1" && Col.gameObject.transform.localScale.z > 0.05f)
			{
				if (ThisIsHead == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;		
				}
				
				if (ThisIsArms == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;	
				}
				
				if (ThisIsChest == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsThigh == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsLegs == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
			}
		}
		
		if (NetView.isMine)
		{	
			
			// Same rule as ExplosionRange1: the owner subtracts 10 per flagged body part once the
			// z scale passes 0.05.
			if (Col.gameObject.name == "ExplosionRange2" && Col.gameObject.transform.localScale.z > 0.05f)
			{
				if (ThisIsHead == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsArms == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsChest == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsThigh == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsLegs == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
			}
			
		}
		
		if (NetView.isMine)
		{			
			// Same rule as ExplosionRange1, matched against the name "ExplosionRange3".
			if (Col.gameObject.name == "ExplosionRange3" && Col.gameObject.transform.localScale.z > 0.05f)
			{
				if (ThisIsHead == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsArms == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsChest == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsThigh == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsLegs == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
			}
		}
		
		if (NetView.isMine)
		{			
			// Same rule as ExplosionRange1, matched against the name "ExplosionRange4".
			if (Col.gameObject.name == "ExplosionRange4" && Col.gameObject.transform.localScale.z > 0.05f)
			{
				if (ThisIsHead == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;	
				}
				
				if (ThisIsArms == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;	
				}
				
				if (ThisIsChest == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsThigh == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
				
				if (ThisIsLegs == true)
				{
					BomberChallengeP3.Life = BomberChallengeP3.Life - 10;
				}
			}
		}
		
	}
	
	/// <summary>
	/// Runs on the other peers when the server's ball branch calls it. It starts the contact
	/// animation and the respawn state, but does not change AtualLife.
	/// </summary>
	[RPC]
	public void OnlineContactAnim1 ()
	{
		LifeP3.ContactAnim1 = true;
		LifeP3.Respaw = true;
	}
	
	/// <summary>
	/// The counterpart of OnlineContactAnim1 for hits that use the second animation. It also sets
	/// Respaw and leaves life unchanged.
	/// </summary>
	[RPC]
	public void OnlineContactAnim2 ()
	{
		LifeP3.ContactAnim2 = true;
		LifeP3.Respaw = true;
	}
	
	/// <summary>
	/// Started each time points are credited. If two run at once, the first to finish clears the
	/// latch.
	/// </summary>
	public IEnumerator MyCoroutine()
	{
		// This 0.1 s window is the only time the latch blocks this body part from crediting points
		// again.
		yield return new WaitForSeconds(0.1f);
		SendPointsOneTime = false;
	}
}
