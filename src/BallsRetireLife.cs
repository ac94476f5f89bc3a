/*
 * Handles beach ball hits. At start-up each instance checks which of eight scene objects, named
 * BolaPraia through BolaPraia8, it is, and records that in one flag. On trigger entry, that flag
 * picks the matching BallsCheckStatus damage switch. While the switch is on, contacts with listed
 * player 1 body part names set LifeP1 animation and respawn flags, and contacts with colliders
 * tagged Player1Colliders to Player4Colliders take 10 from that player's AtualLife. Each damaging
 * hit turns its switch off, so a ball deals damage at most once until other code turns the switch
 * back on. All of this state is static and shared with BallsCheckStatus, LifeP1 to LifeP4 and
 * PlayerAnimations.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BallsRetireLife : MonoBehaviour
{

		/// <summary>
		/// Identity flags filled in by Start. An object has one name, so Start can set at most one
		/// of them, and OnTriggerEnter acts only in the block whose flag is true. They are public
		/// and serialized, and Start only ever sets them to true, so a value ticked in the
		/// Inspector stays on even when the name does not match.
		/// </summary>
		public bool ThisIsBolaPraia;
		public bool ThisIsBolaPraia2;
		public bool ThisIsBolaPraia3;
		public bool ThisIsBolaPraia4;
		public bool ThisIsBolaPraia5;
		public bool ThisIsBolaPraia6;
		public bool ThisIsBolaPraia7;
		public bool ThisIsBolaPraia8;

    /// <summary>
    /// GameObject.Find returns an active object with the given name, or null if there is none, so
    /// each comparison is true only when this instance is the object Find returns. If two active
    /// objects share a name, only the one Find returns is flagged. An instance whose name matches
    /// none of the eight keeps every flag false and does nothing on contact.
    /// </summary>
    public virtual void Start ()
    {
		// Find searches the scene by name, so these eight lookups run once per instance here
		// rather than on every contact.
		if(this.gameObject == GameObject.Find("BolaPraia") ){ThisIsBolaPraia = true;}
		if(this.gameObject == GameObject.Find("BolaPraia2") ){ThisIsBolaPraia2 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia3") ){ThisIsBolaPraia3 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia4") ){ThisIsBolaPraia4 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia5") ){ThisIsBolaPraia5 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia6") ){ThisIsBolaPraia6 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia7") ){ThisIsBolaPraia7 = true;}
		if(this.gameObject == GameObject.Find("BolaPraia8") ){ThisIsBolaPraia8 = true;}
		
    }
	
    /// <summary>
    /// Empty; all behaviour happens in Start and OnTriggerEnter.
    /// </summary>
    public virtual void Update ()
    {
    }
	
	/// <summary>
	/// Unity calls this when another collider enters a trigger on this object, and Col is that
	/// collider. All eight ball flags are checked in turn, but only the block for this instance's
	/// flag changes anything. Within each block the name tests come first and the tag tests after.
	/// </summary>
	public virtual void OnTriggerEnter (Collider Col)
    {
		// First ball. The name tests match player 1's head, upper arms and thighs (ContactAnim1)
		// or shins and chest (ContactAnim2), and each also sets Respaw. They only read
		// BolaPraiaCauseDanos and never clear it, and they run before the tag test below. If the
		// touched part is also tagged Player1Colliders, both the animation flags and the damage
		// land in the same call.
		if(ThisIsBolaPraia == true)
		{
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraiaCauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraiaCauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraiaCauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraiaCauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			// Damage step for player 1. At 10 per hit, 100 life reaches 0 after ten separate armed
			// hits, and nothing in this method stops it going lower.
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraiaCauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					// Only this block sets AnimationEstado to 11; the blocks for balls 2 to 8
					// leave it unchanged.
					PlayerAnimations.AnimationEstado = 11;
					// Clearing the switch makes this ball harmless. Later contacts, including ones
					// with other players in the blocks below, do nothing until other code sets it
					// true again.
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				}
			}
		}
		// Players 2 to 4 only lose life, with no animation or respawn flags set for them. A
		// collider has one tag, so at most one of the four tag tests matches a given contact.
		if(ThisIsBolaPraia == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraiaCauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				}
			}
		}
		// Player 3, using LifeP3 and the same switch.
		if(ThisIsBolaPraia == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraiaCauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				}
			}
		}
		// Player 4, using LifeP4 and the same switch.
		if(ThisIsBolaPraia == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraiaCauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraiaCauseDanos = false;
				}
			}
		}
		
		//Segunda Bola da Praia
		if(ThisIsBolaPraia2 == true)
		{
			// Second ball. It uses the same name tests and damage as the first block but reads and
			// clears BolaPraia2CauseDanos. Each ball has its own switch, so a hit from one ball
			// does not disarm the others.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia2CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia2CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia2CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia2CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia2CauseDanos == true)
				{
					// As with balls 3 to 8, only life and the switch change here; AnimationEstado
					// is not touched.
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
				}
			}
		}
		// Players 2 to 4 for ball 2. Whichever player is hit first clears the switch for all of
		// them.
		if(ThisIsBolaPraia2 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia2CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia2 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia2CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia2 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia2CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia2CauseDanos = false;
				}
			}
		}
		
		//Terceira Bola da Praia
		if(ThisIsBolaPraia3 == true)
		{
			// Third ball, gated by BolaPraia3CauseDanos in every test.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia3CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia3CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia3CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia3CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia3CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia3 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia3CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia3 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia3CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia3 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia3CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia3CauseDanos = false;
				}
			}
		}
		
		//Quarta Bola da Praia
		if(ThisIsBolaPraia4 == true)
		{
			// Fourth ball, gated by BolaPraia4CauseDanos.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia4CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia4CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia4CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia4CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia4CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia4 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia4CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia4 == true)
		{
			// Worked case: with the switch on and player 3 at 50, a Player3Colliders contact
			// leaves 40 and turns the switch off. A second contact right after still leaves 40.
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia4CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia4 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia4CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia4CauseDanos = false;
				}
			}
		}
		
		//Quinta Bola da Praia
		if(ThisIsBolaPraia5 == true)
		{
			// Fifth ball, gated by BolaPraia5CauseDanos.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia5CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia5CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia5CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia5CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia5CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia5 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia5CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia5 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia5CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia5 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia5CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia5CauseDanos = false;
				}
			}
		}
		
		//Sexta Bola da Praia
		if(ThisIsBolaPraia6 == true)
		{
			// Sixth ball, gated by BolaPraia6CauseDanos.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia6CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia6CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia6CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia6CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia6CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia6 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia6CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia6 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia6CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia6 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia6CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia6CauseDanos = false;
				}
			}
		}
		
		//Setima Bola da Praia
		if(ThisIsBolaPraia7 == true)
		{
			// Seventh ball, gated by BolaPraia7CauseDanos.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia7CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia7CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia7CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia7CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia7CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia7 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia7CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia7 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia7CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia7 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia7CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia7CauseDanos = false;
				}
			}
		}
		
		//Oitava Bola da Praia
		if(ThisIsBolaPraia8 == true)
		{
			// Eighth ball, gated by BolaPraia8CauseDanos. The name list here must stay the same as
			// in the other blocks, or player 1 reacts differently to this ball.
			if(  Col.gameObject.name == "headP1" || Col.gameObject.name == "upper_arm.fk.R" || Col.gameObject.name == "upper_arm.fk.L"){if(BallsCheckStatus.BolaPraia8CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "thigh_hose.R" || Col.gameObject.name == "thigh_hose.L"){if(BallsCheckStatus.BolaPraia8CauseDanos == true){ LifeP1.ContactAnim1 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "shin_hose.R" || Col.gameObject.name == "shin_hose.L"){if(BallsCheckStatus.BolaPraia8CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			if(  Col.gameObject.name == "Chest" ){if(BallsCheckStatus.BolaPraia8CauseDanos == true){ LifeP1.ContactAnim2 = true; LifeP1.Respaw = true;}}
			
			if(Col.gameObject.tag == "Player1Colliders")
			{
				if(BallsCheckStatus.BolaPraia8CauseDanos == true)
				{
					LifeP1.AtualLife = LifeP1.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia8 == true)
		{
			if(Col.gameObject.tag == "Player2Colliders")
			{
				if(BallsCheckStatus.BolaPraia8CauseDanos == true)
				{
					LifeP2.AtualLife = LifeP2.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
				}
			}
		}
		if(ThisIsBolaPraia8 == true)
		{
			if(Col.gameObject.tag == "Player3Colliders")
			{
				if(BallsCheckStatus.BolaPraia8CauseDanos == true)
				{
					LifeP3.AtualLife = LifeP3.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
				}
			}
		}
		// Last check. If this instance's flag was none of the eight, the whole call ends without
		// changing any state.
		if(ThisIsBolaPraia8 == true)
		{
			if(Col.gameObject.tag == "Player4Colliders")
			{
				if(BallsCheckStatus.BolaPraia8CauseDanos == true)
				{
					LifeP4.AtualLife = LifeP4.AtualLife - 10;
					BallsCheckStatus.BolaPraia8CauseDanos = false;
				}
			}
		}
    }
}
