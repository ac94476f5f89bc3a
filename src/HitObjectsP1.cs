/*
 * Handles hits on one of player one's body parts. In Start, each body-part object that carries
 * this component works out which part it is from its own name, then waits until the ball group
 * exists and looks up eight balls by name. OnTriggerEnter then handles whatever enters the
 * trigger. On the server, a harmful ball hit pays its recorded thrower, damages player one, clears
 * the ball's harm flag and sends an animation RPC to the other peers. Fireball and explosion hits
 * are handled on each peer according to NetworkView ownership. The shared LifeP1.Respaw flag and
 * the per-instance SendPointsOneTime flag keep one contact from counting twice.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class HitObjectsP1 : MonoBehaviour {

	/// <summary>
	/// Filled in Start from this same object. OnTriggerEnter dereferences it without a null check,
	/// so the object must carry a NetworkView. Its isMine value picks the fireball and explosion
	/// branches, and it sends the OnlineContactAnim RPCs.
	/// </summary>
	public NetworkView NetView;
	
	/// <summary>
	/// Start sets only the flag whose name pattern matches this object's name. Because these fields
	/// are public, more than one could also be ticked in the Inspector, and then every true flag
	/// would apply its own 10 damage on the same hit.
	/// </summary>
	public bool ThisIsHead;
	public bool ThisIsArms;
	public bool ThisIsChest;
	public bool ThisIsThigh;	
	public bool ThisIsLegs;
	
	/// <summary>
	/// Filled only after FABallGroup(Clone) appears. Until then they are null, and a collider's
	/// gameObject is never null, so the server ball checks cannot match. Any ball that isn't found
	/// under its exact name stays null in the same way.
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
	/// Found by name in Start. It holds the GameOnlineControl component whose per-player points and
	/// counts a scoring ball hit raises.
	/// </summary>
	public GameObject GameControlOnlineGO;
	
	/// <summary>
	/// Per-instance debounce for awarding points. While it is true, a qualifying ball hit skips the
	/// points step, but the fracture and damage steps after it still run. MyCoroutine sets it back
	/// to false 0.1 s later.
	/// </summary>
	public bool SendPointsOneTime;
	
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine. The setup before the while loop runs on the
	/// first frame, and the ball lookup finishes only once the wait loop ends.
	/// </summary>
	IEnumerator Start () {
		GameControlOnlineGO = GameObject.Find("GameControlOnline");

		// Collects every collider on this object, whether or not it is a trigger.
		Collider[] ThisCollider = GetComponents<Collider> ();
		
		for (int i=0; i < ThisCollider.Length; i++) {
			// A found GameObject converts to true through Unity's object-to-bool check. So
			// whenever an object named OLYUI exists, each solid collider here is destroyed and
			// only trigger colliders are left. An object with no colliders skips the loop.
			if(GameObject.Find("OLYUI") == true && ThisCollider[i].isTrigger == false){
		    	Destroy(ThisCollider[i]);
			}
		}

		NetView = GetComponent<NetworkView>();
		
		// Name matching is exact and case-sensitive. Any name not listed leaves every part flag
		// false: ball hits on that object can still award points and set Fracture, but apply no
		// damage, set no Respaw and send no RPC.
		if(gameObject.name == "head"){
			ThisIsHead = true;
		}
		
		if(gameObject.name == "chest"){
			ThisIsChest = true;
		}
			
		if(gameObject.name == "upper_arm.fk.R" || gameObject.name == "upper_arm.fk.L"){
			ThisIsArms = true;
		}

		if(gameObject.name == "thigh_hose.R" || gameObject.name == "thigh_hose.L"){
			ThisIsThigh = true;
		}

		if(gameObject.name == "shin_hose.R" || gameObject.name == "shin_hose.L"){
			ThisIsLegs = true;
		}
		
		// Polls once per frame. If FABallGroup(Clone) never appears, Start never gets past this
		// loop and the eight ball fields stay null.
		while(GameObject.Find("FABallGroup(Clone)") == false){
			yield return null;
		}
		// Each ball is looked up by its exact scene name, not its clone name. These references are
		// what the server ball blocks compare against.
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
	/// Four independent sections run in order on every trigger entry: server ball scoring, the
	/// danger-bridge flag, fireball hits and explosion hits. They are separate if statements, not
	/// else-if, so any section whose test passes runs.
	/// </summary>
	public virtual void OnTriggerEnter(Collider Col){
		
		// Only the server awards points, damages player one from balls and notifies the others by
		// RPC. Other peers get their animation and Respaw state through OnlineContactAnim1 and
		// OnlineContactAnim2.
		if (Network.isServer) {
			
			// The entering object must be ball 1 by reference, its harm flag must be set, and
			// player one must not already be in Respaw. The damage steps below set Respaw to true,
			// so once a body part takes damage, triggers of this ball on the other parts fail this
			// test.
			if(Col.gameObject == BolaPraiaGO && BallsCheckStatus.BolaPraiaCauseDanos == true && LifeP1.Respaw == false){
			
				// Points are awarded at most once per 0.1 s window on this instance.
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					// The three thrower flags are checked one after another, so each one that is
					// true scores. Each award adds 100 points and 1 count: for example,
					// Player2Points 300 becomes 400 and Player2DoneTimes 2 becomes 3. Clearing the
					// flag stops the same throw from paying again.
					if(BallsCheckStatus.Player2ThrowedBolaPraia == true){											
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia = false;
						
					}
					
					
					// Starts the timer that reopens point awards on this instance after 0.1 s.
					StartCoroutine(MyCoroutine());
				}
				
				// Sets Fracture on ball 1 only when it has a BoxNetWork component. This runs on
				// every hit that passes the outer test, even while the points step is being
				// skipped.
				if(BolaPraiaGO.GetComponent<BoxNetWork>() != null){
					BolaPraiaGO.GetComponent<BoxNetWork>().Fracture = true;
				}

				// Each part applies the same steps: an animation flag, Respaw, 10 life off (for
				// example 40 becomes 30) and clearing the ball's harm flag so it cannot hurt
				// again. For ball 1, head and chest use animation 1, while arms, thigh and legs
				// use animation 2.
				if(ThisIsHead){						
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
							
					LifeP1.AtualLife = LifeP1.AtualLife - 10;

					BallsCheckStatus.BolaPraiaCauseDanos = false;
					// The server has already set its own LifeP1 flags above, so RPCMode.Others
					// only updates the remaining peers. The RPC carries no life change.
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraiaCauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraiaCauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsThigh){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraiaCauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraiaCauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}
		    
			
			// Ball 2 follows the ball 1 pattern with its own harm and thrower flags. Here the arms
			// use animation 1, and head, chest, thigh and legs use animation 2.
			if(Col.gameObject == BolaPraia2GO && BallsCheckStatus.BolaPraia2CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia2 == true){

						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia2 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia2 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia2 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia2 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia2 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}

				// Same conditional Fracture step as for ball 1, applied to ball 2.
				if(BolaPraia2GO.GetComponent<BoxNetWork>() != null){
					BolaPraia2GO.GetComponent<BoxNetWork>().Fracture = true;
				}
				
				if(ThisIsHead){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}
				
				if(ThisIsArms){
					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if(ThisIsChest){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}
				
				if(ThisIsThigh){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){
					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia2CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    

						
			// Ball 3 follows the same pattern. Head, arms and chest use animation 1, and thigh and
			// legs use animation 2.
			if(Col.gameObject == BolaPraia3GO && BallsCheckStatus.BolaPraia3CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia3 == true){
												
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia3 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia3 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia3 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia3 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia3 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}

				if(BolaPraia3GO.GetComponent<BoxNetWork>() != null){
					BolaPraia3GO.GetComponent<BoxNetWork>().Fracture = true;
				}
				
				if(ThisIsHead){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia3CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    
			
			
			// Ball 4 follows the same pattern. The head uses animation 1, and arms, chest, thigh
			// and legs use animation 2.
			if(Col.gameObject == BolaPraia4GO && BallsCheckStatus.BolaPraia4CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia4 == true){
												
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia4 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia4 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia4 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia4 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia4 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}
				
				if(BolaPraia4GO.GetComponent<BoxNetWork>() != null){
					BolaPraia4GO.GetComponent<BoxNetWork>().Fracture = true;
				}
				
				if(ThisIsHead){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia4CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    
			
			
			// Ball 5 follows the same pattern, but this block and the blocks for balls 6 to 8
			// contain no BoxNetWork Fracture step. Head and chest use animation 1, and the other
			// parts use animation 2.
			if(Col.gameObject == BolaPraia5GO && BallsCheckStatus.BolaPraia5CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia5 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia5 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia5 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia5 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia5 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia5 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}
				
				if(ThisIsHead){						
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia5CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    

			
			// Ball 6 follows the same pattern. Head, arms and chest set ContactAnim1 locally, and
			// thigh and legs set ContactAnim2.
			if(Col.gameObject == BolaPraia6GO && BallsCheckStatus.BolaPraia6CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia6 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia6 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia6 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia6 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia6 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia6 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}
				
				if(ThisIsHead){						
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					// For ball 6 the arm case sets ContactAnim1 on this peer but sends
					// OnlineContactAnim2 to the other peers.
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia6CauseDanos = false;
				  	NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia6CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    

			
			// Ball 7 follows the same pattern. The head uses animation 1, and arms, chest, thigh
			// and legs use animation 2.
			if(Col.gameObject == BolaPraia7GO && BallsCheckStatus.BolaPraia7CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia7 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia7 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia7 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia7 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia7 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia7 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}
				
				if(ThisIsHead){						
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia7CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}		    
		
			
			// Ball 8 follows the same pattern. Head, arms and chest use animation 1, and thigh and
			// legs use animation 2.
			if(Col.gameObject == BolaPraia8GO && BallsCheckStatus.BolaPraia8CauseDanos == true && LifeP1.Respaw == false){
				
				if(SendPointsOneTime == false){
					SendPointsOneTime = true;

					if(BallsCheckStatus.Player2ThrowedBolaPraia8 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player2DoneTimes + 1;
						BallsCheckStatus.Player2ThrowedBolaPraia8 = false;
					}
					if(BallsCheckStatus.Player3ThrowedBolaPraia8 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player3DoneTimes + 1;
						BallsCheckStatus.Player3ThrowedBolaPraia8 = false;
						
					}
					if(BallsCheckStatus.Player4ThrowedBolaPraia8 == true){
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4Points + 100;
						GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes = GameControlOnlineGO.GetComponent<GameOnlineControl>().Player4DoneTimes + 1;
						BallsCheckStatus.Player4ThrowedBolaPraia8 = false;
						
					}				
					StartCoroutine(MyCoroutine());
				}
				
				if(ThisIsHead){						
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsArms){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);
				}
				
				if(ThisIsChest){					
					LifeP1.ContactAnim1 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					NetView.RPC("OnlineContactAnim1", RPCMode.Others);					
				}
				
				if(ThisIsThigh){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}

				if(ThisIsLegs){					
					LifeP1.ContactAnim2 = true;
					LifeP1.Respaw = true;
					
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					
					BallsCheckStatus.BolaPraia8CauseDanos = false;
					NetView.RPC("OnlineContactAnim2", RPCMode.Others);					
				}	
			}
		}//Server		

		
		// Runs on every peer, server or not, while player one is on the bridge and the round has
		// started. Here the balls are matched by their "(Clone)" instance names instead of by
		// reference. Any of the eight sets the same BolaColidiu flag, and nothing here clears it.
		if(DangerBridgeP1.OnBridge == true && OnlineRoundStartDAB.RoundStartNow == true){
			
			if(Col.gameObject.name == "BolaPraia(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}
			
			if(Col.gameObject.name == "BolaPraia2(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}
			
			if(Col.gameObject.name == "BolaPraia3(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}
			
			if(Col.gameObject.name == "BolaPraia4(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}
			
			if(Col.gameObject.name == "BolaPraia5(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}

			if(Col.gameObject.name == "BolaPraia6(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}

			if(Col.gameObject.name == "BolaPraia7(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}

			if(Col.gameObject.name == "BolaPraia8(Clone)"){
				DangerBridgeP1.BolaColidiu = true;
			}
		}//danger	     

		
	    // Only the peer that owns this NetworkView applies fireball damage. The damage comes from
	    // fireballs named for players 2 to 4. It uses the same animation flags, Respaw and 10 life
	    // loss as the ball hits, but awards no points and sends no RPC.
	    if(NetView.isMine){
			if(Col.gameObject.name == "FireBallP2(Clone)" || 
			   Col.gameObject.name == "FireBallP3(Clone)" || 
		       Col.gameObject.name == "FireBallP4(Clone)")
			{
				// Respaw gates fireball hits too. An OnlineContactAnim RPC received from the
				// server sets Respaw here, so after a ball hit this peer ignores fireballs while
				// the flag stays true.
				if(LifeP1.Respaw == false){
					if(ThisIsHead){						
						LifeP1.ContactAnim1 = true;
						LifeP1.Respaw = true;
						
						LifeP1.AtualLife = LifeP1.AtualLife - 10;
					}
					
					if(ThisIsArms){											
						LifeP1.ContactAnim2 = true;
						LifeP1.Respaw = true;
						
						LifeP1.AtualLife = LifeP1.AtualLife - 10;
					}
					
					if(ThisIsChest){					
						LifeP1.ContactAnim1 = true;
						LifeP1.Respaw = true;
						
						LifeP1.AtualLife = LifeP1.AtualLife - 10;
					}
					
					if(ThisIsThigh){					
						LifeP1.ContactAnim2 = true;
						LifeP1.Respaw = true;
						
						LifeP1.AtualLife = LifeP1.AtualLife - 10;
					}

					if(ThisIsLegs){					
						LifeP1.ContactAnim2 = true;
						LifeP1.Respaw = true;
						
						LifeP1.AtualLife = LifeP1.AtualLife - 10;
					}
				}//Respaw == false				
			}			
	    }//NetView.isMine
		else{		
			// A peer that doesn't own this NetworkView only plays the contact animation: there is
			// no Respaw and no life change. In this branch the arms use ContactAnim1, while the
			// owner branch above uses ContactAnim2.
			if(Col.gameObject.name == "FireBallP2(Clone)" || 
			   Col.gameObject.name == "FireBallP3(Clone)" || 
			   Col.gameObject.name == "FireBallP4(Clone)")
			{
		    	if(LifeP1.Respaw == false){
					if(ThisIsHead){						
						LifeP1.ContactAnim1 = true;
					}
					
					if(ThisIsArms){											
						LifeP1.ContactAnim1 = true;
					}
					
					if(ThisIsChest){					
						LifeP1.ContactAnim1 = true;
					}
					
					if(ThisIsThigh){					
						LifeP1.ContactAnim2 = true;
					}

					if(ThisIsLegs){					
						LifeP1.ContactAnim2 = true;
					}
				}//Respaw == false
			}			
		}//NetView isnt Mine		
			
		    
		//bomberman
		if(NetView.isMine){
			// && binds tighter than ||, so each explosion name is paired with its own z-scale
			// test: a z scale of 0.04 is ignored and 0.06 counts. There is no Respaw check, so
			// every qualifying entry takes 10 from BomberChallengeP1.Life.
			if(Col.gameObject.name == "ExplosionRange1" && Col.gameObject.transform.localScale.z > 0.05f ||
			   Col.gameObject.name == "ExplosionRange2" && Col.gameObject.transform.localScale.z > 0.05f ||
			   Col.gameObject.name == "ExplosionRange3" && Col.gameObject.transform.localScale.z > 0.05f ||
			   Col.gameObject.name == "ExplosionRange4" && Col.gameObject.transform.localScale.z > 0.05f)
			{			
				// Each true part flag takes off the same 10, so for this damage it makes no
				// difference which part was hit.
				if(ThisIsHead){					
					BomberChallengeP1.Life = BomberChallengeP1.Life - 10;				
				}
				
				if(ThisIsArms){					
					BomberChallengeP1.Life = BomberChallengeP1.Life - 10;
				}
				
				if(ThisIsChest){				
					BomberChallengeP1.Life = BomberChallengeP1.Life - 10;				
				}
				
				if(ThisIsThigh){						
					BomberChallengeP1.Life = BomberChallengeP1.Life - 10;
				}

				if(ThisIsLegs){						
					BomberChallengeP1.Life = BomberChallengeP1.Life - 10;
				}
			}//Explosions
		}//NetView.isMine        

	
	}//OnTriggerEnter
	
	/// <summary>
	/// Sent by the server with RPCMode.Others, so it runs on the receiving peers. It sets the
	/// animation flag and Respaw but leaves AtualLife unchanged, because life is only reduced where
	/// the hit was detected.
	/// </summary>
	[RPC]
	public virtual void OnlineContactAnim1(){
		LifeP1.ContactAnim1 = true;
		LifeP1.Respaw = true;
	}

	/// <summary>
	/// Same as OnlineContactAnim1, but it sets ContactAnim2.
	/// </summary>
	[RPC]
	public virtual void OnlineContactAnim2(){
		LifeP1.ContactAnim2 = true;
		LifeP1.Respaw = true;
	}

	/// <summary>
	/// Waits 0.1 s of scaled game time and then reopens point awards. Unity stops coroutines when
	/// the GameObject is deactivated or destroyed, so if that happens during the wait,
	/// SendPointsOneTime stays true.
	/// </summary>
	public virtual IEnumerator MyCoroutine(){
		yield return new WaitForSeconds(0.1f);
		SendPointsOneTime = false;
	}	

}
