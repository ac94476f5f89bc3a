// The first scene's jobs, through the game's scripts as scene LoadingScreen joins them.
using UnityEngine;
using Xunit;

public class FirstSceneTests
{
	[Fact]
	public void StartShowsTheLoginPanelInThePlayersLanguage()
	{
		// Game.Fresh stores UserSelectedLanguage with SetInt, because the value is an int. The
		// English labels asserted below are what the scene shows with this setting.
		Game.Fresh(("UserSelectedLanguage", 1));
		// RunStart feeds these lines to Program.Main as console input and returns everything it
		// printed. Here the script only waits two seconds and ends.
		string seen = Game.RunStart("wait 2\nend\n");
		Assert.Contains("panel CadastrarPanel in", seen);
		Assert.Contains("text CadastrarPanel/CadastrarButton/Cadastrar \"register\"", seen);
		Assert.Contains("text CadastrarPanel/EntrarWithoutUserButton/EntrarWithoutUser \"Play without an account :(\"", seen);
		// The account login panel must not open on its own, even though the register panel does.
		Assert.DoesNotContain("panel LoginUserPanel in", seen);
	}

	[Fact]
	public void EscapeOnTheFirstPanelQuits()
	{
		Game.Fresh();
		// Escape comes one second in, and five more seconds give the quit time to show in the
		// printout and in Engine.quitRequested.
		string seen = Game.RunStart("wait 1\nkey Escape\nwait 5\n");
		Assert.Contains("] quit", seen);
		Assert.True(Engine.quitRequested);
	}

	[Fact]
	public void PlayWithoutAnAccountLoadsBattleBash()
	{
		Game.Fresh();
		Game.Open(LoadingScreenScene.Name, LoadingScreenScene.Build);
		Engine.Run(1.5f);
		Game.Press("EntrarWithoutUserButton");
		// Press already runs 0.1 s, so 3.6 s have passed since the click and the loading scene
		// must still be current. After one more second BattleBash has loaded, so the switch falls
		// between 3.6 s and 4.6 s after the click.
		Engine.Run(3.5f);
		Assert.Equal(LoadingScreenScene.Name, Application.loadedLevelName);
		Engine.Run(1f);
		Assert.Equal("BattleBash", Application.loadedLevelName);
		Assert.True(LoadingScreenAndMyName.enterWithoutCadastro);
	}

	[Fact]
	public void RegisterWithoutServerSaysItCouldNotCommunicate()
	{
		Game.Fresh(("UserSelectedLanguage", 1));
		// Server.Fresh sets GAMES_SERVER for the account tests, and Game.Fresh does not reset it.
		// It is cleared here, before the scene opens, so an earlier test's address cannot carry
		// over.
		System.Environment.SetEnvironmentVariable("GAMES_SERVER", null);
		Game.Open(LoadingScreenScene.Name, LoadingScreenScene.Build);
		Engine.Run(1.5f);
		Game.Press("CadastrarButton");
		// Each Type also runs 0.1 s, so the scene reacts to one field before the next is filled.
		Game.Type("InputFieldName", "marina");
		Game.Type("InputFieldSenha", "segredo1");
		Game.Type("InputFieldRepetirSenha", "segredo1");
		Game.Type("InputFieldEmail", "marina@mail.example");
		Game.Press("OkButtonCreateUser");
		Engine.Run(0.5f);
		Assert.Equal("Could not communicate with the server", Game.Text("MsgforUserCreateUser"));
	}
}
