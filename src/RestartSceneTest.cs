/// <summary>
/// On click, reloads the scene named FightArenaRound0 through the legacy LoadLevel call.
/// </summary>
[System.Serializable]
public class RestartSceneTest : UnityEngine.MonoBehaviour
{
	public void OnClick()
	{
		UnityEngine.Application.LoadLevel("FightArenaRound0");
	}
}
