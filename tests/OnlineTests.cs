// The Battle Bash quick match, through Multiplayer, LoadingScreenAndMyName and GameOnlineControl, with each
// player a run of the start program of its own and the stand-in server of this process.
using System;
using System.Linq;
using Xunit;

public class OnlineTests : IDisposable
{
	/// <summary>
	/// Clears the server address so that the next test uses the default one.
	/// </summary>
	public void Dispose() { Environment.SetEnvironmentVariable("GAMES_SERVER", null); }

	/// <summary>
	/// Users(count) takes the first count names in this order.
	/// </summary>
	static readonly string[] Names = { "marina", "bia", "ana", "lia", "rui", "eva" };

	/// <summary>The stand-in server with these activated users, each with password segredo1.</summary>
	internal static void Users(int count)
	{
		Server.Fresh(Names.Take(count).Select(n => new User { Name = n, Password = "segredo1", Email = n + "@mail.example", Active = 1 }).ToArray());
	}

	/// <summary>A player logged in with an activated account, in the menu once the server check is done.</summary>
	internal static Peer Player(string name)
	{
		// Starts BattleBash already logged in. After 4 s the server check must report online and
		// the button must read Multiplayer.
		Peer p = new Peer("BattleBash", ("PlayerUsername", name), ("PlayerName", name), ("PlayerPass", "segredo1"), ("UserSelectedLanguage", 1), ("jknn1kn23n974jfkjkuoi93u8hu", 1));
		p.Do("wait 4").Sees("text PrincipalMenu/MultiplayerStatus \"Server Status: Online :)\"");
		p.Sees("text PrincipalMenu/MultiplayerButton/MultiplayerButtonGO \"Multiplayer\"");
		return p;
	}

	internal static Peer Host(string name)
	{
		Peer host = Player(name);
		// With no open room, pressing Multiplayer opens one and loads the multiplayer scene, whose
		// wait for players counts down from 5.
		host.Do("press MultiplayerButton", "wait 5").Sees("scene BattleBashMultiPlayer loaded");
		host.Sees("Waiting for players... 5");
		return host;
	}

	internal static Peer Join(string name)
	{
		Peer client = Player(name);
		// A player who finds an open room waits for its host.
		client.Do("press MultiplayerButton", "wait 5").Sees("text AguardandoJogadores/AguardandoJogadoresText \"wait for the host to start the game :)\"");
		return client;
	}

	[Fact]
	public void WithoutTheServerTheCheckSaysItCouldNotConnect()
	{
		Users(0);
		// Nothing listens on port 1, so the check fails and the button turns into Check.
		Environment.SetEnvironmentVariable("GAMES_SERVER", "127.0.0.1:1");
		using Peer p = new Peer("BattleBash", ("PlayerUsername", "marina"), ("PlayerPass", "segredo1"), ("UserSelectedLanguage", 1), ("jknn1kn23n974jfkjkuoi93u8hu", 1));
		p.Do("wait 3").Sees("text PrincipalMenu/MultiplayerStatus \"There was an error connecting :(\"");
		p.Sees("text PrincipalMenu/MultiplayerButton/MultiplayerButtonGO \"Check\"");
	}

	[Fact]
	public void AHostAloneWaitsAMinuteForPlayersThenGoesBackToTheMenu()
	{
		Users(1);
		using Peer host = Host("marina");
		// A lone host gives up within 70 s, then returns to the menu within 6 s through
		// ReturnMenuScreen.
		host.Sees("text AguardandoJogadores/AguardandoJogadoresText \"No player found...\"", 70);
		host.Do("wait 6").Sees("scene ReturnMenuScreen loaded");
		host.Sees("scene BattleBash loaded", times: 2);
	}

	[Fact]
	public void ThirdAndFourthPlayersJoinAsTwoAndThreeAndAFifthOpensARoomOfItsOwnThatASixthJoins()
	{
		Users(6);
		using Peer host = Host("marina"), bia = Join("bia"), ana = Join("ana"), lia = Join("lia");
		// A room holds the host and three clients.
		host.Sees("text NumeroDeJogadores/NumeroDeJogadoresText \"Connected players: 3\"");
		host.Sees("text AguardandoJogadores/AguardandoJogadoresText \"Players Ready...\"", times: 3);
		using Peer rui = Player("rui");
		// The fifth player opens its own room, and the sixth joins it, so rui counts one
		// connection.
		rui.Do("press MultiplayerButton", "wait 5").Sees("text PrincipalMenu/MultiplayerStatus \"Creating a game...\"");
		using Peer eva = Join("eva");
		rui.Sees("text NumeroDeJogadores/NumeroDeJogadoresText \"Connected players: 1\"");
		host.Do("press StartButton");
		foreach (Peer p in new[] { host, bia, ana, lia })
			p.Sees("player PlayerP4 life 100");
		// rui's separate room never shows anyone from the first room.
		Assert.DoesNotContain("player PlayerP2", rui.Seen);
	}

	[Fact]
	public void AClientLeavingTakesItsCharacterAwayAndTheHostLeavingEndsTheMatchForTheOthers()
	{
		Users(3);
		using Peer host = Host("marina"), bia = Join("bia");
		// ana is left out of using so that it can leave in the middle of the match.
		Peer ana = Join("ana");
		host.Sees("text NumeroDeJogadores/NumeroDeJogadoresText \"Connected players: 2\"");
		host.Sees("text AguardandoJogadores/AguardandoJogadoresText \"Players Ready...\"", times: 2);
		host.Do("press StartButton");
		bia.Sees("player PlayerP3 life 100");
		ana.Dispose();
		// The client that left loses its PlayerP3 character on every remaining peer.
		host.Sees("player PlayerP3 left the arena");
		bia.Sees("player PlayerP3 left the arena");
		host.Dispose();
		// When the host goes, bia reports a connection failure.
		bia.Do("wait 1").Sees("text FalhaDeConexao/FalhaDeConexaoText \"connection failure...\"");
	}

	[Fact]
	public void BeforeTheStartTheHostsExitGoesBackToTheMenuAndTakesTheClientThereToo()
	{
		Users(2);
		using Peer host = Host("marina"), bia = Join("bia");
		// Exiting before the start sends both host and client back to the menu.
		host.Do("press ExitButton", "wait 7").Sees("scene ReturnMenuScreen loaded");
		host.Sees("scene BattleBash loaded", times: 2);
		bia.Do("wait 7").Sees("scene ReturnMenuScreen loaded");
		bia.Sees("scene BattleBash loaded", times: 2);
	}

	[Fact]
	public void ASecondPlayerJoinsTheOpenRoomAndTheHostStartsTheMatch()
	{
		Users(2);
		using Peer host = Host("marina"), client = Join("bia");
		host.Sees("text NumeroDeJogadores/NumeroDeJogadoresText \"Connected players: 1\"");
		host.Sees("text AguardandoJogadores/AguardandoJogadoresText \"Players Ready...\"");
		host.Do("press StartButton");
		foreach (Peer p in new[] { host, client })
		{
			p.Sees("player PlayerP1 life 100");
			p.Sees("player PlayerP2 life 100");
			p.Sees("text TimeForStart/TimeForStartText \"1\"");
			// Both peers see the countdown reach 1 and then clear.
			p.Sees("text TimeForStart/TimeForStartText cleared");
		}
	}
}
