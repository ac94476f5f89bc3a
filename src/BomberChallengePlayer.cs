using UnityEngine;
using System.Collections;

/// <summary>
/// A player's state in Bomber Challenge; BomberChallengeP1 to P4 each pass themselves as T, so each has statics
/// of its own: life, bombs placed and allowed, and the flags the touch buttons set. On its owner's peer,
/// while the round runs, the stick walks the player (faster while IsRunning, not at all while IsDown),
/// CreateBomb drops a bomb at the player, and once the blasts the player's HitObjects script counts have taken
/// Life to 0 the player is out; the other peers get its life.
/// </summary>
[System.Serializable]
public class BomberChallengePlayer<T> : MonoBehaviour where T : BomberChallengePlayer<T>
{
	public static int Life;
	public static int AtualBombs;
	public static int MaxBombs;
	public static bool CanCreateBomb;
	public static bool CreateBomb;
	public static bool KickBomb;
	public static bool IsRunning;
	public static bool IsDown;

	public NetworkView NetView;
	public GameObject BombPrefab;
	public Joystick moveJoystick;
	public float Atualspeed;
	public float angle;
	public int LastLife;

	public void Start ()
	{
		NetView = GetComponent<NetworkView>();

		// The flags are static and outlive a scene load, so each round starts them afresh.
		Life = 100;
		LastLife = Life;
		AtualBombs = 0;
		MaxBombs = 1;
		CanCreateBomb = false;
		CreateBomb = false;
		KickBomb = false;
		IsRunning = false;
		IsDown = false;

		if (NetView.isMine && GameObject.Find("LeftJoystick")) {
			moveJoystick = GameObject.Find("LeftJoystick").GetComponent<Joystick>();
		}
	}

	public void Update ()
	{
		if (NetView.isMine) {
			CanCreateBomb = OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame && Life > 0;

			if (CreateBomb) {
				CreateBomb = false;
				if (CanCreateBomb && AtualBombs < MaxBombs) {
					AtualBombs = AtualBombs + 1;
					StartCoroutine(DropBomb());
				}
			}

			if (Life != LastLife) {
				LastLife = Life;
				NetView.RPC("OnlineLife", RPCMode.Others, Life);
			}

			// Out: the camera turns to the end shot and the player leaves every peer.
			if (Life <= 0) {
				BOCCamera.PlayerDead = true;
				IsRunning = false;
				IsDown = false;
				Network.Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Bomb finds its owner from the root object's name as it starts and chains only unparented bombs, so
	/// the bomb starts under the player and is freed the frame after.
	/// </summary>
	public IEnumerator DropBomb ()
	{
		GameObject bomb = (GameObject)Network.Instantiate(BombPrefab, transform.position, Quaternion.identity, 0);
		bomb.transform.parent = transform;
		yield return null;
		if (bomb) {
			bomb.transform.parent = null;
		}
	}

	public void FixedUpdate ()
	{
		if (NetView.isMine && moveJoystick) {
			Atualspeed = 0;
			if (OnlineRoundStartBOC.RoundStartNow && !OnlineEndGameBOC.EndGame && !IsDown &&
				(moveJoystick.position.x != 0 || moveJoystick.position.y != 0)) {
				// The stick turns the player as SoccerFunnyP1 to P4 turn theirs: up is away from the camera.
				angle = Mathf.Atan2(-moveJoystick.position.y, moveJoystick.position.x) * Mathf.Rad2Deg;
				transform.rotation = Quaternion.Euler(0, angle, 0);
				Atualspeed = IsRunning ? 3 : 1.5f;
				transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);
			}
		}
	}

	[RPC]
	public void OnlineLife (int NewLife)
	{
		Life = NewLife;
	}
}
