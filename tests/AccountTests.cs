// The account jobs, through Database, LoadingScreenAndMyName, KitPlayerMenu and GameOffLineControl as the
// scenes join them, against the stand-in server running in this process.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// xUnit makes a new instance for each test and calls Dispose after each one.
/// </summary>
public class AccountTests : IDisposable
{
	/// <summary>
	/// This is the PlayerPrefs key that reads 1 once an account is activated; the auto-login test
	/// presets it.
	/// </summary>
	const string Activated = "jknn1kn23n974jfkjkuoi93u8hu";

	/// <summary>Other tests start without a server, as a fresh process does.</summary>
	public void Dispose() { Environment.SetEnvironmentVariable("GAMES_SERVER", null); }

	/// <summary>
	/// Starts from fresh prefs with only the language chosen and a server holding the given users,
	/// then runs 1.5 s before the first press.
	/// </summary>
	static void OpenFirstScene(params User[] users)
	{
		Game.Fresh(("UserSelectedLanguage", 1));
		Server.Fresh(users);
		Game.Open(LoadingScreenScene.Name, LoadingScreenScene.Build);
		Engine.Run(1.5f);
	}

	/// <summary>
	/// The saved username, name and password make BattleBash ask the server for that account's
	/// status on load; the tests allow 0.5 s for it.
	/// </summary>
	static void OpenBattleBash(params User[] users)
	{
		Game.Fresh(("UserSelectedLanguage", 1), ("PlayerUsername", "marina"), ("PlayerName", "marina"), ("PlayerPass", "segredo1"));
		Server.Fresh(users);
		Game.Open(BattleBashScene.Name, BattleBashScene.Build);
		Engine.Run(0.5f);
	}

	/// <summary>
	/// Only types and never presses OK. The refusal test relies on the message and the OK button
	/// changing as the fields are typed.
	/// </summary>
	static void Register(string name, string password, string again, string email)
	{
		Game.Type("InputFieldName", name);
		Game.Type("InputFieldSenha", password);
		Game.Type("InputFieldRepetirSenha", again);
		Game.Type("InputFieldEmail", email);
	}

	static void LogIn(string name, string password)
	{
		Game.Type("InputFieldNameLogin", name);
		Game.Type("InputFieldSenhaLogin", password);
		Game.Press("OkButtonLoginUser");
	}

	/// <summary>
	/// True when BattleBash becomes the loaded level within the given seconds, false if the time
	/// runs out.
	/// </summary>
	static bool BattleBashLoads(float seconds) { return Engine.RunUntil(() => Application.loadedLevelName == "BattleBash", seconds); }

	[Fact]
	public void RegisterJoinsTheUserMailsTheCodeAndPrefillsTheLogin_WhatWasTypedToLogInFirstIsNotSent()
	{
		// The login fields are filled and then left with Back. Registration must not send those
		// values, and afterwards the login holds the registered ones instead.
		OpenFirstScene();
		Game.Press("EntrarButton");
		Game.Type("InputFieldNameLogin", "ana1");
		Game.Type("InputFieldSenhaLogin", "segredo9");
		Game.Press("BackLoginUser");
		Game.Press("CadastrarButton");
		Register("marina", "segredo1", "segredo1", "marina@mail.example");
		Game.Press("OkButtonCreateUser");
		Assert.Equal("User successfully Joined", Game.Text("MsgforUserCreateUser"));
		Assert.Equal("marina@mail.example", PlayerPrefs.GetString("PlayerEmail"));
		Assert.Equal("segredo1", PlayerPrefs.GetString("PlayerPass"));
		User user = Assert.Single(GamesServer.users);
		// A new account starts inactive, with a code of ten capitals or digits.
		Assert.Equal(("marina", 0), (user.Name, user.Active));
		Assert.Matches("^[A-Z0-9]{10}$", user.ActivationCode);
		// The mail goes out within 7 s and carries the same code the server stored; the login
		// panel is then centered.
		Engine.Run(7f);
		Assert.Equal(("marina@mail.example", user.ActivationCode), Mail.Sent.Last());
		Assert.True(GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter);
		Assert.Equal("marina", Game.Find<InputField>("InputFieldNameLogin").text);
		Assert.Equal("segredo1", Game.Find<InputField>("InputFieldSenhaLogin").text);
	}

	[Fact]
	public void RegisterRefusesATakenNameDifferingPasswordsAndShortFields()
	{
		OpenFirstScene(Server.Marina());
		Game.Press("CadastrarButton");
		Register("marina", "segredo1", "segredo1", "outra@mail.example");
		Game.Press("OkButtonCreateUser");
		Assert.Equal("User or email are already being used", Game.Text("MsgforUserCreateUser"));
		// Differing passwords change the message as soon as they are typed and remove the OK
		// button; a two-letter name and an address without @ remove it too.
		Register("joana", "segredo1", "segredo2", "joana@mail.example");
		Assert.Equal("Password and C.Password fields do not match", Game.Text("MsgforUserCreateUser"));
		Assert.Null(GameObject.Find("OkButtonCreateUser"));
		Register("jo", "segredo1", "segredo1", "joana@mail.example");
		Assert.Null(GameObject.Find("OkButtonCreateUser"));
		Register("joana", "segredo1", "segredo1", "joana-mail");
		Assert.Null(GameObject.Find("OkButtonCreateUser"));
		// None of the refused attempts reached the server, which still holds only the preset
		// account.
		Assert.Single(GamesServer.users);
	}

	[Fact]
	public void LogInAfterAWrongPasswordSavesAutoLoginAndLoadsBattleBash()
	{
		OpenFirstScene(Server.Marina());
		Game.Press("EntrarButton");
		// A wrong password leaves the form open for a second try; the right one logs in and saves
		// AutoLogin = 1 for the next start.
		LogIn("marina", "errada12");
		Assert.Equal("Username or password is invalid", Game.Text("MsgforUserLoginUser"));
		LogIn("marina", "segredo1");
		Assert.Equal("Logged in successfully :)", Game.Text("MsgforUserLoginUser"));
		Assert.True(BattleBashLoads(8f));
		Assert.Equal(1, PlayerPrefs.GetInt("AutoLogin"));
	}

	[Fact]
	public void ActivateWithTheMailedCodeAfterAWrongOne()
	{
		OpenFirstScene(Server.Marina(active: 0));
		Game.Press("EntrarButton");
		LogIn("marina", "segredo1");
		// Logging in to an inactive account leads, after 2.5 s, to the code panel instead of the
		// game.
		Engine.Run(2.5f);
		Assert.True(GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().TypeCodeGOCenter);
		// Typing a full code is enough to check it. A wrong one empties the field; the right one
		// enables the account on the server and sets the key above to 1.
		Game.Type("InputFieldTypeCode", "AAAAAAAAAA");
		Assert.Equal("Invalid code", Game.Text("ReturnCodeText"));
		Assert.Equal("", Game.Find<InputField>("InputFieldTypeCode").text);
		Game.Type("InputFieldTypeCode", "k7q2m9x4b1");
		Assert.Equal("User Enabled", Game.Text("ReturnCodeText"));
		Assert.True(BattleBashLoads(8f));
		Assert.Equal(1, GamesServer.users[0].Active);
		Assert.Equal(1, PlayerPrefs.GetInt(Activated));
	}

	[Fact]
	public void AutoLoginGreetsThePlayerAndLoadsBattleBash()
	{
		// AutoLogin, the activation key and the saved login let the first scene skip the forms: it
		// greets by the saved name within 1 s and loads BattleBash within 5 s more.
		Game.Fresh(("UserSelectedLanguage", 1), ("AutoLogin", 1), (Activated, 1), ("PlayerUsername", "marina"), ("PlayerName", "marina"), ("PlayerPass", "segredo1"));
		Server.Fresh(Server.Marina());
		Game.Open(LoadingScreenScene.Name, LoadingScreenScene.Build);
		Engine.Run(1f);
		Assert.Equal("Hello again marina\n have fun with the game :)", Game.Text("AutoLoginText"));
		Assert.True(GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().AutoLoginGOCenter);
		Assert.True(BattleBashLoads(5f));
	}

	[Fact]
	public void SocialLoginLeadsToBattleBash()
	{
		OpenFirstScene();
		// The social login button needs no account on the server.
		Game.Press("FacebookButton");
		Assert.True(BattleBashLoads(6f));
	}

	[Fact]
	public void RecoverThePasswordWithTheMailedCodeThenLogIn()
	{
		OpenFirstScene(Server.Marina());
		Game.Press("EntrarButton");
		Game.Press("ForgetPasswordButton");
		// One field and one OK button serve all three steps: an address first, then the mailed
		// code, then the new password. An unknown address stops at the first step.
		Game.Type("InputFieldEmailRecovery", "nobody@mail.example");
		Game.Press("OkButtonForgetPassword");
		Assert.Equal("Registration not found", Game.Text("PrincipalTextForgetPassword"));
		Game.Type("InputFieldEmailRecovery", "marina@mail.example");
		Game.Press("OkButtonForgetPassword");
		Engine.Run(1.5f);
		Assert.Equal("Enter the code you received in the email", Game.Text("PrincipalTextForgetPassword"));
		Assert.Equal(("marina@mail.example", "K7Q2M9X4B1"), Mail.Sent.Last());
		Game.Type("InputFieldEmailRecovery", Mail.Sent.Last().code);
		Game.Press("OkButtonForgetPassword");
		Engine.Run(1.5f);
		Assert.Equal("Enter the new password", Game.Text("PrincipalTextForgetPassword"));
		Game.Type("InputFieldEmailRecovery", "novasenha1");
		Game.Press("OkButtonForgetPassword");
		Assert.Equal("Password changed successfully", Game.Text("PrincipalTextForgetPassword"));
		// Two seconds later the login form accepts the new password.
		Engine.Run(2f);
		LogIn("marina", "novasenha1");
		Assert.Equal("Logged in successfully :)", Game.Text("MsgforUserLoginUser"));
	}

	[Fact]
	public void VersionCheckSaysOutdatedAndOpensTheStoreElseHidesTheLabel()
	{
		Game.Fresh(("UserSelectedLanguage", 1));
		Server.Fresh(Server.Marina());
		// With a server version of 2.8 the label says the game is outdated and, 1 s later, the
		// store page opens; with 2.7 the label is disabled.
		GamesServer.version = "2.8";
		Game.Open(BattleBashScene.Name, BattleBashScene.Build);
		Engine.Run(0.5f);
		Assert.Equal("Your game is outdated", Game.Text("Version"));
		Engine.Run(1f);
		Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.example.battlebash", Engine.events);
		GamesServer.version = "2.7";
		Engine.LoadScene(BattleBashScene.Name);
		Engine.Run(0.5f);
		Assert.False(Game.Find<Text>("Version").enabled);
	}

	[Fact]
	public void OwnStatusAndRankComeFromTheServer()
	{
		User marina = Server.Marina();
		(marina.Points, marina.Throws, marina.Hits, marina.Rounds, marina.Wins) = (300, 10, 4, 12, 3);
		// Position follows the server's points order, 900, 300, 100, which puts this account
		// second. Accuracy is hits over throws: 4 / 10 = 40%.
		OpenBattleBash(new User { Name = "bia", Points = 900 }, marina, new User { Name = "ana", Points = 100 });
		Assert.Equal("Your rating Points: 300 Pos: 2", Game.Text("PlayerPointsMenu"));
		Assert.Equal("Accuracy: 40%", Game.Text("PlayerAccuracyMenu"));
		Assert.Equal("Rounds: 12", Game.Text("PlayerRounds"));
		Assert.Equal("wins: 3", Game.Text("PlayerWins"));
		// Rounds and wins are also kept in Database's static fields.
		Assert.Equal((12, 3), (Database.PlayerRounds, Database.PlayerWins));
		Assert.True(Game.Find<SwipeMenuControl>("MyPrincipalMenuUI").enabled);
	}

	[Fact]
	public void StatusOfAnInactiveAccountOrWithoutServerWarnsThePlayer()
	{
		// An inactive account gets a caution, and the menu's swipe and scroll are disabled.
		// Clearing GAMES_SERVER and reloading gives the server-down caution and placeholder
		// points.
		OpenBattleBash(Server.Marina(active: 0));
		Assert.Equal("inactive user :(", Game.Text("CautionTextForUser"));
		Assert.False(Game.Find<SwipeMenuControl>("MyPrincipalMenuUI").enabled);
		Assert.False(Game.Find<ScrollRect>("ScrollMyMenus").enabled);
		Environment.SetEnvironmentVariable("GAMES_SERVER", null);
		Engine.LoadScene(BattleBashScene.Name);
		Engine.Run(0.5f);
		Assert.Equal("Server down :(", Game.Text("CautionTextForUser"));
		Assert.Equal("Points: ...", Game.Text("PlayerPointsMenu"));
	}

	/// <summary>
	/// Turns on only the given toggle and runs 0.1 s for the change to take effect, then opens the
	/// ranking, may raise the row limit and waits up to 10 s for the list. It checks the own row's
	/// Pos color and that every other name is white, returns each row as position and name, then
	/// goes back and runs 1.5 s so the next call starts from the menu.
	/// </summary>
	static string[] Ranking(string toggle, int more = 0)
	{
		foreach (string t in new[] { "ShortByTimeToggle", "ShortByPointsToggle", "ShortByWinsToggle" })
			Game.Find<Toggle>(t).isOn = t == toggle;
		Engine.Run(0.1f);
		Game.Press("RankingButton");
		for (int i = 0; i < more; i++) Game.Press("IncreaseMaxResultsButton");
		Assert.True(Engine.RunUntil(() => GameObject.Find("VoltarRankingButton") != null, 10f));
		Transform[] rows = GameObject.Find("RankingGroup").transform.Cast<Transform>().ToArray();
		Transform own = rows.Single(r => r.Find("Name").GetComponent<Text>().text == "marina");
		Assert.Equal(new Color(0.99f, 0.83f, 0.34f), own.Find("Pos").GetComponent<Text>().color);
		Assert.All(rows.Where(r => r != own), r => Assert.Equal(Color.white, r.Find("Name").GetComponent<Text>().color));
		string[] shown = rows.Select(r => r.Find("Pos").GetComponent<Text>().text + " " + r.Find("Name").GetComponent<Text>().text).ToArray();
		Game.Press("VoltarRankingButton");
		Engine.Run(1.5f);
		return shown;
	}

	[Fact]
	public void RankingListsEachOrderAndMarksThePlayersRow()
	{
		User marina = Server.Marina();
		(marina.Points, marina.Throws, marina.Hits, marina.Wins) = (100, 10, 7, 9);
		// Nine users: six with 1 to 6 points and no throws; this account with 100 points, 7/10
		// hits and 9 wins; one with 500 points, 9/10 and 1 win; one with 900 points, 5/10 and 5
		// wins.
		OpenBattleBash(Enumerable.Range(1, 6).Select(i => new User { Name = "p" + i, Points = i })
			.Append(marina).Append(new User { Name = "ana", Points = 500, Throws = 10, Hits = 9, Wins = 1 })
			.Append(new User { Name = "bia", Points = 900, Throws = 10, Hits = 5, Wins = 5 }).ToArray());
		// This toggle puts the 9/10, 7/10 and 5/10 accounts first, in that order.
		Assert.Equal(new[] { "1 ana", "2 marina", "3 bia" }, Ranking("ShortByTimeToggle").Take(3));
		string[] byPoints = Ranking("ShortByPointsToggle");
		// The points order is 900, 500, 100, 6, and the list stops at 7 rows, the limit's starting
		// value.
		Assert.Equal(new[] { "1 bia", "2 ana", "3 marina", "4 p6" }, byPoints.Take(4));
		Assert.Equal(7, byPoints.Length);
		// The wins order is 9, 5, 1. The two presses raise the limit and it stays raised, so the
		// next call, with no presses, lists all nine users.
		Assert.Equal(new[] { "1 marina", "2 bia", "3 ana" }, Ranking("ShortByWinsToggle", more: 2).Take(3));
		Assert.Equal(9, Ranking("ShortByWinsToggle").Length);
	}

	[Fact]
	public void MaxResultsStaysBetweenSevenAndFifteen()
	{
		OpenBattleBash(Server.Marina());
		Game.Press("RankingButton");
		// Twenty presses each way pin the limit at 15, then at 7.
		for (int i = 0; i < 20; i++) Game.Press("IncreaseMaxResultsButton");
		Assert.Equal("15", Game.Text("MaxResults"));
		for (int i = 0; i < 20; i++) Game.Press("DecreaseMaxResultsButton");
		Assert.Equal("7", Game.Text("MaxResults"));
	}

	[Fact]
	public void ChooseAKitShowsTheSavedOneSendsTheUsedOneAndKeepsStoreKitsLocked()
	{
		// The saved kit 2 shows on the character's material at load. With 12 rounds, the second
		// kit, named P. Online > 10, offers Use.
		User marina = Server.Marina();
		(marina.Rounds, marina.Kit) = (12, 2);
		OpenBattleBash(marina);
		Assert.Equal("Kit2OlympicRace", Game.Find<Renderer>("Ninja1").material.mainTexture.name);
		Engine.Run(2.5f);
		// No previous arrow is shown at the start.
		Assert.Null(GameObject.Find("SetaPreviousKit"));
		Game.Press("SetaNextKit");
		Assert.Equal("P. Online > 10", Game.Text("NameKit"));
		Game.Press("UseKit");
		Assert.NotNull(GameObject.Find("UsingKit"));
		Engine.Run(1.5f);
		// Using the kit sends its number, 1, to the server within 1.5 s.
		Assert.Equal(1, GamesServer.users[0].Kit);
		Game.Press("SetaNextKit");
		// The next kit shows none of Use, Buy or Using. Two kits further on, Buy stays after a
		// press and the kit stays locked.
		Assert.Null(GameObject.Find("UseKit") ?? GameObject.Find("BuyKit") ?? GameObject.Find("UsingKit"));
		Game.Press("SetaNextKit");
		Game.Press("SetaNextKit");
		Game.Press("BuyKit");
		Assert.NotNull(GameObject.Find("BuyKit"));
		Assert.Null(GameObject.Find("UseKit"));
		Assert.False(Game.Find<KitPlayerMenu>("CustomizePanel").KitUnlocked);
	}

	[Fact]
	public void ScoreUploadAtTheEndOfAnOfflineMatchShowsInTheStatus()
	{
		User marina = Server.Marina();
		(marina.Points, marina.Throws, marina.Hits) = (100, 10, 5);
		OpenBattleBash(marina);
		// GameMode 1 is set and the scene reloaded so that the play button starts the offline
		// match.
		PlayerPrefs.SetInt("GameMode", 1);
		Engine.LoadScene(BattleBashScene.Name);
		Engine.Run(2.5f);
		Game.Press("PlayButton");
		GameOffLineControl match = BattleBashScene.Control;
		Assert.True(Engine.RunUntil(() => match.GameOffLineStarted, 5));
		(match.PlayerPoints, match.PlayerThroweds, match.PlayerDoneTimes, match.TimeRound) = (250.6f, 6, 3, 0.5f);
		// The results screen marks the end of the match; the test then runs 0.5 s more before
		// reloading.
		Assert.True(Engine.RunUntil(() => GameObject.Find("Resultados"), 8));
		Engine.Run(0.5f);
		Engine.LoadScene(BattleBashScene.Name);
		Engine.Run(0.5f);
		// The match gave 250.6 points, 6 throws and 3 hits. 100 + 250.6 shows as 350, without the
		// fraction, and accuracy is (5 + 3) / (10 + 6) = 50%.
		Assert.Equal("Your rating Points: 350 Pos: 1", Game.Text("PlayerPointsMenu"));
		Assert.Equal("Accuracy: 50%", Game.Text("PlayerAccuracyMenu"));
	}
}
