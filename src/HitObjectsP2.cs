/*
 * Turns trigger contacts on one body part of a character into damage, score and animation flags,
 * all kept in static fields of other classes (LifeP2, BallsCheckStatus, DangerBridgeP2,
 * BomberChallengeP2) or on the GameOnlineControl component. Start sorts the part by its GameObject
 * name, removes solid colliders when an "OLYUI" object exists, then waits for "FABallGroup(Clone)"
 * before finding the eight ball objects. OnTriggerEnter runs several independent checks in turn.
 * The server credits throwers and damages on ball hits, every peer flags bridge collisions, and
 * only the owning peer takes fireball and explosion damage. MyCoroutine reopens the scoring
 * window, and the two RPC methods replay the animation flags on every peer.
 */
using UnityEngine;
using System.Collections;

public class HitObjectsP2 : MonoBehaviour {
	
	/// <summary>
	/// Assigned in Start and used both to send the contact RPCs and to test local ownership with
	/// isMine.
	/// </summary>
	public NetworkView NetView;
	/// <summary>
	/// Start only ever sets these to true and never clears them, so a value ticked in the Inspector
	/// stays true. A part whose name matches none of the checked names keeps all five false.
	/// </summary>
	public bool ThisIsHead, ThisIsArms, ThisIsChest, ThisIsThigh, ThisIsLegs;
	/// <summary>
	/// These stay null until Start's wait ends. Until then no ball branch in OnTriggerEnter can
	/// match a real collider, so early hits are ignored.
	/// </summary>
	GameObject BolaPraiaGO, BolaPraia2GO, BolaPraia3GO, BolaPraia4GO, BolaPraia5GO, BolaPraia6GO, BolaPraia7GO, BolaPraia8GO;
	/// <summary>
	/// Looked up by name in Start. The GameOnlineControl component is fetched from it again on
	/// every read and write rather than cached.
	/// </summary>
	public GameObject GameControlOnlineGO;
	/// <summary>
	/// Gate that lets only the first scoring pass through within a 0.1 second window. Several
	/// body-part colliders can enter the same ball at once, and only the first of them should
	/// credit a thrower. MyCoroutine clears it again.
	/// </summary>
	public bool SendPointsOneTime;
	
	/// <summary>
	/// Written as an IEnumerator so Unity runs it as a coroutine. The collider removal, the NetView
	/// lookup and the name flags happen before the first yield. The ball lookups only happen once
	/// the wait loop ends.
	/// </summary>
	public IEnumerator Start(){
		GameControlOnlineGO = GameObject.Find("GameControlOnline");

	// Every collider on this object is collected, trigger or not, so the loop can tell them apart.
	Collider[] ThisCollider = GetComponents<Collider>();
	
	 for(int i = 0; i < ThisCollider.Length; i++){
	// The "OLYUI" lookup is repeated for each collider. When that object exists, only trigger
	// colliders survive, so the part can still receive OnTriggerEnter but no longer blocks
	// physically.
	if(GameObject.Find("OLYUI") && !ThisCollider[i].isTrigger){
	 Destroy(ThisCollider[i]);		
	}
	 }
	
		// Must run before any RPC or isMine check in OnTriggerEnter, which both dereference
		// NetView.
		NetView = GetComponent<NetworkView>();
		
			// Each accepted name maps to exactly one flag, and the left and right sides share a
			// flag. For example, "thigh_hose.L" and "thigh_hose.R" both set only ThisIsThigh.
			if(name == "head"){
			ThisIsHead = true;
		}
		if(name == "chest"){
			ThisIsChest = true;
		}
		if(name == "upper_arm.fk.R" || name == "upper_arm.fk.L"){
			ThisIsArms = true;
		}
		if(name == "thigh_hose.R" || name == "thigh_hose.L"){
			ThisIsThigh = true;
		}
		if(name == "shin_hose.R" || name == "shin_hose.L"){
			ThisIsLegs = true;
		}
		
			// Polls once per frame until a "FABallGroup(Clone)" object exists in the scene. If it
			// never appears, the ball fields stay null for good.
			while(!GameObject.Find("FABallGroup(Clone)")){
		yield return null;
	}
	
		// These are exact-name lookups. The bridge check further down instead compares collider
		// names that end in "(Clone)".
		BolaPraiaGO = GameObject.Find("BolaPraia");
	BolaPraia2GO = GameObject.Find("BolaPraia2");
	BolaPraia3GO = GameObject.Find("BolaPraia3");
	BolaPraia4GO = GameObject.Find("BolaPraia4");
	BolaPraia5GO = GameObject.Find("BolaPraia5");
	BolaPraia6GO = GameObject.Find("BolaPraia6");
	BolaPraia7GO = GameObject.Find("BolaPraia7");
	BolaPraia8GO = GameObject.Find("BolaPraia8");
	}
	
	/// <summary>
	/// Each check below is a separate if, so a single contact can pass through more than one of
	/// them. For example, on the server a ball hit can both damage and set the bridge flag.
	/// </summary>
	public void OnTriggerEnter(Collider Col){
		
	 // Ball damage and scoring are decided only on the server. Clients learn the animation result
	 // through the RPCs sent from here.
	 if(Network.isServer){
			// A hit counts only when three things hold: the collider is this exact ball object,
			// that ball's damage flag is still set, and the character is not already in Respaw.
			if(Col.gameObject == BolaPraiaGO && BallsCheckStatus.BolaPraiaCauseDanos && !LifeP2.Respaw){
				
				 // Each thrower flag is checked on its own, so if more than one is set, each of
				 // those players gains 100. For example, with Player1Points at 300 and
				 // Player1ThrowedBolaPraia set, points become 400, Player1DoneTimes rises by one,
				 // and the flag is cleared so this ball cannot credit again until it is set anew.
				 // Only the Player1, Player3 and Player4 flags are read here.
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia = false;
			 }
			// The reset timer starts only on the pass that closed the gate, so one timer runs per
			// window.
			StartCoroutine(MyCoroutine());
				 }
				
				// Only balls carrying a BoxNetWork component get their Fracture flag set. Any
				// other ball skips this step.
				if(BolaPraiaGO.GetComponent<BoxNetWork>() != null){
				BolaPraiaGO.GetComponent<BoxNetWork>().Fracture = true;
			}
				
			// Points and Fracture are handled before the part checks. A part with no name flag
			// therefore still credits the thrower but deals no damage and leaves the ball's damage
			// flag set, so another part may then take the hit. Setting Respaw blocks further
			// damage from any ball. For example, AtualLife 100 becomes 90.
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraiaCauseDanos = false;
				// RPCMode.All also runs the method on the sending server, which simply sets the
				// same two flags again there.
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraiaCauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraiaCauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraiaCauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraiaCauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
				
			}
			
			// Same sequence as the first ball, using the BolaPraia2 flags. Here the head and chest
			// trigger ContactAnim2 while the arms trigger ContactAnim1.
			if(Col.gameObject == BolaPraia2GO && BallsCheckStatus.BolaPraia2CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia2){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia2 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia2){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia2 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia2){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia2 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
				// Fracture is set only when the second ball has a BoxNetWork component.
				if(BolaPraia2GO.GetComponent<BoxNetWork>() != null){
				BolaPraia2GO.GetComponent<BoxNetWork>().Fracture = true;
			}
				
			if(ThisIsHead){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia2CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia2CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia2CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia2CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia2CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			
			}
			
			// Same sequence for the third ball. The head, arms and chest map to ContactAnim1, and
			// the thigh and legs map to ContactAnim2.
			if(Col.gameObject == BolaPraia3GO && BallsCheckStatus.BolaPraia3CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia3){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia3 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia3){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia3 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia3){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia3 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
				if(BolaPraia3GO.GetComponent<BoxNetWork>() != null){
				BolaPraia3GO.GetComponent<BoxNetWork>().Fracture = true;
			}
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia3CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia3CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia3CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia3CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia3CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			}
			
			// Same sequence for the fourth ball. Only the head maps to ContactAnim1 and every
			// other part maps to ContactAnim2.
			if(Col.gameObject == BolaPraia4GO && BallsCheckStatus.BolaPraia4CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia4){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia4 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia4){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia4 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia4){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia4 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
				if(BolaPraia4GO.GetComponent<BoxNetWork>() != null){
				BolaPraia4GO.GetComponent<BoxNetWork>().Fracture = true;
			}
				
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia4CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia4CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia4CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia4CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia4CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			}
			
			// Same scoring and damage steps for the fifth ball. This branch, like those for balls
			// 6 to 8, sets no Fracture flag.
			if(Col.gameObject == BolaPraia5GO && BallsCheckStatus.BolaPraia5CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia5){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia5 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia5){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia5 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia5){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia5 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
			// For this ball the head and chest use ContactAnim1 and the arms, thigh and legs use
			// ContactAnim2.
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia5CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia5CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia5CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia5CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia5CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			
			}
			
			// Sixth ball. The head, arms and chest map to ContactAnim1 and the lower parts map to
			// ContactAnim2.
			if(Col.gameObject == BolaPraia6GO && BallsCheckStatus.BolaPraia6CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia6){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia6 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia6){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia6 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia6){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia6 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia6CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia6CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia6CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia6CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia6CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			
			}
			
			// Seventh ball. Only the head maps to ContactAnim1.
			if(Col.gameObject == BolaPraia7GO && BallsCheckStatus.BolaPraia7CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia7){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia7 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia7){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia7 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia7){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia7 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia7CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia7CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia7CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia7CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia7CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			
			}
			
			// Eighth ball. The head, arms and chest map to ContactAnim1 and the thigh and legs map
			// to ContactAnim2.
			if(Col.gameObject == BolaPraia8GO && BallsCheckStatus.BolaPraia8CauseDanos && !LifeP2.Respaw){
				
				 if(!SendPointsOneTime){
				 SendPointsOneTime = true;
				
			 if(BallsCheckStatus.Player1ThrowedBolaPraia8){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player1DoneTimes++;
				 BallsCheckStatus.Player1ThrowedBolaPraia8 = false;
			 }
				
				 if(BallsCheckStatus.Player3ThrowedBolaPraia8){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes++;
				 BallsCheckStatus.Player3ThrowedBolaPraia8 = false;
			 }
				
				 if(BallsCheckStatus.Player4ThrowedBolaPraia8){
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
				 GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes++;
				 BallsCheckStatus.Player4ThrowedBolaPraia8 = false;
			 }
			StartCoroutine(MyCoroutine());
				 }
				
			if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia8CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsArms){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia8CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia8CauseDanos = false;
				NetView.RPC ("OnlineContactAnim1", RPCMode.All);
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia8CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
				BallsCheckStatus.BolaPraia8CauseDanos = false;
				NetView.RPC ("OnlineContactAnim2", RPCMode.All);
			}
				
			}
			
		 }
			
			// Runs on every peer, not only the server, and ignores both the body-part flags and
			// Respaw. Any of the eight clone names sets the same static flag, and only while both
			// static conditions hold.
			if(DangerBridgeP2.OnBridge && OnlineRoundStartDAB.RoundStartNow){
			// These compare the colliding object's name, so any object carrying one of these clone
			// names counts, not just the ones found in Start.
			if(Col.gameObject.name == "BolaPraia(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia2(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia3(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia4(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}
			if(Col.gameObject.name == "BolaPraia5(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia6(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia7(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}	
			if(Col.gameObject.name == "BolaPraia8(Clone)"){
		DangerBridgeP2.BolaColidiu = true;
	}
}
	
	// Only the owner of this NetworkView applies fireball damage and Respaw. No RPC is sent from
	// this path. Fireballs named for players 1, 3 and 4 count.
	if(NetView.isMine){
	if(Col.gameObject.name == "FireBallP1(Clone)" || Col.gameObject.name == "FireBallP3(Clone)" || Col.gameObject.name == "FireBallP4(Clone)"){
		// The Respaw gate means only the first fireball contact after recovery costs life. For
		// example, AtualLife 50 becomes 40, and later parts touching during Respaw cost nothing.
		if(!LifeP2.Respaw){
				if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
			}
			if(ThisIsArms){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
				LifeP2.Respaw = true;
				LifeP2.AtualLife = LifeP2.AtualLife - 10;
			}
		}
	}
		}else if(Col.gameObject.name == "FireBallP1(Clone)" || Col.gameObject.name == "FireBallP3(Clone)" || Col.gameObject.name == "FireBallP4(Clone)"){
		if(!LifeP2.Respaw){
				if(ThisIsHead){
				LifeP2.ContactAnim1 = true;
			}
			if(ThisIsArms){
				// On non-owning peers the arms show ContactAnim1, while the owner's branch above
				// uses ContactAnim2 for the arms.
				LifeP2.ContactAnim1 = true;
			}
			if(ThisIsChest){
				LifeP2.ContactAnim1 = true;
			}
			if(ThisIsThigh){
				LifeP2.ContactAnim2 = true;
			}
			if(ThisIsLegs){
				LifeP2.ContactAnim2 = true;
			}
			}
		}
	// Explosion damage is applied only on the owning peer and is not gated by Respaw. Each flagged
	// part that enters deals its own 10. For example, if the head and chest both enter
	// ExplosionRange1, Life drops by 20.
	if(NetView.isMine){
				// The range must be scaled above 0.05 on z to hurt. At exactly 0.05 or below, a
				// contact deals nothing.
				if(Col.gameObject.name == "ExplosionRange1" && Col.gameObject.transform.localScale.z > 0.05f){
			
			if(ThisIsHead){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsArms){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsChest){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsThigh){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsLegs){
				BomberChallengeP2.Life -= 10;
			}
		}
		
		
		// Same rule for the second explosion range: a z scale above 0.05 and 10 per flagged part.
		if(Col.gameObject.name == "ExplosionRange2" && Col.gameObject.transform.localScale.z > 0.05f){
			
			if(ThisIsHead){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsArms){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsChest){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsThigh){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsLegs){
				BomberChallengeP2.Life -= 10;
			}
		}
		
		
		// Same rule for the third explosion range.
		if(Col.gameObject.name == "ExplosionRange3" && Col.gameObject.transform.localScale.z > 0.05f){
			
			if(ThisIsHead){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsArms){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsChest){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsThigh){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsLegs){
				BomberChallengeP2.Life -= 10;
			}
			}
		
		
		// Same rule for the fourth explosion range. A part with no name flag is never hurt by any
		// of the ranges.
		if(Col.gameObject.name == "ExplosionRange4" && Col.gameObject.transform.localScale.z > 0.05f){
			
			if(ThisIsHead){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsArms){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsChest){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsThigh){
				BomberChallengeP2.Life -= 10;
			}
			if(ThisIsLegs){
				BomberChallengeP2.Life -= 10;
			}
					}
		
		}
	}
	
	
		/// <summary>
		/// Invoked by name through NetView.RPC with RPCMode.All, so it runs on every peer,
		/// including the sender. It sets only the animation flag and Respaw. Life is subtracted
		/// solely in the server's ball branch.
		/// </summary>
		[RPC]
	public void OnlineContactAnim1() {
		LifeP2.ContactAnim1 = true;
		LifeP2.Respaw = true;
}
	
		/// <summary>
		/// Counterpart of OnlineContactAnim1 for the second contact animation. It is reached the
		/// same way and likewise leaves life untouched.
		/// </summary>
		[RPC]
	public void OnlineContactAnim2() {
		LifeP2.ContactAnim2 = true;
		LifeP2.Respaw = true;
}
	
		/// <summary>
		/// Reopens the scoring gate shortly after a credited ball hit.
		/// </summary>
		public IEnumerator MyCoroutine(){
		// WaitForSeconds counts scaled time, so while Time.timeScale is zero the gate stays
		// closed.
		yield return new WaitForSeconds(0.1f);
		// After this, a later hit by a ball whose damage flag is set again can credit points once
		// more.
		SendPointsOneTime = false;
	}
	
}
