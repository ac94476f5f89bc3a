// For the account tests: the stand-in server started in this process.
using System;

public static class Server
{
	static string address;

	/// <summary>The stand-in server (started once in this process) holding only these users; GAMES_SERVER points the game at it.</summary>
	public static void Fresh(params User[] users)
	{
		address ??= GamesServer.Start();
		Environment.SetEnvironmentVariable("GAMES_SERVER", address);
		GamesServer.users.Clear();
		GamesServer.users.AddRange(users);
		GamesServer.version = "2.7";
	}

	public static User Marina(int active = 1) { return new User { Name = "marina", Password = "segredo1", Email = "marina@mail.example", ActivationCode = "K7Q2M9X4B1", Active = active }; }
}
