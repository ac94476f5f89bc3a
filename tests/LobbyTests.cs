// The mini-games lobby (scene MultiPlayerMenu) with real peers: each player a run of the start program,
// opened at the menu loading screen, which loads the lobby after 4 s.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Lobby scenarios played through Peer objects, which are separate runs of the start program driven
/// by typed actions. Each test checks the lines a peer printed. Player, Host, Join and
/// JoinReadyAndStart are the shared steps; DangerBridgeTests reuses Host and JoinReadyAndStart to
/// get two peers into a round.
/// </summary>
public class LobbyTests
{
	internal static Peer Player(string name)
	{
		// The 4.2 s wait gets past the loading screen's switch to the lobby before the name field
		// is typed into, since the field belongs to the lobby scene.
		return new Peer("LoadingScreenMenus").Do("wait 4.2", "type InputFieldMeuNome " + name);
	}

	/// <summary>Opens a room named room with the arrows pressed as given.</summary>
	internal static Peer Host(string name, string room, params string[] actions)
	{
		// Clearing the server and its room list first means any room a test sees was opened by
		// this test; the Single() call in CreateRoom depends on it.
		Server.Fresh();
		GamesServer.rooms.Clear();
		// The given actions run after the room name is typed and before CriarSalaButton, so arrow
		// presses set the room's options before it is created.
		Peer host = Player(name).Do("press CriarButton", "type InputFieldNomeSala " + room).Do(actions).Do("press CriarSalaButton");
		// The host's name showing in slot 1 is the sign that the room exists before anyone tries
		// to join.
		host.Sees("NameP1Text \"" + name + "\"");
		return host;
	}

	/// <summary>Refreshes the room list and picks the first room.</summary>
	internal static Peer Join(Peer p) { return p.Do("press BuscarButton", "press AtualizarButton", "wait 1", "press RoomName(Clone)", "wait 1"); }

	/// <summary>bruno joins the host's room and gets ready; the host starts its mini-game.</summary>
	internal static Peer JoinReadyAndStart(Peer host)
	{
		// bruno waits until his name is in slot 2 before pressing JogarButton, so the ready press
		// is made as a room member.
		Peer bruno = Join(Player("bruno"));
		bruno.Sees("NameP2Text \"bruno\"");
		bruno.Do("press JogarButton");
		// The host's button reads "Jogar" only once the guest is ready; before that it reads
		// "Espere", as ReadyAndStart shows, so the host's press must wait for this line.
		host.Sees("JogarButtonText \"Jogar\"");
		host.Do("press JogarButton");
		return bruno;
	}

	[Fact]
	public void CreateRoom_RegistersItWithTheMiniGamesCodeAndShowsTheHostInSlot1()
	{
		using Peer ana = Host("ana", "Sala1", "type InputFieldSenha segredo", "press SetaDireitaMiniGames", "press SetaDireitaJogadores", "press SetaDireitaMapa");
		// One right arrow on the mini-game picker lands on Danger Bridge, and the created room
		// carries its code "DAB".
		ana.Sees("NameOfMiniGameText \"Danger Bridge\"");
		Room room = GamesServer.rooms.Single();
		Assert.Equal(("Sala1", "DAB", "3"), (room.Name, room.Comment, room.Limit));
	}

	[Fact]
	public void FindRooms_ListsEachOpenRoomWithItsCode_OrNothing()
	{
		Server.Fresh();
		GamesServer.rooms.Clear();
		using Peer bruno = Player("bruno").Do("press BuscarButton", "press AtualizarButton", "wait 11");
		// With no room open, the refresh only finishes after the 11 s wait, and it lists nothing.
		bruno.Sees("AtualizandoListaText cleared");
		Assert.DoesNotContain("RoomName(Clone)", bruno.Seen);
		using Peer ana = Host("ana", "Sala1", "press SetaDireitaMiniGames", "press SetaDireitaMiniGames", "press SetaDireitaMiniGames");
		bruno.Do("press AtualizarButton", "wait 2");
		bruno.Sees("RoomName(Clone) \"Sala1\"");
		// Three right arrows give the code "CAF", shown in the entry's MiniGameType child.
		bruno.Sees("RoomName(Clone)/MiniGameType \"CAF\"");
		// The room is counted line by line so that a duplicate entry under SearchRoom fails the
		// test.
		Assert.Equal(1, bruno.Seen.Split('\n').Count(l => l.Contains("SearchRoom/RoomName(Clone) \"Sala1\"")));
	}

	[Fact]
	public void Refresh_PressedAgainWhileTheFirstRuns_ListsTheRoomAgainAndItsEntryJoinsIt()
	{
		using Peer ana = Host("ana", "Sala1");
		using Peer bruno = Player("bruno").Do("press BuscarButton", "press AtualizarButton", "wait 9.5", "press AtualizarButton", "wait 5");
		// The second AtualizarButton press, made while the first refresh is still running, must
		// list Sala1 again. The 2 asks for that repeated sighting.
		bruno.Sees("SearchRoom/RoomName(Clone) \"Sala1\"", 60, 2);
		// The entry made by the repeated refresh is the one pressed, and it still joins ana's room
		// on both peers.
		bruno.Do("press RoomName(Clone)", "press AtualizarButton", "wait 2");
		bruno.Sees("NameP2Text \"bruno\"");
		ana.Sees("NameP2Text \"bruno\"");
	}

	[Fact]
	public void Join_ShowsEveryNameInItsSlotOnEveryPeer_AndAFullRoomCantBeJoined()
	{
		using Peer ana = Host("ana", "Sala1");
		using Peer bruno = Join(Player("bruno"));
		// bruno's connection is confirmed before carla joins, so the slot order (bruno 2, carla 3)
		// is fixed.
		bruno.Sees("ConectandoText \"Connectado\"");
		using Peer carla = Join(Player("carla"));
		foreach (Peer p in new[] { ana, bruno, carla })
		{
			p.Sees("NameP1Text \"ana\"");
			p.Sees("NameP2Text \"bruno\"");
			p.Sees("NameP3Text \"carla\"");
		}
		using Peer davi = Join(Player("davi")).Do("wait 1");
		// A fourth joiner is turned away with this message, and the host never sees his name.
		davi.Sees("ServerCloseRoomText \"Nao foi possivel conectar a sala.\"");
		Assert.DoesNotContain("davi", ana.Seen);
	}

	[Fact]
	public void Join_ThePickedRoomIsTheOneJoined()
	{
		using Peer ana = Host("ana", "Sala1");
		using Peer eva = Player("eva").Do("press CriarButton", "type InputFieldNomeSala Sala2", "press CriarSalaButton");
		eva.Sees("NameP1Text \"eva\"");
		using Peer bruno = Player("bruno").Do("press BuscarButton", "press AtualizarButton", "wait 2");
		// Two rooms give two entries; the second is named with the "#2" suffix and holds Sala2.
		bruno.Sees("RoomName(Clone)#2 \"Sala2\"");
		bruno.Do("press RoomName(Clone)#2", "wait 1");
		eva.Sees("NameP2Text \"bruno\"");
		// Joining Sala2 leaves ana's room untouched.
		Assert.DoesNotContain("bruno", ana.Seen);
	}

	[Fact]
	public void ReadyAndStart_LoadTheMiniGamesLoadingScreenAndRoundOnEveryPeer()
	{
		using Peer ana = Host("ana", "Sala1", "press SetaDireitaMapa");
		using Peer bruno = Join(Player("bruno"));
		bruno.Sees("NameP2Text \"bruno\"");
		// Until a guest is ready, the host's start button reads "Espere".
		ana.Sees("JogarButtonText \"Espere\"");
		bruno.Do("press JogarButton");
		ana.Sees("P2ReadyText \"Pronto\"");
		bruno.Sees("P2ReadyText \"Pronto\"");
		ana.Sees("JogarButtonText \"Jogar\"");
		ana.Do("press JogarButton");
		foreach (Peer p in new[] { ana, bruno })
		{
			p.Sees("scene LoadingScreen1 loaded");
			// With one right arrow on the map picker, starting goes through LoadingScreen1 to
			// FightArenaRound1 on every peer.
			p.Sees("scene FightArenaRound1 loaded");
		}
	}

	[Fact]
	public void Chat_ReachesEveryPeerInTheRoom_ButNotALaterJoiner()
	{
		using Peer ana = Host("ana", "Sala1");
		using Peer bruno = Join(Player("bruno"));
		bruno.Sees("NameP2Text \"bruno\"");
		bruno.Do("wait 3", "press ButtonChat", "type InputFieldChat oi ana", "press EnviarChatButton");
		bruno.Sees("ChatTexts/ChatGroup/ChatOnlineGO(Clone) \"bruno: oi ana\"");
		// The host sees the message arrive before opening her own chat panel; opening it then
		// shows the message in its group.
		ana.Sees("ChatOnlineGO(Clone) \"bruno: oi ana\"");
		ana.Do("press ButtonChat");
		ana.Sees("ChatTexts/ChatGroup/ChatOnlineGO(Clone) \"bruno: oi ana\"");
		using Peer carla = Join(Player("carla")).Do("wait 4", "press ButtonChat", "wait 1");
		carla.Sees("NameP3Text \"carla\"");
		Assert.DoesNotContain("oi ana", carla.Seen);
	}

	[Fact]
	public void LeaveKickAndClose_FreeTheSlotAndTellThePlayers()
	{
		using Peer ana = Host("ana", "Sala1", "press SetaDireitaJogadores");
		using Peer bruno = Join(Player("bruno"));
		bruno.Sees("NameP2Text \"bruno\"");
		using Peer carla = Join(Player("carla"));
		ana.Sees("NameP3Text \"carla\"");
		// When bruno leaves, carla moves up from slot 3 to slot 2 on both the host and her own
		// peer.
		bruno.Do("press SairButton", "wait 1");
		ana.Sees("NameP2Text \"carla\"");
		carla.Sees("NameP2Text \"carla\"");
		carla.Do("wait 5");
		ana.Do("press KickP2Button");
		carla.Sees("ServerCloseRoomText \"Voce foi retirado da sala.\"");
		// A player who left on his own is not told that the server closed the room.
		Assert.DoesNotContain("O servidor fechou a sala.", bruno.Seen);
		Join(bruno);
		// bruno rejoins and takes slot 2 again; the 2 asks for this second sighting of his name
		// there.
		ana.Sees("NameP2Text \"bruno\"", 10, 2);
		bruno.Do("wait 5");
		// The host leaving closes the room for everyone still in it.
		ana.Do("press SairButton");
		bruno.Sees("ServerCloseRoomText \"O servidor fechou a sala.\"");
	}

	[Fact]
	public void BackToMainMenu_EscapeThenConfirm_CancelClosesTheBox()
	{
		using Peer ana = Player("ana").Do("key Escape", "wait 0.5", "press NaoButton", "wait 1.5");
		ana.Sees("panel BackToMenuPanel out");
		ana.Do("key Escape", "wait 0.5", "press SimButton", "wait 5.5");
		ana.Sees("scene PrincipalMenu loaded");
		// Escape opened the box twice, once cancelled and once confirmed.
		Assert.Equal(2, ana.Seen.Split('\n').Count(l => l.Contains("panel BackToMenuPanel in")));
		// The way back to the main menu passes through the menu loading screen after the lobby.
		Assert.Contains("scene LoadingScreenMenus loaded", ana.Seen.Substring(ana.Seen.IndexOf("MultiPlayerMenu loaded")));
	}

	[Fact]
	public void MenuLoadingScreen_ShowsOneBallGroupAndLoadsTheMenuAfter4s()
	{
		TextReader inBefore = Console.In;
		TextWriter outBefore = Console.Out;
		StringWriter output = new StringWriter();
		try
		{
			// The program runs in this process, so GameObject.Find can inspect its scene once Main
			// returns.
			Console.SetIn(new StringReader("wait 2.5\nend\n"));
			Console.SetOut(output);
			Engine.Reset();
			LoadingScreenMenus.SceneNumber = 0;
			Program.Main("LoadingScreenMenus");
		}
		finally { Console.SetIn(inBefore); Console.SetOut(outBefore); }
		// Exactly one of the three ball groups is present.
		Assert.Single(new[] { "BallGroup1", "BallGroup2", "BallGroup3" }, g => GameObject.Find(g) != null);
		Assert.DoesNotContain("MultiPlayerMenu", output.ToString());
		// More frames, run here after the program's own input ended, reach the scene switch.
		Engine.Run(0.6f);
		Assert.Equal("MultiPlayerMenu", Application.loadedLevelName);
	}

	[Fact]
	public void PrototypeLobby_StartServerSpawnsPlayer1InTheNamedRoom_TwoJoinersAtOnceSpawnPlayers2And3_AlsoAfterARefreshThatFoundNoHost()
	{
		Server.Fresh();
		GamesServer.rooms.Clear();
		using Peer bruno = new Peer("MultiPlayerCreateRoom");
		bruno.Sees("scene MultiPlayerCreateRoom loaded");
		// bruno refreshes before any host exists, so his later join also covers a list that
		// started out empty.
		bruno.Do("click Refresh Hosts", "wait 1");
		using Peer ana = new Peer("MultiPlayerCreateRoom").Do("type InputFieldNomeSala Sala1", "click Start Server");
		ana.Sees("player PlayerP1");
		using Peer carla = new Peer("MultiPlayerCreateRoom");
		carla.Sees("scene MultiPlayerCreateRoom loaded");
		bruno.Do("click Refresh Hosts", "wait 1", "click Sala1", "wait 1");
		// bruno and carla join one right after the other; each must get a distinct player (P2 and
		// P3), and every peer must see all of them.
		carla.Do("click Refresh Hosts", "wait 1", "click Sala1", "wait 1");
		bruno.Sees("player PlayerP1");
		ana.Sees("player PlayerP2");
		ana.Sees("player PlayerP3");
		bruno.Sees("player PlayerP3");
		carla.Sees("player PlayerP2");
	}
}
