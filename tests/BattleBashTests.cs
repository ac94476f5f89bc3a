// Offline Battle Bash in the arena: player 1 on the touch controls, the balls, hits and life, the AI players,
// the ball return, the minefield and the auto-walker, through the game's scripts as the scene joins them.
using System.Linq;
using UnityEngine;
using Xunit;
using static BattleBashScene;

/// <summary>
/// The tests steer and check the game mostly through static fields of its scripts (AtualLife,
/// AtualStamina, the CauseDanos flags, EstaNoChao, IsDead) and through the static P1, so each test
/// calls Game.Fresh and opens the scene anew before it touches them.
/// </summary>
public class BattleBashTests
{
	/// <summary>
	/// Player 1's object, assigned inside the scene builder on each open; Mover and the tests read
	/// it only after the scene is built.
	/// </summary>
	static GameObject P1;

	/// <summary>
	/// Builds the arena and its balls, then either a lone player 1 at (x, Floor, z) turned yaw
	/// degrees or, when ais is above zero, the players Players(ais) returns, of which the first
	/// becomes P1.
	/// </summary>
	static void Open(int ais = 0, float x = -6, float z = -5, float yaw = 90)
	{
		Game.Open("BattleBash", () =>
		{
			Started(); Arena(); Balls();
			P1 = ais > 0 ? Players(ais)[0] : Player(1, new Vector3(x, Floor, z), yaw);
		});
		Engine.Run(0.1f);
	}

	static PlayerMovementPractice Mover { get { return P1.GetComponent<PlayerMovementPractice>(); } }
	/// <summary>
	/// Cosine of the horizontal angle between a and b, with their y parts dropped; the tests'
	/// threshold of 0.999 allows about 2.6 degrees.
	/// </summary>
	static float Cos(Vector3 a, Vector3 b) { a.y = b.y = 0; return Vector3.Dot(a.normalized, b.normalized); }

	/// <summary>A harmful ball (as a throw 1.5 away leaves it) flying at the player's chest from 3 away.</summary>
	static void ThrowAt(GameObject player, int ball)
	{
		// Ball 1 has no number in its name, so ball 1 maps to BolaPraia and ball 5 to BolaPraia5;
		// the reflected flag name follows the same rule.
		GameObject b = GameObject.Find(ball == 1 ? "BolaPraia" : "BolaPraia" + ball);
		Vector3 chest = player.transform.Find("chest").position;
		// The ball starts 3 units in front of the chest and flies at it at 20 units a second,
		// arriving after about 0.15 s, inside the 0.3 s run.
		b.transform.position = chest + player.transform.forward * 3;
		b.GetComponent<Rigidbody>().velocity = (chest - b.transform.position).normalized * 20;
		// Setting the flag by reflection makes the ball harmful without a throw.
		typeof(BallsCheckStatusPractice).GetField("BolaPraia" + (ball == 1 ? "" : ball.ToString()) + "CauseDanos").SetValue(null, true);
		Engine.Run(0.3f);
	}

	[Fact]
	public void StickWalksRunButtonRunsOnStaminaAndTheWallStops()
	{
		Game.Fresh();
		Open();
		// Yaw 90 faces +x, so a forward stick walks player 1 from x = -6 toward the wall at Half;
		// one second at 2.1 must cover 1.6 to 2 units.
		Stick.position = new Vector2(0, 1);
		Engine.Run(1);
		Assert.Equal(2.1f, Mover.Atualspeed);
		Assert.Equal(1, PlayerAnimationsPractice.AnimationEstado);
		Assert.InRange(P1.transform.position.x, -4.4f, -4f);
		// Holding Button(2) gives the run speed of 4, and one second of running must leave the
		// stamina bar's x scale between 0.97 and 0.99.
		Button(2).OnPointerDown();
		Engine.Run(1);
		Assert.Equal(4f, Mover.Atualspeed);
		Assert.True(P1.GetComponent<Animator>().GetBool("Running"));
		float bar = GameObject.Find("Stamina").transform.localScale.x;
		Assert.InRange(bar, 0.97f, 0.99f);
		Button(2).OnPointerUp();
		Stick.position = Vector2.zero;
		Engine.Run(2);
		Assert.Equal(0f, Mover.Atualspeed);
		Assert.True(GameObject.Find("Stamina").transform.localScale.x > bar);

		// At a stamina of 2 the held run button leaves the speed at 2.1; six more seconds reach
		// the wall, which sets HitWall and stops the player 0.3 to 1 unit short of Half.
		StaminaP1Practice.AtualStamina = 2;
		Button(2).OnPointerDown();
		Stick.position = new Vector2(0, 1);
		Engine.Run(1);
		Assert.Equal(2.1f, Mover.Atualspeed);
		Engine.Run(6);
		Assert.Equal(0f, Mover.Atualspeed);
		Assert.True(Mover.HitWall);
		Assert.InRange(P1.transform.position.x, Half - 1, Half - 0.3f);
	}

	[Fact]
	public void JumpAndCrouchButtons()
	{
		Game.Fresh();
		Open();
		// A click on Button(3) must lift player 1 more than 1.5 above Floor within a second and
		// land it within three more.
		Button(3).OnClick();
		Assert.True(Engine.RunUntil(() => P1.transform.position.y > Floor + 1.5f, 1));
		Assert.False(PlayerMovementPractice.EstaNoChao);
		Engine.Run(3);
		Assert.True(PlayerMovementPractice.EstaNoChao);
		Assert.InRange(P1.transform.position.y, Floor, Floor + 0.1f);
		// Button(4) sets Down only while held.
		Button(4).OnPointerDown();
		Engine.Run(1);
		Assert.True(P1.GetComponent<Animator>().GetBool("Down"));
		Assert.InRange(StaminaP1Practice.AtualStamina, 89, 91);
		Button(4).OnPointerUp();
		Engine.Run(0.1f);
		Assert.False(P1.GetComponent<Animator>().GetBool("Down"));
	}

	[Fact]
	public void WalkingIntoAFreeBallTakesItAndTheThrowButtonThrowsItOnStamina()
	{
		Game.Fresh();
		// Turned 0 degrees, player 1 faces +z and must walk into BolaPraia7 and hold it in
		// MaoDireita within 3 s.
		Open(x: 0, z: -5.5f, yaw: 0);
		GameObject ball = GameObject.Find("BolaPraia7");
		Transform hand = P1.transform.Find("MaoDireita");
		Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => ball.transform.parent == hand, 3));
		Assert.True((bool)TakeObjectPractice.Pegou);
		Stick.position = Vector2.zero;
		Engine.Run(0.5f);
		StaminaP1Practice.AtualStamina = 40;
		Button(1).OnClick();
		Assert.True(Engine.RunUntil(() => ball.transform.parent == null, 1));
		Rigidbody rb = ball.GetComponent<Rigidbody>();
		// With AtualStamina at 40 the bounds are 40 * 10 / 100 + 19.5 = 23.5 up to 24.
		Assert.InRange(rb.velocity.magnitude, StaminaP1Practice.AtualStamina * 10 / 100 + 19.5f, StaminaP1Practice.AtualStamina * 10 / 100 + 20);
		Assert.True(Cos(rb.velocity, hand.Find("MaoDireitaLanca").forward) > 0.999f);
		// The flag must turn on while the ball is 1.5 to 2.5 units from the thrower, then off
		// within five seconds, by which time the ball has slowed below 10.
		Assert.True(Engine.RunUntil(() => BallsCheckStatusPractice.BolaPraia7CauseDanos, 1));
		Assert.InRange(Vector3.Distance(ball.transform.position, P1.transform.position), 1.5f, 2.5f);
		Assert.True(Engine.RunUntil(() => !BallsCheckStatusPractice.BolaPraia7CauseDanos, 5));
		Assert.True(rb.velocity.magnitude < 10);
	}

	[Fact]
	public void AHarmfulBallTakesTenLifeAndAtZeroThePlayerDiesAndLeaves()
	{
		Game.Fresh();
		Open();
		Material bar = P1.transform.Find("LifeBar").GetComponent<Renderer>().material;
		// The first hit leaves 90 and a green bar; a second hit at once must not lower life.
		ThrowAt(P1, 1);
		Assert.Equal(90, LifeP1IA.AtualLife);
		Assert.Contains(PlayerAnimationsPractice.AnimationEstado, new[] { 11, 12 });
		Assert.Equal("GreenColor", bar.mainTexture.name);
		ThrowAt(P1, 2);
		Assert.Equal(90, LifeP1IA.AtualLife);
		Engine.Run(2.5f);
		// From 60, one hit gives 50 and YellowColor, the next 40 and RedColor, each after a 2.5 s
		// wait.
		LifeP1IA.AtualLife = 60;
		ThrowAt(P1, 3);
		Assert.Equal("YellowColor", bar.mainTexture.name);
		Engine.Run(2.5f);
		ThrowAt(P1, 4);
		Assert.Equal("RedColor", bar.mainTexture.name);
		Engine.Run(2.5f);
		LifeP1IA.AtualLife = 10;
		// A hit at 10 life sets IsDead, shows JetPack within 3 s and destroys the object within 8,
		// which !P1 detects.
		ThrowAt(P1, 5);
		Assert.True(PlayerMovementPractice.IsDead);
		Assert.True(Engine.RunUntil(() => P1.transform.Find("JetPack").gameObject.activeSelf, 3));
		Assert.True(Engine.RunUntil(() => !P1, 8));
	}

	[Fact]
	public void TheAITakesAFreeBallTurnsToThePlayerAndThrows()
	{
		Game.Fresh();
		Open(ais: 1);
		PlayerMovement.IsDown = true; // online player 1's flag, as an online match may leave it
		GameObject ai = GameObject.Find("PlayerP2(Clone)");
		Transform hand = ai.transform.Find("MaoDireita");
		GameObject ball = null;
		// Scans all objects for a ball whose name starts with BolaPraia and that hangs from the
		// AI's MaoDireita, allowing 15 s.
		Assert.True(Engine.RunUntil(() => (ball = Engine.Objects.FirstOrDefault(b => b.name.StartsWith("BolaPraia") && b.transform.parent == hand)) != null, 15));
		Engine.Run(0.05f);
		// Within 0.05 s of the pickup the AI must face player 1, then throw at 29.5 to 30 units a
		// second.
		Assert.True(Cos(ai.transform.forward, P1.transform.position - ai.transform.position) > 0.999f);
		Assert.True(Engine.RunUntil(() => ball.transform.parent == null, 1));
		Assert.InRange(ball.GetComponent<Rigidbody>().velocity.magnitude, 29.5f, 30);
		Assert.True(Engine.RunUntil(() => LifeP1IA.AtualLife == 90, 2));
	}

	[Fact]
	public void ABallOutsideTheArenaForThreeSecondsIsThrownBackIn()
	{
		Game.Fresh();
		Open();
		Engine.Run(1);
		GameObject ball = GameObject.Find("BolaPraia");
		// Placed 3 units past Half, the ball must stay loose for 2.9 s, then within 0.3 s hang
		// from ReturnPoint1 and be released along its forward.
		ball.transform.position = new Vector3(Half + 3, Floor + 0.3f, 0);
		Engine.Run(2.9f);
		Assert.Null(ball.transform.parent);
		Assert.True(ball.transform.position.x > Half);
		Transform point = GameObject.Find("ReturnPoint1").transform;
		Assert.True(Engine.RunUntil(() => ball.transform.parent == point, 0.3f));
		Assert.True(Engine.RunUntil(() => ball.transform.parent == null, 0.6f));
		Assert.True(Cos(ball.GetComponent<Rigidbody>().velocity, point.forward) > 0.999f);
		Assert.True(Engine.RunUntil(() => Mathf.Abs(ball.transform.position.x) < Half - 1 && ball.transform.position.y < 0, 3));
	}

	[Fact]
	public void TheMinefieldIsLaidOutAndAMineThrowsThePlayerAndEndsTheMatch()
	{
		Game.Fresh();
		GameObject[] mines = null;
		Game.Open("BattleBash", () => { Started(); Arena(); Balls(); P1 = Player(1, new Vector3(0, Floor, -6), 270); mines = Mines(6); });
		Engine.Run(1.5f);
		// Mine0 to Mine25 lie at x = 6 - 2i (6, 4, down to -44), within 3.2 of z = 0, hidden.
		for (int i = 0; i < 26; i++)
		{
			GameObject m = GameObject.Find("Mine" + i);
			Assert.Equal(6 - 2 * i, m.transform.position.x, 3);
			Assert.InRange(m.transform.position.z, -3.2f, 3.2f);
			Assert.False(m.GetComponent<MeshRenderer>().enabled);
		}
		Vector3 mine1 = GameObject.Find("Mine1").transform.position;
		// Turned 270 degrees, player 1 faces -x and walks from x = 5.2 into Mine1 at x = 4.
		P1.transform.position = new Vector3(mine1.x + 1.2f, Floor, mine1.z);
		Stick.position = new Vector2(0, 1);
		Assert.True(Engine.RunUntil(() => Control.GameOffLineEnded, 2));
		Assert.All(mines, m => Assert.True(m.GetComponent<MeshRenderer>().enabled));
		Engine.Run(0.3f);
		Assert.True(P1.transform.position.y > Floor + 5);
	}

	[Fact]
	public void TheAutoWalkerWalksByItselfAndStopsAtTheWall()
	{
		Game.Fresh();
		PlayerMovementIA.GoMoveIA = true; // as "Play without an account" leaves it
		// Built without balls and without Open, player 1 carries PlayerMovementIA instead of the
		// stick mover; it must walk on its own and stop at the wall like the stick walker.
		Game.Open("BattleBash", () => { Arena(); P1 = Player(1, new Vector3(-6, Floor, -5), 90, typeof(PlayerMovementIA), typeof(PlayerAnimationsPractice)); });
		Engine.Run(2);
		Assert.True(P1.transform.position.x > -3);
		Engine.Run(6);
		PlayerMovementIA walker = P1.GetComponent<PlayerMovementIA>();
		Assert.Equal(0f, walker.Atualspeed);
		Assert.True(walker.HitWall);
		Assert.InRange(P1.transform.position.x, Half - 1, Half - 0.3f);
	}

	[Fact]
	public void AnAIWhoseTargetBallIsHeldTurnsToTheNextInItsRing()
	{
		Game.Fresh();
		Open(ais: 3);
		TakeObjectP4IA ai = GameObject.Find("PlayerP4(Clone)").GetComponent<TakeObjectP4IA>();
		// The P4 AI targets BolaPraia2, which is then parented to player 1; within 0.05 s its
		// target must move to BolaPraia7, not 8.
		ai.PegueBolaPraia3IA = false;
		ai.PegueBolaPraia2IA = true;
		GameObject.Find("BolaPraia2").transform.parent = P1.transform;
		Engine.Run(0.05f);
		Assert.True(ai.PegueBolaPraia7IA);
		Assert.False(ai.PegueBolaPraia2IA || ai.PegueBolaPraia8IA);
	}

	[Fact]
	public void AnAIPlayerHitAtTenLifeDiesAndLeaves()
	{
		Game.Fresh();
		Open(ais: 3);
		GameObject[] ais = { GameObject.Find("PlayerP2(Clone)"), GameObject.Find("PlayerP3(Clone)"), GameObject.Find("PlayerP4(Clone)") };
		// The static life fields are float, so 10f is set by reflection; each AI is hit by its own
		// ball, 2, 3 or 4.
		System.Reflection.FieldInfo[] life = { typeof(LifeP2IA).GetField("AtualLife"), typeof(LifeP3IA).GetField("AtualLife"), typeof(LifeP4IA).GetField("AtualLife") };
		for (int i = 0; i < 3; i++)
		{
			life[i].SetValue(null, 10f);
			ThrowAt(ais[i], 2 + i);
			Assert.Equal(0f, life[i].GetValue(null));
		}
		Assert.True(Engine.RunUntil(() => ais.All(ai => !ai), 10));
	}
}
