// Stand-in for the game's web server (the AllGames/*.php pages and the score upload)
// and for the legacy networking master server's room list.
// Written from what the game's scripts send and parse (Database.cs, KitPlayerMenu.cs,
// GameOffLineControl.cs, GameOnlineControl.cs); the master server part is our own tiny protocol.
// Settings: GAMES_SERVER_PORT (default 8087), GAMES_SERVER_DATA (file for the users, optional),
// GAMES_SERVER_VERSION (default "2.7").
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Web;

public class User
{
	public string Name { get; set; } = "";
	public string Password { get; set; } = "";
	public string Email { get; set; } = "";
	public string Date { get; set; } = "";
	public string ActivationCode { get; set; } = "";
	public int Active { get; set; }
	public int Points { get; set; }
	public int Throws { get; set; }
	public int Hits { get; set; }
	public int Rounds { get; set; }
	public int Wins { get; set; }
	public int SpecialKit1 { get; set; }
	public int SpecialKit2 { get; set; }
	public int SpecialKit3 { get; set; }
	public int Kit { get; set; }
}

public class Room
{
	public string Type = "";
	public string Name = "";
	public string Comment = "";
	public string Players = "0";
	public string Limit = "0";
	public string Ip = "";
	public string Port = "";
}

public static class GamesServer
{
	public static List<User> users = new List<User>();
	public static List<Room> rooms = new List<Room>();
	static string dataFile;
	public static string version = "2.7";

	public static void Main()
	{
		string port = Environment.GetEnvironmentVariable("GAMES_SERVER_PORT") ?? "8087";
		dataFile = Environment.GetEnvironmentVariable("GAMES_SERVER_DATA");
		version = Environment.GetEnvironmentVariable("GAMES_SERVER_VERSION") ?? "2.7";
		if (!string.IsNullOrEmpty(dataFile) && File.Exists(dataFile))
		{
			users = JsonSerializer.Deserialize<List<User>>(File.ReadAllText(dataFile)) ?? new List<User>();
		}
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Console.WriteLine("GamesServer listening on 127.0.0.1:" + port);
		Serve(listener);
	}

	/// <summary>Starts the server inside this process (the tests do) on a free port; returns "127.0.0.1:port".</summary>
	public static string Start()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		new Thread(() => Serve(listener)) { IsBackground = true }.Start();
		return "127.0.0.1:" + port;
	}

	static void Serve(HttpListener listener)
	{
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			int status = 200;
			string reply;
			try
			{
				string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
				NameValueCollection form = HttpUtility.ParseQueryString(body);
				form.Add(HttpUtility.ParseQueryString(context.Request.Url.Query));
				reply = Handle(context.Request.Url.AbsolutePath.TrimStart('/'), form);
				if (reply == null)
				{
					status = 404;
					reply = "not found";
				}
			}
			catch (Exception e)
			{
				status = 500;
				reply = e.Message;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(reply);
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}

	static string Handle(string path, NameValueCollection f)
	{
		string name = f["DigitedUsernameInGame"] ?? "";
		string password = f["DigitedPasswordInGame"] ?? "";
		string email = f["DigitedEmailInGame"] ?? "";
		User user = FindUser(name, password);
		switch (path)
		{
			case "AllGames/checkuserexist.php":
				if (users.Any(u => Same(u.Name, name) || Same(u.Email, email)))
				{
					return "usuario ja existe";
				}
				return "usuario disponivel";
			case "AllGames/addnewuser.php":
				if (users.Any(u => Same(u.Name, name) || Same(u.Email, email)))
				{
					return "usuario ja existe";
				}
				users.Add(new User
				{
					Name = name,
					Password = password,
					Email = email,
					Date = f["DigitedAccountDataInGame"] ?? "",
					ActivationCode = f["DigitedActivationCodeInGame"] ?? ""
				});
				Save();
				return "ok";
			case "AllGames/loginuser.php":
				return user == null ? "Username ou password invalido" : "ok";
			case "AllGames/CheckUserActive.php":
				return user != null && user.Active == 1 ? "1" : "0";
			case "AllGames/CheckActivationCode.php":
				return user == null ? "" : user.ActivationCode.ToLower();
			case "AllGames/ActiveUser.php":
				if (user == null)
				{
					return "Username ou password invalido";
				}
				user.Active = 1;
				Save();
				return "ok";
			case "AllGames/CheckActivationCodeForAutoLogin.php":
				return user == null ? "" : user.ActivationCode;
			case "AllGames/CheckActivationCodeForResetPassword.php":
				User byEmail = users.FirstOrDefault(u => Same(u.Email, email));
				return byEmail == null ? "cadastro nao encontrado" : byEmail.ActivationCode + "," + byEmail.Name;
			case "AllGames/UpdateNewPassword.php":
				User toUpdate = users.FirstOrDefault(u => Same(u.Email, email));
				if (toUpdate == null || password == "")
				{
					return "cadastro nao encontrado";
				}
				toUpdate.Password = password;
				Save();
				return "ok";
			case "AllGames/versiongame.php":
				return version;
			case "AllGames/returnmystatus.php":
				if (user == null)
				{
					return "Username ou password invalido";
				}
				return string.Join(",", user.Points, user.Throws, user.Hits, user.Rounds, user.Wins,
					user.SpecialKit1, user.SpecialKit2, user.SpecialKit3, user.Active);
			case "AllGames/returnmyposition.php":
				return string.Join(",", users.OrderByDescending(u => u.Points).Select(u => u.Name));
			case "AllGames/returnranking.php":
				return Ranking(f["SelectedOrder"]);
			case "AllGames/checkkitselected.php":
				return user == null ? "0" : user.Kit.ToString();
			case "AllGames/updatekitselected.php":
				int kit;
				if (user == null || !int.TryParse(f["KitOlympicRaceSelectedInGame"], out kit) || kit < 0 || kit > 21)
				{
					return "erro";
				}
				user.Kit = kit;
				Save();
				return "ok";
			case "api/updatescores.php":
			case "games/updatescores.php":
				if (user == null)
				{
					return "Username ou password invalido";
				}
				user.Points += Number(f["PointsUserInGame"]);
				user.Throws += Number(f["ObjectsthrowedUserInGame"]);
				user.Hits += Number(f["ObjectshitontargetUserInGame"]);
				user.Rounds += Number(f["RoundsUserInGame"]);
				user.Wins += Number(f["WinsUserInGame"]);
				Save();
				return "ok";
			case "master/register":
				Room room = FindRoom(f["ip"], f["port"]);
				if (room == null)
				{
					room = new Room { Ip = Clean(f["ip"]), Port = Clean(f["port"]) };
					rooms.Add(room);
				}
				room.Type = Clean(f["type"]);
				room.Name = Clean(f["name"]);
				room.Comment = Clean(f["comment"]);
				room.Players = Clean(f["players"]);
				room.Limit = Clean(f["limit"]);
				return "ok";
			case "master/unregister":
				rooms.Remove(FindRoom(f["ip"], f["port"]));
				return "ok";
			case "master/players":
				Room changed = FindRoom(f["ip"], f["port"]);
				if (changed != null)
				{
					changed.Players = Clean(f["players"]);
				}
				return "ok";
			case "master/list":
				// A room whose host no longer listens (its program ended) is dropped.
				rooms.RemoveAll(r => !Listening(r));
				return string.Join("\n", rooms.Where(r => r.Type == Clean(f["type"]))
					.Select(r => string.Join("\t", r.Name, r.Comment, r.Players, r.Limit, r.Ip, r.Port)));
		}
		return null;
	}

	static string Ranking(string order)
	{
		IEnumerable<User> sorted;
		if (order == "AccuracyBB")
		{
			sorted = users.OrderByDescending(Accuracy);
		}
		else if (order == "pointsBB")
		{
			sorted = users.OrderByDescending(u => u.Points);
		}
		else if (order == "winsBB")
		{
			sorted = users.OrderByDescending(u => u.Wins);
		}
		else
		{
			return "";
		}
		return string.Join(",", sorted.Select(u => string.Join(",", u.Name, u.Points,
			Accuracy(u).ToString(CultureInfo.InvariantCulture), u.Rounds, u.Wins)));
	}

	static double Accuracy(User u)
	{
		return u.Throws > 0 ? Math.Round(100.0 * u.Hits / u.Throws, 2) : 0;
	}

	static User FindUser(string name, string password)
	{
		return users.FirstOrDefault(u => Same(u.Name, name) && u.Password == password);
	}

	static Room FindRoom(string ip, string port)
	{
		return rooms.FirstOrDefault(r => r.Ip == Clean(ip) && r.Port == Clean(port));
	}

	static bool Listening(Room room)
	{
		try
		{
			using (TcpClient probe = new TcpClient())
			{
				return probe.ConnectAsync(room.Ip, Number(room.Port)).Wait(500);
			}
		}
		catch (Exception)
		{
			return false;
		}
	}

	static bool Same(string a, string b)
	{
		return b != "" && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
	}

	static int Number(string text)
	{
		int n;
		return int.TryParse(text, out n) ? n : 0;
	}

	static string Clean(string text)
	{
		return (text ?? "").Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ');
	}

	static void Save()
	{
		if (!string.IsNullOrEmpty(dataFile))
		{
			File.WriteAllText(dataFile, JsonSerializer.Serialize(users, new JsonSerializerOptions { WriteIndented = true }));
		}
	}
}
