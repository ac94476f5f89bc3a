// Offline Battle Bash in the arena: player 1 on the touch controls, the balls, hits and life, the AI players,
// the ball return, the minefield and the auto-walker, through the game's scripts as the scene joins them.
using UnityEngine;
using Xunit;
using static BattleBashScene;

public class BattleBashTests
{
	static GameObject P1;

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

	[Fact]
	public void StickWalksRunButtonRunsOnStaminaAndTheWallStops()
	{
		Game.Fresh();
		Open();
		Stick.position = new Vector2(0, 1);
		Engine.Run(1);
		Assert.Equal(2.1f, Mover.Atualspeed);
		Assert.Equal(1, PlayerAnimationsPractice.AnimationEstado);
		Assert.InRange(P1.transform.position.x, -4.4f, -4f);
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
}
