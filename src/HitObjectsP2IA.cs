/*
 * Detects when one of eight named balls enters a trigger collider on a body part of the character
 * whose health is kept in LifeP2IA, and turns that contact into a score and damage. Start sets a
 * body-part flag from this GameObject's name and caches the scene object that holds
 * GameOffLineControl. OnTriggerEnter checks the ball's static CauseDanos switch and
 * LifeP2IA.Respaw. It adds points when the player-one throw flag for that ball is set, then takes
 * 10 from LifeP2IA.AtualLife. The static state in BallsCheckStatusPractice and LifeP2IA is shared
 * by every instance, so the first body part to take a hit shuts the gate for the others, and
 * MyCoroutine reopens only this instance's own scoring gate.
 */
using System;

/// <summary>
/// One of these goes on each collider-bearing bone of the character. Start only sets the part flags
/// below to true and never clears them, so a flag ticked in the Inspector stays on.
/// </summary>
[Serializable]
public class HitObjectsP2IA : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Start sets at most one of these five flags, because the names it compares are all different.
	/// If the object has any other name and no flag was ticked, a hit still scores, but it applies
	/// no damage and leaves the ball able to hit again.
	/// </summary>
	public bool ThisIsHead;

	public bool ThisIsArms;

	public bool ThisIsChest;

	public bool ThisIsThigh;

	public bool ThisIsLegs;

	/// <summary>
	/// OnTriggerEnter needs an object named GameControlOffline with a GameOffLineControl component
	/// to exist when Start runs, because the scoring lines use this reference without a null check.
	/// </summary>
	public UnityEngine.GameObject GameControlOfflineGO;

	/// <summary>
	/// This is a per-instance gate. It is true from the moment a hit is counted until MyCoroutine
	/// clears it 0.1 seconds later, so repeated trigger entries in that window skip the scoring and
	/// the coroutine start, though the damage checks still run.
	/// </summary>
	public bool SendPointsOneTime;

	/// <summary>
	/// Gets the body-part role from exact, case-sensitive name matches. The left and right variants
	/// of the arm, thigh and shin each share one flag.
	/// </summary>
	public virtual void Start()
	{
		this.GameControlOfflineGO = UnityEngine.GameObject.Find("GameControlOffline");
		if (this.gameObject.name == "head") { this.ThisIsHead = true; }
		if (this.gameObject.name == "chest") { this.ThisIsChest = true; }
		if (this.gameObject.name == "upper_arm.fk.R" || this.gameObject.name == "upper_arm.fk.L") { this.ThisIsArms = true; }
		if (this.gameObject.name == "thigh_hose.R" || this.gameObject.name == "thigh_hose.L") { this.ThisIsThigh = true; }
		if (this.gameObject.name == "shin_hose.R" || this.gameObject.name == "shin_hose.L") { this.ThisIsLegs = true; }
	}

	/// <summary>
	/// Each of the eight blocks below has the same shape: match the ball by name, require its
	/// static CauseDanos switch and a false LifeP2IA.Respaw, score once, then apply damage. Only
	/// one block can match per call, since a collider has one name. Setting Respaw inside a block
	/// stops further damage from any ball on any part until other code clears Respaw.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider Col)
	{
		// Example: player one throws BolaPraia at the head while AtualLife is 100. PlayerPoints
		// rises by 100 and PlayerDoneTimes by 1, ContactAnim1 and Respaw become true, AtualLife
		// falls to 90 and BolaPraiaCauseDanos is cleared.
		if (Col.gameObject.name == "BolaPraia" && BallsCheckStatusPractice.BolaPraiaCauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				// Points are given only for throws flagged as player one's. The flag is cleared at
				// once, so one throw is rewarded at most once even if the ball enters another body
				// part next.
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia = false; }
				// Starting the coroutine inside the gate gives one pending reset per counted hit.
				// Without it SendPointsOneTime would stay true and this part would never score
				// again.
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			// Each part flag picks which contact animation flag is raised, and the mapping differs
			// from ball to ball. For BolaPraia, a head or chest hit raises ContactAnim1, while
			// arms, thigh and shin raise ContactAnim2.
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraiaCauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraiaCauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraiaCauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraiaCauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraiaCauseDanos = false; }
		}

		// Same pattern for BolaPraia2, which also sets Fracture on the ball's BoxNetWork. Here the
		// head and chest raise ContactAnim2, and only the arms raise ContactAnim1.
		if (Col.gameObject.name == "BolaPraia2" && BallsCheckStatusPractice.BolaPraia2CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia2) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia2 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			// GameObject.Find searches the scene by name, so this acts on an active object named
			// BolaPraia2, which need not be Col's object if several share that name. The component
			// check skips a ball with no BoxNetWork. Fracture is set even when no part flag is
			// true.
			if (UnityEngine.GameObject.Find("BolaPraia2").GetComponent(typeof(BoxNetWork)) != null) { ((BoxNetWork)UnityEngine.GameObject.Find("BolaPraia2").GetComponent(typeof(BoxNetWork))).Fracture = true; }
			if (this.ThisIsHead) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia2CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia2CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia2CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia2CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia2CauseDanos = false; }
		}

		// BolaPraia3 also fractures. Head, arms and chest raise ContactAnim1, while thigh and shin
		// raise ContactAnim2.
		if (Col.gameObject.name == "BolaPraia3" && BallsCheckStatusPractice.BolaPraia3CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia3) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia3 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (UnityEngine.GameObject.Find("BolaPraia3").GetComponent(typeof(BoxNetWork)) != null) { ((BoxNetWork)UnityEngine.GameObject.Find("BolaPraia3").GetComponent(typeof(BoxNetWork))).Fracture = true; }
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia3CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia3CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia3CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia3CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia3CauseDanos = false; }
		}

		// BolaPraia4 also fractures. Only a head hit raises ContactAnim1, and every other part
		// raises ContactAnim2.
		if (Col.gameObject.name == "BolaPraia4" && BallsCheckStatusPractice.BolaPraia4CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia4) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia4 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (UnityEngine.GameObject.Find("BolaPraia4").GetComponent(typeof(BoxNetWork)) != null) { ((BoxNetWork)UnityEngine.GameObject.Find("BolaPraia4").GetComponent(typeof(BoxNetWork))).Fracture = true; }
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia4CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia4CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia4CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia4CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia4CauseDanos = false; }
		}

		// BolaPraia5 does not touch BoxNetWork. Head and chest raise ContactAnim1, and arms, thigh
		// and shin raise ContactAnim2.
		if (Col.gameObject.name == "BolaPraia5" && BallsCheckStatusPractice.BolaPraia5CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia5) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia5 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia5CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia5CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia5CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia5CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia5CauseDanos = false; }
		}

		// BolaPraia6 uses the same animation mapping as BolaPraia3, with no fracture step: head,
		// arms and chest raise ContactAnim1.
		if (Col.gameObject.name == "BolaPraia6" && BallsCheckStatusPractice.BolaPraia6CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia6) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia6 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia6CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia6CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia6CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia6CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia6CauseDanos = false; }
		}

		// BolaPraia7 uses the same animation mapping as BolaPraia4, with no fracture step: only
		// the head raises ContactAnim1.
		if (Col.gameObject.name == "BolaPraia7" && BallsCheckStatusPractice.BolaPraia7CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia7) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia7 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia7CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia7CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia7CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia7CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia7CauseDanos = false; }
		}

		// BolaPraia8 matches BolaPraia6 in every step. Head, arms and chest raise ContactAnim1,
		// while thigh and shin raise ContactAnim2.
		if (Col.gameObject.name == "BolaPraia8" && BallsCheckStatusPractice.BolaPraia8CauseDanos && !LifeP2IA.Respaw)
		{
			if (!this.SendPointsOneTime)
			{
				this.SendPointsOneTime = true;
				if (BallsCheckStatusPractice.Player1ThrowedBolaPraia8) { this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerPoints + 100; this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes = this.GameControlOfflineGO.GetComponent<GameOffLineControl>().PlayerDoneTimes + 1; BallsCheckStatusPractice.Player1ThrowedBolaPraia8 = false; }
				this.StartCoroutine_Auto(this.MyCoroutine());
			}
			if (this.ThisIsHead) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia8CauseDanos = false; }
			if (this.ThisIsArms) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia8CauseDanos = false; }
			if (this.ThisIsChest) { LifeP2IA.ContactAnim1 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia8CauseDanos = false; }
			if (this.ThisIsThigh) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia8CauseDanos = false; }
			if (this.ThisIsLegs) { LifeP2IA.ContactAnim2 = true; LifeP2IA.Respaw = true; LifeP2IA.AtualLife = LifeP2IA.AtualLife - 10; BallsCheckStatusPractice.BolaPraia8CauseDanos = false; }
		}
	}

	/// <summary>
	/// Waits 0.1 seconds of scaled game time, then reopens this instance's scoring gate.
	/// WaitForSeconds follows Time.timeScale, so a timescale of zero holds the reset back until
	/// time runs again.
	/// </summary>
	public virtual System.Collections.IEnumerator MyCoroutine()
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.SendPointsOneTime = false;
		yield break;
	}

	/// <summary>
	/// Has an empty body and is never called from this class.
	/// </summary>
	public virtual void Main()
	{
	}
}
