// For the account tests: the stand-in server started in this process, and the objects of scene BattleBash
// that Database and KitPlayerMenu read, wired as the scene does.
using System;
using UnityEngine;
using UnityEngine.UI;
using static LoadingScreenScene;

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

public static class AccountScenes
{
	public const string BattleBash = "BattleBash";
	static readonly Type[] RowCells = { typeof(Text), typeof(Outline) };

	static Text Text(string name, Transform parent) { return Node(name, parent, typeof(Text)).GetComponent<Text>(); }

	/// <summary>Scene BattleBash as far as the principal menu's status, ranking and kit chooser go.</summary>
	public static void Build()
	{
		Database db = Node("Database", null, typeof(Database)).GetComponent<Database>();
		db.PlayerPointsMenuText = Text("PlayerPointsMenu", null);
		db.PlayerAccuracyMenuText = Text("PlayerAccuracyMenu", null);
		db.PlayerRoundsText = Text("PlayerRounds", null);
		db.PlayerWinsText = Text("PlayerWins", null);
		db.VersionText = Text("Version", null);
		db.CautionTextForUserGO = Node("CautionTextForUser", null, typeof(Text));
		db.CautionTextForUserGO.SetActive(false);
		db.RankingTextSizeSlider = Node("RankingTextSizeSlider", null, typeof(Slider)).GetComponent<Slider>();
		Node("ScrollMyMenus", null, typeof(ScrollRect));
		Node("MyPrincipalMenuUI", null, typeof(SwipeMenuControl));
		db.ShortByTimeToggle = Node("ShortByTimeToggle", null, typeof(Toggle)).GetComponent<Toggle>();
		db.ShortByTimeToggle.isOn = true;
		db.ShortByPointsToggle = Node("ShortByPointsToggle", null, typeof(Toggle)).GetComponent<Toggle>();
		db.ShortByWinsToggle = Node("ShortByWinsToggle", null, typeof(Toggle)).GetComponent<Toggle>();
		db.cameraGO = Node("Main Camera", null, typeof(Camera));
		db.myMovies = Node("MyMovies", null);
		db.UITextsNoRanking = new Text[0];
		db.RawImageNoRanking = new RawImage[0];
		ButtonNode("RankingButton", null, db.ShowRanking);

		Transform box = (db.ShowRankingGO = Node("ShowRanking", null)).transform;
		box.localScale = Vector3.zero;
		db.ShowRankingGO.SetActive(false);
		db.RankingUIText = Text("RankingUIText", box);
		db.MaxResultsText = Text("MaxResults", box);
		ButtonNode("IncreaseMaxResultsButton", box, db.IncreaseMaxResults);
		ButtonNode("DecreaseMaxResultsButton", box, db.DecreaseMaxResults);
		db.VoltarRankingButtonGO = ButtonNode("VoltarRankingButton", box, db.HideRanking);
		db.RankingGroup = (RectTransform)Node("RankingGroup", box, typeof(RectTransform)).transform;
		db.RankingGroupTrans = db.RankingGroup;
		GameObject prefabs = Node("Prefabs", null);
		prefabs.SetActive(false);
		db.rankingPlayers = Node("RankingPlayers", prefabs.transform);
		db.rankingPlayers.tag = "RankingPlayersDad";
		foreach (string cell in new[] { "Pos", "Name", "Points", "BestTime", "Partidas", "Vitorias" })
			Node(cell, db.rankingPlayers.transform, RowCells);

		Transform customize = Node("Customize", null).transform;
		KitPlayerMenu kits = customize.gameObject.AddComponent<KitPlayerMenu>();
		kits.CustomizeGO = customize.gameObject;
		kits.Ninja1GO = Node("Ninja1", customize, typeof(SkinnedMeshRenderer));
		kits.ThisMaterial = kits.Ninja1GO.GetComponent<Renderer>();
		kits.JetPackMaterial = Node("JetPack", customize, typeof(MeshRenderer)).GetComponent<Renderer>();
		for (int k = 0; k <= 21; k++)
			typeof(KitPlayerMenu).GetField("Kit" + k + "OlympicRace").SetValue(kits, new Texture { name = "Kit" + k + "OlympicRace" });
		kits.SetaNextKitGO = ButtonNode("SetaNextKit", customize, kits.NextKit);
		kits.SetaPreviousKitGO = ButtonNode("SetaPreviousKit", customize, kits.PreviousKit);
		kits.CircleNextKitGO = Node("CircleNextKit", customize);
		kits.CirclePreviousKitGO = Node("CirclePreviousKit", customize);
		kits.NameKitText = Text("NameKit", customize);
		kits.UseKitGO = ButtonNode("UseKit", customize, kits.UseKit);
		kits.UsingKitGO = Node("UsingKit", customize);
		kits.BuyKitGO = ButtonNode("BuyKit", customize, kits.BuyKit);
	}
}
