/*
 * Turns trigger contacts between named beach balls and this body part into score and damage for
 * the character tracked by LifeP3IA. Start tags the part from its GameObject name and caches the
 * GameControlOffline object. OnTriggerEnter then runs one block per ball, each gated by that
 * ball's static damage flag in BallsCheckStatusPractice and by LifeP3IA.Respaw being false. A
 * block may award points through GameOffLineControl, starts MyCoroutine to reopen this instance's
 * award gate after 0.1 s, and for a tagged part raises a contact flag, sets Respaw, takes 10 life
 * and disarms the ball. Respaw and the ball flags are static, so one damaging hit on any part
 * closes every block for every part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class HitObjectsP3IA : MonoBehaviour
{
	/// <summary>
	/// Part tags. Start only ever sets them to true and never clears them, so values ticked in the
	/// Inspector stay. Which tag is set decides whether a hit raises ContactAnim1 or ContactAnim2.
	/// </summary>
	public bool ThisIsHead = false;
	public bool ThisIsArms = false;
	public bool ThisIsChest = false;
	public bool ThisIsThigh = false;
	public bool ThisIsLegs = false;
	/// <summary>
	/// The scoring steps read GameOffLineControl from this object on every award, so the scene
	/// needs an active object named GameControlOffline when Start runs.
	/// </summary>
	public GameObject GameControlOfflineGO;
	/// <summary>
	/// Per-instance award gate. It is true from the first qualifying contact until MyCoroutine
	/// clears it 0.1 s later, so repeat entries on this part in that window skip scoring. The
	/// damage steps are outside this gate.
	/// </summary>
	public bool SendPointsOneTime = false;

	/// <summary>
	/// Names are compared exactly, case included, and left and right limbs share a tag: both
	/// upper_arm.fk.R and upper_arm.fk.L set ThisIsArms. An object with any other name gets no tag,
	/// so a ball contact can still award points but takes no life.
	/// </summary>
	public void Start(){

		// GameObject.Find returns null when no active object has this name. The lookup happens
		// once here, not per hit.
		GameControlOfflineGO = GameObject.Find ("GameControlOffline");

		if (gameObject.name == "head") {

			ThisIsHead = true;
		}

		if (gameObject.name == "chest") {

			ThisIsChest = true;
		}

		if (gameObject.name == "upper_arm.fk.R" || gameObject.name == "upper_arm.fk.L") {

			ThisIsArms = true;
		}

		if (gameObject.name == "thigh_hose.R" || gameObject.name == "thigh_hose.L") {

			ThisIsThigh = true;
		}

		if (gameObject.name == "shin_hose.R" || gameObject.name == "shin_hose.L") {

			ThisIsLegs = true;
		}
	}

	/// <summary>
	/// Each block tests the collider's name against one ball, so one call runs at most one block.
	/// Every block also requires Respaw to be false, so after a damaging hit on any part no ball
	/// scores or damages through this code until something else resets Respaw.
	/// </summary>
	public void OnTriggerEnter (Collider Col)
	{

		//BolaArea

		if (Col.gameObject.name == "BolaPraia" && BallsCheckStatusPractice.BolaPraiaCauseDanos == true && LifeP3IA.Respaw == false) {

			// The flag is checked and set before anything else, so a second trigger entry on this
			// part within 0.1 s starts neither another award nor another coroutine.
			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				// Points go only to throws made by player 1. The thrown flag is cleared right
				// after, so the same throw awards at most once, even when it touches a second
				// part.
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia == true) {

					// Worked example: PlayerPoints 300 and PlayerDoneTimes 2 become 400 and 3.
					// GetComponent is called again for every read and write.
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia = false;
				}

				// The coroutine starts even when no points were added, so the gate reopens either
				// way. It runs on this component, so deactivating or destroying the GameObject
				// stops it and leaves SendPointsOneTime true.
				StartCoroutine (MyCoroutine ());
			}

			// The damage step runs outside the award gate. A tagged part raises a contact flag,
			// sets Respaw, takes 10 life and clears BolaPraiaCauseDanos, so this ball can't hurt
			// again until something re-arms it. For BolaPraia, head and chest raise ContactAnim1,
			// while arms, thigh and legs raise ContactAnim2.
			if (ThisIsHead == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				// Life is not clamped here: AtualLife 5 becomes -5.
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
			}
		}



		//BolaArea2

		if (Col.gameObject.name == "BolaPraia2" && BallsCheckStatusPractice.BolaPraia2CauseDanos == true && LifeP3IA.Respaw == false) {

			// Same scoring step as for BolaPraia, using the BolaPraia2 thrown flag.
			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia2 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia2 = false;
				}

				StartCoroutine (MyCoroutine ());
			}

			//Quebrar bola

			if (GameObject.Find ("BolaPraia2").GetComponent (typeof(BoxNetWork)) != null) {

				// Only balls 2, 3 and 4 are told to fracture. The ball is looked up by name again
				// rather than taken from Col. The flag is set before the part checks, so it is set
				// even when this object has no part tag.
				GameObject.Find ("BolaPraia2").GetComponent<BoxNetWork> ().Fracture = true;
			}

			// For BolaPraia2, only arms raise ContactAnim1. Head, chest, thigh and legs raise
			// ContactAnim2.
			if (ThisIsHead == true) {

				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
			}
		}

		//BolaArea3

		if (Col.gameObject.name == "BolaPraia3" && BallsCheckStatusPractice.BolaPraia3CauseDanos == true && LifeP3IA.Respaw == false) {

			// BolaPraia3 scoring uses the same gate and player 1 check, with its own thrown flag.
			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia3 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia3 = false;
				}

				StartCoroutine (MyCoroutine ());
			}

			//Quebrar bola

			if (GameObject.Find ("BolaPraia3").GetComponent (typeof(BoxNetWork)) != null) {

				// As with BolaPraia2, fracture is requested before and regardless of the part
				// tags.
				GameObject.Find ("BolaPraia3").GetComponent<BoxNetWork> ().Fracture = true;
			}

			// For BolaPraia3, head, arms and chest raise ContactAnim1, while thigh and legs raise
			// ContactAnim2.
			if (ThisIsHead == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
			}
		}

		//BolaArea4

		if (Col.gameObject.name == "BolaPraia4" && BallsCheckStatusPractice.BolaPraia4CauseDanos == true && LifeP3IA.Respaw == false) {

			// BolaPraia4 scoring step, identical in form to the others.
			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia4 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia4 = false;
				}

				StartCoroutine (MyCoroutine ());
			}

			//Quebrar bola

			if (GameObject.Find ("BolaPraia4").GetComponent (typeof(BoxNetWork)) != null) {

				GameObject.Find ("BolaPraia4").GetComponent<BoxNetWork> ().Fracture = true;
			}

			// For BolaPraia4, only the head raises ContactAnim1. Every other tag raises
			// ContactAnim2.
			if (ThisIsHead == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
			}
		}

		//BolaArea5

		if (Col.gameObject.name == "BolaPraia5" && BallsCheckStatusPractice.BolaPraia5CauseDanos == true && LifeP3IA.Respaw == false) {

			// BolaPraia5 has no fracture step. This block and the three after it only score and
			// damage.
			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia5 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia5 = false;
				}

				StartCoroutine (MyCoroutine ());
			}

			// For BolaPraia5, head and chest raise ContactAnim1, the same split as BolaPraia.
			if (ThisIsHead == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
			}
		}

		//BolaArea6

		if (Col.gameObject.name == "BolaPraia6" && BallsCheckStatusPractice.BolaPraia6CauseDanos == true && LifeP3IA.Respaw == false) {

			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia6 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia6 = false;
				}

				StartCoroutine (MyCoroutine ());
			}

			// For BolaPraia6, head, arms and chest raise ContactAnim1, the same split as
			// BolaPraia3.
			if (ThisIsHead == true) {

				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
			}
		}

		//BolaArea7

		if (Col.gameObject.name == "BolaPraia7" && BallsCheckStatusPractice.BolaPraia7CauseDanos == true && LifeP3IA.Respaw == false) {

			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia7 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia7 = false;
				}

				StartCoroutine (MyCoroutine ());
			}


			// For BolaPraia7, only the head raises ContactAnim1, the same split as BolaPraia4.
			if (ThisIsHead == true) {

				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
			}

			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
			}
		}

		//BolaArea8

		if (Col.gameObject.name == "BolaPraia8" && BallsCheckStatusPractice.BolaPraia8CauseDanos == true && LifeP3IA.Respaw == false) {



			if (SendPointsOneTime == false) {

				SendPointsOneTime = true;

				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia8 == true) {

					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerPoints + 100;
					GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes = GameControlOfflineGO.GetComponent<GameOffLineControl> ().PlayerDoneTimes + 1;
					BallsCheckStatusPractice.Player1ThrowedBolaPraia8 = false;
				}

				StartCoroutine (MyCoroutine ());
			}


			// For BolaPraia8, head, arms and chest raise ContactAnim1, the same split as
			// BolaPraia3 and BolaPraia6.
			if (ThisIsHead == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
			}

			if (ThisIsArms == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
			}

			if (ThisIsChest == true) {
				LifeP3IA.ContactAnim1 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
			}

			if (ThisIsThigh == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
			}

			// Clearing BolaPraia8CauseDanos ends this ball's damage until something else sets it
			// again. Nothing in this class re-arms any ball or resets Respaw.
			if (ThisIsLegs == true) {
				LifeP3IA.ContactAnim2 = true;
				LifeP3IA.Respaw = true;
				LifeP3IA.AtualLife = LifeP3IA.AtualLife - 10;
				BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
			}
		}
	}

	/// <summary>
	/// Reopens the award gate after the wait. Because the gate stays closed until this finishes, at
	/// most one copy runs per instance at a time.
	/// </summary>
	public IEnumerator MyCoroutine(){

		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the gate stays closed
		// until time resumes.
		yield return new WaitForSeconds (0.1f);
		SendPointsOneTime = false;
	}

}
