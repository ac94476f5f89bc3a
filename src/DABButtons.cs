using UnityEngine;

/// <summary>
/// Danger Bridge's fire button: once the round has started, the player on the cannon fires it
/// (DABCanhaoAction.Fire) when it has reloaded.
/// </summary>
[System.Serializable]
public class DABButtons : MonoBehaviour
{
	public void OnClick ()
	{
		bool onCanhao = FAMPVMultiplayerManager.MyClientNumber == 1 && DangerBridgeP1.OnCanhao || FAMPVMultiplayerManager.MyClientNumber == 2 && DangerBridgeP2.OnCanhao;
		GameObject canhao = GameObject.Find("Canhao(Clone)");
		if (!onCanhao || !canhao || !OnlineRoundStartDAB.RoundStartNow || OnlineEndGameDAB.EndGame || DABCanhaoAction.Reloading)
			return;
		DABCanhaoAction action = canhao.GetComponent<DABCanhaoAction>();
		if (action.NetView.isMine && action.ReloadingTime >= action.MaxReloadingTime)
			DABCanhaoAction.Fire = true;
	}
}
