using System;

/// <summary>
/// Danger Bridge's online rounds: whether one has started (OnlineRoundStart), and how many were played. Each
/// round counts itself in as it loads and puts the players in their places: as LoadingScreen2 picked them for
/// rounds 1 and 2, swapped from round 3 (as NetworkManagerInGame spawns the cannon); the round's flags start
/// clear.
/// </summary>
[Serializable]
public class OnlineRoundStartDAB : OnlineRoundStart<OnlineRoundStartDAB>
{
	[NonSerialized]
	public static int RoundCount;

	public virtual void Awake ()
	{
		// The cannon of the other peer looks its balls up 2 s after it is made, so the lead-in ends after that.
		TimeRoundStart = 6;
		RoundCount++;
		bool p1OnCanhao = (LoadingScreen2.RandomPlayerPlace == 1) == (RoundCount < 3);
		DangerBridgeP1.OnCanhao = p1OnCanhao;
		DangerBridgeP1.OnBridge = !p1OnCanhao;
		DangerBridgeP2.OnCanhao = !p1OnCanhao;
		DangerBridgeP2.OnBridge = p1OnCanhao;
		DangerBridgeP1.AcrossBridge = DangerBridgeP1.OutBridge = DangerBridgeP1.BolaColidiu = DangerBridgeP1.PlayAnimationJumpOut = false;
		DangerBridgeP2.AcrossBridge = DangerBridgeP2.OutBridge = DangerBridgeP2.BolaColidiu = DangerBridgeP2.PlayAnimationJumpOut = false;
		OnlineEndGameDAB.EndGame = false;
		RoundStartNow = false;
	}
}
