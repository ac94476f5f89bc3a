// The offline match's flow in scene BattleBash, through GameOffLineControl and the scripts around it.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class OfflineMatchTests
{
	static GameOffLineControl C { get { return OfflineMatchScene.Control; } }

	static void Open(params (string, object)[] prefs)
	{
		Game.Fresh(prefs);
		GameOffLineControl.AutomaticRestartGame = false;
		Game.Open(OfflineMatchScene.Name, OfflineMatchScene.Build);
		Engine.Run(2.5f);
	}

	static void Play()
	{
		Game.Press("PlayButton");
		Assert.True(Engine.RunUntil(() => C.GameOffLineStarted, 5));
	}

	[Fact]
	public void MenuButtonsSetTheMatchUpInThePlayersLanguageAndSaveIt()
	{
		Open(("UserSelectedLanguage", 1), ("IAsAmount", 3), ("GameMode", 1));
		Assert.Equal("Players: 3 (Touch Here)", Game.Text("IAAmountText"));
		Assert.Equal("Practice with sand dolls", Game.Text("GameModeText"));
		Game.Press("IAAmountButton");
		Game.Press("IAAmountButton");
		Assert.Equal("Players: 2 (Touch Here)", Game.Text("IAAmountText"));
		Assert.Equal(2, PlayerPrefs.GetInt("IAsAmount"));
		Game.Press("GameModeButton");
		Assert.Equal("Playing against Artificial Intelligence", Game.Text("GameModeText"));
		Assert.Equal(0, PlayerPrefs.GetInt("GameMode", 9));
		Assert.True(C.IAAmountText.enabled);
		Game.Press("ControllerModeButton");
		Assert.Equal("Controls: left-handed", Game.Text("ControllerModeText"));
		Assert.Equal(1, PlayerPrefs.GetInt("ControllerModeConfig"));
		Assert.False(C.LeftJoystickGO.activeSelf);
		Assert.True(C.LeftJoystickRightGO.activeSelf);
		Play();
		Assert.Equal(256.7f, C.LeftJoystickBackGroundGO.transform.localPosition.x, 1);
		Assert.Equal(-257.19f, C.RunningButtonGO.transform.localPosition.x, 1);
	}

	[Fact]
	public void PlayHidesTheMenuCountsDownWithOneHornAndStartsWithTheChosenOpponents()
	{
		Open(("IAsAmount", 2));
		Game.Press("PlayButton");
		Assert.False(C.PrincipalMenu.activeSelf);
		Assert.False(C.MyPrincipalMenuUI.GetComponent<PrincipalMenu>().enabled);
		List<string> shown = new List<string>();
		while (!C.GameOffLineStarted && Time.time < 10)
		{
			Engine.Frame();
			GameObject count = GameObject.Find("TimeForStartText");
			if (count && (shown.Count == 0 || shown[shown.Count - 1] != count.GetComponent<UnityEngine.UI.Text>().text))
				shown.Add(count.GetComponent<UnityEngine.UI.Text>().text);
		}
		Assert.Equal(new[] { "3", "2", "1" }, shown);
		Engine.Run(2);
		Assert.Equal(1, C.HornSource.playCount);
		Assert.Equal(new Vector3(5.5f, -0.64f, -5.5f).ToString(), C.PlayerP1.transform.position.ToString());
		Assert.True(C.PlayerP2.activeSelf && C.PlayerP3.activeSelf);
		Assert.True(C.PlayerP4 == null);
		Assert.False(GameObject.Find("BonecoPancada"));
	}

	[Fact]
	public void EscapePausesTheMatchAndResumeGoesOn()
	{
		Open(("GameMode", 1));
		Input.SetKey(KeyCode.Escape, true);
		Engine.Run(0.2f);
		Assert.False(C.resumeGameGO.activeSelf);
		Play();
		Engine.Run(0.2f);
		Input.SetKey(KeyCode.Escape, false);
		Assert.True(C.resumeGameGO.activeSelf && PauseGame.GamePaused);
		Assert.Equal(0, Time.timeScale);
		float clock = C.TimeRound;
		Engine.Run(2);
		Assert.Equal(clock, C.TimeRound);
		Game.Press("ResumeButton");
		Engine.Run(1);
		Assert.False(C.resumeGameGO.activeSelf || PauseGame.GamePaused);
		Assert.True(C.TimeRound < clock - 0.9f);
	}

	[Fact]
	public void RestartShowsAnAdThenReloadsAndPlayAgainStartsTheNextMatchByItself()
	{
		Open(("GameMode", 1));
		Play();
		Engine.Run(124);
		int ads = Ads.shown;
		Game.Press("RestartButton");
		Assert.Equal(2, Engine.events.FindAll(e => e == "scene BattleBash loaded").Count);
		Assert.Equal(ads + 1, Ads.shown);
		Engine.Run(3);
		Assert.False(C.StartCountTime || C.GameOffLineStarted);
		Play();
		Engine.Run(124);
		Game.Press("PlayAgainButton");
		Assert.Equal(ads + 2, Ads.shown);
		Assert.True(Engine.RunUntil(() => C.GameOffLineStarted, 6));
		Assert.False(C.PrincipalMenu.activeSelf);
		Assert.True(GameObject.Find("MusicsBattle").GetComponent<AudioSource>().isPlaying);
	}
}
