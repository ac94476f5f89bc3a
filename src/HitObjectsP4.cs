/*
 * Turns trigger contacts on one body part of the fourth player's character into damage, hit
 * animations and score awards. Start sorts the part by its GameObject name and trims its
 * colliders, then waits for "FABallGroup(Clone)" before caching eight beach-ball objects. On the
 * server, OnTriggerEnter checks each ball in turn and credits 100 points to any flagged thrower.
 * It then marks the ball to fracture, subtracts life from the static LifeP4 state and sends an
 * animation RPC to the other peers. Fireball and explosion hits are then handled according to
 * NetworkView ownership, and MyCoroutine reopens scoring 0.1 seconds after each award.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One instance sits on each body-part object. Every instance reads and writes the same static
/// LifeP4 and BallsCheckStatus fields, so a hit through one part sets LifeP4.Respaw, and while
/// Respaw stays true, ball and fireball damage is blocked through all parts.
/// </summary>
public class HitObjectsP4 : MonoBehaviour {
    
    /// <summary>
    /// Filled in Start from this object's own NetworkView. OnTriggerEnter uses it for every RPC it
    /// sends and for the isMine checks, so a part without a NetworkView would fail once those lines
    /// run.
    /// </summary>
    public NetworkView NetView;

    /// <summary>
    /// Each ThisIs flag is set only in Start by an exact name match. The five names differ, so at
    /// most one flag is true per instance. With no flag set, ball hits still award points, but no
    /// damage or animation follows.
    /// </summary>
    public bool ThisIsHead;

    public bool ThisIsArms;

    public bool ThisIsChest;

    public bool ThisIsThigh;

    public bool ThisIsLegs;

    /// <summary>
    /// The eight ball references stay null until Start's wait for the ball group ends. Until then a
    /// collider's object never equals them, so the ball branches cannot fire.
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
    /// Must hold an object carrying GameOnlineControl by the time a ball hit awards points, because
    /// each award reads and writes that component through this reference.
    /// </summary>
    public GameObject GameControlOnlineGO;

    /// <summary>
    /// Per-instance guard, not shared, so it only stops this one body part from awarding points
    /// twice within the 0.1 second window that MyCoroutine keeps it set.
    /// </summary>
    public bool SendPointsOneTime;



    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so everything before the wait happens on the
    /// first frame and the ball lookups happen on whatever later frame the ball group first exists.
    /// </summary>
    public IEnumerator Start () {

        GameControlOnlineGO = GameObject.Find ("GameControlOnline");

        // Taken once. The loop below may destroy some entries, but it only reads each slot once,
        // so the removals do not disturb the iteration.
        Collider[] ThisCollider = GetComponents<Collider> ();

        for (int a = 0; a < ThisCollider.Length; a++){
            // The OLYUI lookup is repeated for every collider. When that object exists, solid
            // colliders are destroyed and trigger colliders are kept, so the part stops blocking
            // physically but still receives OnTriggerEnter.
            if (GameObject.Find ("OLYUI") && !ThisCollider [a].isTrigger) 
                Destroy (ThisCollider [a]);
        }

        // Assigned before the yield below, so the RPC and isMine checks have it even if a trigger
        // arrives while Start is still waiting.
        NetView = GetComponent<NetworkView> ();

        // Names are compared exactly and case-sensitively; a renamed bone leaves all flags false.
        if(this.gameObject.name == "head")
            ThisIsHead = true;

        if(this.gameObject.name == "chest")
            ThisIsChest = true;

        // Both the right (.R) and left (.L) upper-arm bones count as arms; thigh and shin use the
        // same paired pattern below.
        if(this.gameObject.name == "upper_arm.fk.R" || this.gameObject.name == "upper_arm.fk.L")
            ThisIsArms = true;

        if(this.gameObject.name == "thigh_hose.R" || this.gameObject.name == "thigh_hose.L")
            ThisIsThigh = true;

        if(this.gameObject.name == "shin_hose.R" || this.gameObject.name == "shin_hose.L")
            ThisIsLegs = true;

        while (!GameObject.Find ("FABallGroup(Clone)")) yield return null;

        // Runs only after an object named "FABallGroup(Clone)" exists. Any ball name not found
        // here leaves its field null, so that ball can never match in OnTriggerEnter.
        BolaPraiaGO = GameObject.Find ("BolaPraia");

        BolaPraia2GO = GameObject.Find ("BolaPraia2");

        BolaPraia3GO = GameObject.Find ("BolaPraia3");

        BolaPraia4GO = GameObject.Find ("BolaPraia4");

        BolaPraia5GO = GameObject.Find ("BolaPraia5");

        BolaPraia6GO = GameObject.Find ("BolaPraia6");

        BolaPraia7GO = GameObject.Find ("BolaPraia7");

        BolaPraia8GO = GameObject.Find ("BolaPraia8");
	}
	
	/// <summary>
	/// Holds three independent sections run in order on every contact: server-only ball hits,
	/// fireball hits split by NetView ownership, and owner-only explosion hits. A single contact
	/// can pass through more than one section.
	/// </summary>
	public virtual void OnTriggerEnter(Collider Col){
	
        // Ball damage, scoring and fracturing are decided only on the server. Other peers learn of
        // the hit only through the OnlineContactAnim RPCs sent below, which set the animation and
        // Respaw flags but not AtualLife.
        if(Network.isServer){

            // A ball counts only when its CauseDanos flag is set and the player is not already in
            // Respaw. Because a hit sets Respaw, the later ball checks in this same call are all
            // skipped.
            if(Col.gameObject == BolaPraiaGO && BallsCheckStatus.BolaPraiaCauseDanos && !LifeP4.Respaw){

                // Scoring sits outside the body-part checks, so it runs before damage and even
                // when this instance has no part flag set.
                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    // More than one thrower flag can be true at once, and each true flag earns its
                    // own award. For example, if players 1 and 3 are both flagged, both gain 100.
                    if(BallsCheckStatus.Player1ThrowedBolaPraia){

                        // Worked example: Player1Points 300 becomes 400 and Player1DoneTimes 2
                        // becomes 3. The component is looked up again for every read and write.
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        // Clearing the thrower flag means a later touch by the same ball cannot
                        // credit this player again until the flag is set once more.
                        BallsCheckStatus.Player1ThrowedBolaPraia = false;
                    }

                    // Same award for player 2, keyed to the same ball's player 2 flag.
                    if(BallsCheckStatus.Player2ThrowedBolaPraia){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia = false;
                    }

                    // Same award for player 3. There is no player 4 branch, so this player hitting
                    // themselves is never scored here.
                    if(BallsCheckStatus.Player3ThrowedBolaPraia){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia = false;
                    }
                    // Restarts scoring for this part 0.1 seconds later. A repeat hit within that
                    // window does not score, but it can still reach the damage code below.
                    StartCoroutine (MyCoroutine ());
                }

                // Only when the ball carries a BoxNetWork component is its Fracture flag set.
                // Balls without one pass through unchanged.
                if(BolaPraiaGO.GetComponent (typeof (BoxNetWork)) != null)
                    (BolaPraiaGO.GetComponent (typeof (BoxNetWork)) as BoxNetWork).Fracture = true;
			
                // For ball 1, head and chest play animation 1, while arms, thigh and legs play
                // animation 2.
                if(ThisIsHead){

                    // Each part branch follows the same order: set the local animation flag, set
                    // Respaw, subtract 10 life, disarm the ball and tell the other peers.
                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    // Worked example: AtualLife 50 becomes 40. This is the only place this file
                    // lowers AtualLife for a ball, and it happens on the server alone.
                    LifeP4.AtualLife -= 10;

                    // Disarming the shared ball flag stops this ball from damaging any part or
                    // player until code elsewhere sets it again.
                    BallsCheckStatus.BolaPraiaCauseDanos = false;

                    // The RPC goes to the other peers only, with no arguments. On each receiver
                    // the matching OnlineContactAnim method sets the same animation flag plus
                    // Respaw.
                    NetView.RPC ("OnlineContactAnim1",RPCMode.Others,null);
                }

                // Arms hit by ball 1 play animation 2.
                if(ThisIsArms){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraiaCauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraiaCauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1",RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraiaCauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraiaCauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }
            }

            // Ball 2 follows the same flow as ball 1, but with a different animation mapping:
            // head, chest, thigh and legs play animation 2, while arms play animation 1.
            if(Col.gameObject == BolaPraia2GO && BallsCheckStatus.BolaPraia2CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia2){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia2 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia2){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia2 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia2){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia2 = false;
                    }

                    StartCoroutine (MyCoroutine ());
                }

                // The fracture step is repeated for ball 2. Only balls 1 to 4 have this step; the
                // branches for balls 5 to 8 have none.
                if(BolaPraia2GO.GetComponent (typeof (BoxNetWork)) != null)
                    (BolaPraia2GO.GetComponent (typeof (BoxNetWork)) as BoxNetWork).Fracture = true;
			
                // Head hit by ball 2 uses animation 2, the opposite of ball 1.
                if(ThisIsHead){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia2CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia2CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1",RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia2CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia2CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia2CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 3 mapping: head, arms and chest play animation 1; thigh and legs play animation
            // 2.
            if(Col.gameObject == BolaPraia3GO && BallsCheckStatus.BolaPraia3CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia3){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia3 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia3){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia3 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia3){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia3 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                // Fracture step for ball 3, gated on a BoxNetWork component as before.
                if(BolaPraia3GO.GetComponent (typeof (BoxNetWork)) != null)
                    (BolaPraia3GO.GetComponent (typeof (BoxNetWork)) as BoxNetWork).Fracture = true;
			
                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia3CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1",RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia3CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia3CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia3CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2",RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia3CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 4 mapping: only the head plays animation 1; arms, chest, thigh and legs play
            // animation 2.
            if(Col.gameObject == BolaPraia4GO && BallsCheckStatus.BolaPraia4CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia4){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia4 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia4){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia4 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia4){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia4 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                // Fracture step for ball 4, the last ball branch that has one.
                if(BolaPraia4GO.GetComponent (typeof (BoxNetWork)) != null)
                    (BolaPraia4GO.GetComponent (typeof (BoxNetWork)) as BoxNetWork).Fracture = true;

                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia4CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia4CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia4CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia4CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia4CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 5 has the same mapping as ball 1 (head and chest on animation 1, the rest on 2)
            // and has no fracture step.
            if(Col.gameObject == BolaPraia5GO && BallsCheckStatus.BolaPraia5CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia5){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia5 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia5){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia5 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia5){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia5 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                // Damage begins right after scoring here, because this branch has no BoxNetWork
                // step between them.
                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia5CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia5CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia5CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia5CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia5CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 6 has the same mapping as ball 3 (head, arms and chest on animation 1; thigh
            // and legs on 2) and has no fracture step.
            if(Col.gameObject == BolaPraia6GO && BallsCheckStatus.BolaPraia6CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia6){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia6 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia6){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia6 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia6){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia6 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia6CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia6CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia6CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia6CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia6CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 7 has the same mapping as ball 4 (only the head on animation 1) and has no
            // fracture step.
            if(Col.gameObject == BolaPraia7GO && BallsCheckStatus.BolaPraia7CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia7){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia7 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia7){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia7 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia7){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia7 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia7CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia7CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia7CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia7CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia7CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }

            // Ball 8 has the same mapping as balls 3 and 6 and has no fracture step. It is the
            // last ball checked.
            if(Col.gameObject == BolaPraia8GO && BallsCheckStatus.BolaPraia8CauseDanos && !LifeP4.Respaw){

                if(!SendPointsOneTime){

                    SendPointsOneTime = true;

                    if(BallsCheckStatus.Player1ThrowedBolaPraia8){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().
                        Player1Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player1Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player1DoneTimes + 1;

                        BallsCheckStatus.Player1ThrowedBolaPraia8 = false;
                    }

                    if(BallsCheckStatus.Player2ThrowedBolaPraia8){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player2Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player2DoneTimes + 1;

                        BallsCheckStatus.Player2ThrowedBolaPraia8 = false;
                    }

                    if(BallsCheckStatus.Player3ThrowedBolaPraia8){

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3Points = GameControlOnlineGO.
                        GetComponent<GameOnlineControl> ().Player3Points + 100;

                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes =
                        GameControlOnlineGO.GetComponent<GameOnlineControl> ().Player3DoneTimes + 1;

                        BallsCheckStatus.Player3ThrowedBolaPraia8 = false;
                    }
                    StartCoroutine (MyCoroutine ());
                }

                if(ThisIsHead){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia8CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsArms){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia8CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsChest){

                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia8CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim1", RPCMode.Others,null);
                }

                if(ThisIsThigh){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia8CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }

                if(ThisIsLegs){

                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;

                    BallsCheckStatus.BolaPraia8CauseDanos = false;

                    NetView.RPC ("OnlineContactAnim2", RPCMode.Others,null);
                }
            }
        }

        // Fireball hits are handled on every peer, but only the peer that owns this NetworkView
        // applies damage and Respaw. The server also runs this part after the ball checks.
        if(NetView.isMine){

            // The if on Respaw that follows is the body of this name test, so both must hold. The
            // three names cover fireballs from players 1 to 3; this player's own fireball is not
            // listed.
            if (Col.gameObject.name == "FireBallP2(Clone)" ||
                Col.gameObject.name == "FireBallP3(Clone)" ||
                Col.gameObject.name == "FireBallP1(Clone)")

                if (!LifeP4.Respaw)
            {
                // Owner mapping: head and chest set animation 1; arms, thigh and legs set
                // animation 2. Each subtracts 10 life and sets Respaw, which blocks further
                // fireball and ball damage on every part.
                if (ThisIsHead)
                {
                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;
                }
                if (ThisIsArms)
                {
                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;
                }
                if (ThisIsChest)
                {
                    LifeP4.ContactAnim1 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;
                }
                if (ThisIsThigh)
                {
                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;
                }
                if (ThisIsLegs)
                {
                    LifeP4.ContactAnim2 = true;

                    LifeP4.Respaw = true;

                    LifeP4.AtualLife -= 10;
                }
            }
        }else{

            // Non-owning peers only set an animation flag. They do not set Respaw or change life,
            // so repeated fireball contacts keep replaying the animation here.
            if (Col.gameObject.name == "FireBallP2(Clone)" ||
                Col.gameObject.name == "FireBallP3(Clone)" ||
                Col.gameObject.name == "FireBallP1(Clone)")

                if (!LifeP4.Respaw)
            {
                // Non-owner mapping differs for arms: head, arms and chest set animation 1, while
                // thigh and legs set animation 2.
                if (ThisIsHead) LifeP4.ContactAnim1 = true;

                if (ThisIsArms) LifeP4.ContactAnim1 = true;

                if (ThisIsChest) LifeP4.ContactAnim1 = true;

                if (ThisIsThigh) LifeP4.ContactAnim2 = true;

                if (ThisIsLegs) LifeP4.ContactAnim2 = true;
            }
        }

        // Explosion damage is applied only by the owning peer and ignores Respaw, so every
        // qualifying contact counts.
        if(NetView.isMine){
            // Since && binds tighter than ||, each explosion name is paired with its own scale
            // test. A range object counts only once its z scale is above 0.05; for example, 0.03
            // is ignored and 0.2 deals damage.
            if (Col.gameObject.name == "ExplosionRange1" && Col.gameObject.transform.localScale.z > 0.05f ||
                Col.gameObject.name == "ExplosionRange2" && Col.gameObject.transform.localScale.z > 0.05f ||
                Col.gameObject.name == "ExplosionRange3" && Col.gameObject.transform.localScale.z > 0.05f ||
                Col.gameObject.name == "ExplosionRange4" && Col.gameObject.transform.localScale.z > 0.05f){

                // Each part instance subtracts separately, so an explosion entering head, chest
                // and both thighs lowers BomberChallengeP4.Life by 40.
                if (ThisIsHead) BomberChallengeP4.Life -= 10;
                if (ThisIsArms) BomberChallengeP4.Life -= 10;
                if (ThisIsChest) BomberChallengeP4.Life -= 10;
                if (ThisIsThigh) BomberChallengeP4.Life -= 10;
                if (ThisIsLegs) BomberChallengeP4.Life -= 10;
            }
        }
    }

    /// <summary>
    /// Receiver of the server's ball-hit message. It sets the same static flags the server set
    /// locally, leaving AtualLife untouched on this peer.
    /// </summary>
    [RPC]
    public virtual void OnlineContactAnim1(){

        // Animation 1 is the one the server chose for head and chest hits in most ball branches.
        LifeP4.ContactAnim1 = true;

        LifeP4.Respaw = true;
    }

    /// <summary>
    /// Counterpart receiver for animation 2, sent for thigh and leg hits in every ball branch.
    /// </summary>
    [RPC]
    public virtual void OnlineContactAnim2(){

        LifeP4.ContactAnim2 = true;

        LifeP4.Respaw = true;
    }

    /// <summary>
    /// Started after each award. Several of these can be pending at once if awards repeat, and
    /// whichever finishes first clears the guard.
    /// </summary>
    public IEnumerator MyCoroutine () {
        // WaitForSeconds counts scaled game time, so a time scale of 0 would keep scoring blocked
        // for this part.
        yield return new WaitForSeconds(0.1f);
        // Reopens point awards for this body part only. Damage still depends on the ball's
        // CauseDanos flag and on LifeP4.Respaw.
        SendPointsOneTime = false;
    }

}
