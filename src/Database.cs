/*
 * Drives the account flow and the main-menu statistics for the game, depending on which scene is
 * loaded. In the "LoadingScreen" scene it filters and checks the registration, login,
 * activation-code and password-recovery fields every frame, and sends their values as form posts
 * to the game server. In the "BattleBash" scene it loads the player's status and rank, checks the
 * game version, and builds the animated ranking table. Coroutines chain the steps: each request
 * coroutine waits on its WWW, writes localized text, and then flips the panel flags on the
 * "PrincipalMenu" object's LoadingScreenAndMyName component. The "OneTime" booleans keep each
 * request from starting twice until the coroutine clears them. Static fields carry the activation
 * state, points and kit counts across scene loads.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One MonoBehaviour holds both scenes' UI references; Start and Update branch on the loaded scene
/// name, so the fields for the other scene stay unused.
/// </summary>
[Serializable]
public class Database : MonoBehaviour
{
	/// <summary>
	/// Registration inputs; in the loading scene Start fills these by looking up fixed object
	/// names, which replaces any inspector assignment.
	/// </summary>
	public InputField NomeDeUsuarioField;
	public InputField SenhaField;
	public InputField RepetirSenhaField;
	public InputField EmailField;
	public InputField TypeCodeField;
	/// <summary>
	/// Set to true by any request that gets a reply without a WWW error; TimeOut and TimeOut2 read
	/// it after their delay to decide whether to show the no-response message.
	/// </summary>
	public bool responseOfServerOk;
	public InputField NomeDeUsuarioLoginField;
	public InputField SenhaLoginField;
	private string NomeDeUsuario;
	private string Senha;
	private string RepetirSenha;
	private string Email;
	/// <summary>
	/// 0 means not active, 1 means active, and 2 is set by the localized test word typed into the
	/// code field; Start seeds it from PlayerPrefs and several coroutines persist 1 back under the
	/// same key.
	/// </summary>
	[NonSerialized]
	public static int UserActivated;
	/// <summary>
	/// Keeps Update from starting CheckActivationCode again on every frame while a 10-character
	/// code sits in TypeCodeField; it is cleared only when the code is rejected or the check fails.
	/// </summary>
	public bool CheckActivationCodeOneTime;
	public Text ReturnCodeText;
	private string NomeDeUsuarioLogin;
	/// <summary>
	/// Update mirrors Senha into this every frame, and CallLoginUser posts it together with
	/// NomeDeUsuarioLogin.
	/// </summary>
	public string SenhaLogin;
	public string returnWWWmsg;
	public GameObject OkButtonCreateUserGO;
	/// <summary>
	/// Guards CallCheckUserDataBase; it is cleared only when the server reports the name or email
	/// as taken, so the user can try again.
	/// </summary>
	public bool CallRegisterUserOneTime;
	public GameObject OkButtonLoginUserGO;
	public bool CallLoginUserOneTime;
	public Text MsgforUserCreateUserText;
	public Text MsgforUserLoginUserText;
	/// <summary>
	/// Once set by a failed request or a timeout, the login button stays hidden, because Update
	/// requires it to be false.
	/// </summary>
	public bool ConnectionFailed;
	public bool LoginSucefull;
	public GameObject EmailSendGO;
	/// <summary>
	/// Read from PlayerPrefs "AutoLogin"; LoginUser stores 1 after a successful, activated login.
	/// </summary>
	public int AutoLogin;
	public Text AutoLoginText;
	/// <summary>
	/// Flat list from the ranking request; every five entries make one row: name, points, best time
	/// or accuracy, rounds and wins.
	/// </summary>
	public string[] RankingText;
	public Text RankingUIText;
	public Transform RankingDadTrans;
	public GameObject rankingPlayers;
	public float AtualRankingPositionY;
	public float RankingPositionY;
	/// <summary>
	/// Number of ranking rows to build; BattleBash's Update clamps it to 7–15 every frame, and the
	/// buttons step it by one.
	/// </summary>
	public int MaxResults = 7;
	public Text MaxResultsText;
	public GameObject EventSystemGO;
	public GameObject RankingButtonGO;
	public GameObject VoltarRankingButtonGO;
	public GameObject ShowRankingGO;
	public GameObject cameraGO;
	public Text[] UITextsNoRanking;
	public RawImage[] RawImageNoRanking;
	public GameObject myMovies;
	public bool ShowRankingBoxIn;
	public bool ShowRankingBoxOut;
	public bool CallShowRankingOneTime;
	public bool CallCloseRankingOneTime;
	public Toggle ShortByTimeToggle;
	public Toggle ShortByPointsToggle;
	public Toggle ShortByWinsToggle;
	/// <summary>
	/// Sort column sent to the ranking request; Update sets it from whichever sort toggle is on,
	/// with the later toggles taking priority.
	/// </summary>
	public string ShotBy;
	public GameObject[] RankintTexts;
	public GameObject[] RankintTextsDad;
	public Text PlayerPointsMenuText;
	public Text PlayerAccuracyMenuText;
	public Text PlayerRoundsText;
	public Text PlayerWinsText;
	/// <summary>
	/// Comma-split status reply: points, throws, hits, rounds, wins, the three kit counts and the
	/// activation flag, in that order.
	/// </summary>
	public string[] PlayerStatus;
	public string[] PlayerPos;
	public float PorcentagemAcertos;
	[NonSerialized]
	public static float PlayerPoints;
	public float PlayerThroweds;
	public float PlayerDoneTimes;
	[NonSerialized]
	public static bool DontSendPointsAndLevel;
	[NonSerialized]
	public static int PlayerRounds;
	[NonSerialized]
	public static int PlayerWins;
	/// <summary>
	/// Replaced in Start by ControlObjectsFreeAndPaidVersion.versionGame and compared with the
	/// server reply as exact text.
	/// </summary>
	public string VersionGame = "2.7";
	public string VersionGameWeb;
	public Text VersionText;
	/// <summary>
	/// Static, so once the version has matched, later BattleBash loads skip the request and only
	/// hide VersionText.
	/// </summary>
	[NonSerialized]
	public static bool CheckVersionOnetime;
	public GameObject RankingScrollBarGO;
	public Slider RankingTextSizeSlider;
	public RectTransform RankingGroup;
	public Transform RankingGroupTrans;
	public Text PrincipalMSGText;
	public string PrincipalMSG;
	/// <summary>
	/// When true, Start does not request the player's status on entering BattleBash.
	/// </summary>
	[NonSerialized]
	public static bool DontCallReturnMyStatus;
	[NonSerialized]
	public static int SpecialKit1;
	[NonSerialized]
	public static int SpecialKit2;
	[NonSerialized]
	public static int SpecialKit3;
	public GameObject CautionTextForUserGO;
	public Text JogadoresJogoText;
	public bool StopUpdateJogadoresJogoRapido;
	/// <summary>
	/// Default goal is 200.
	/// </summary>
	public float CampeonatoMeta = 200f;
	public float CampeonatoRecebido;
	public float CampeonatoAtual;
	public Text CampeonatoText;
	/// <summary>
	/// 0 selects the Portuguese texts, 1 English and 2 Spanish; any other value leaves the texts
	/// unchanged.
	/// </summary>
	public int SelectedLanguage;
	public InputField RecoveryField;
	public GameObject OkButtonForgetPassword;
	/// <summary>
	/// Stage flags for password recovery: the email is checked first, then the emailed code, then
	/// the new password; ResetPassword and Update both branch on them.
	/// </summary>
	public bool TypeEmail;
	public bool TypeCode;
	public bool TypeNewPassword;
	public Text PrincipalTextForgetPassword;
	public bool SendCallResetOneTime;
	public bool CallEmailWarninigOneTime;
	public GameObject SendEmailRecoveryGO;
	/// <summary>
	/// Comma-split recovery reply: index 0 is the stored code or the "not found" marker, and index
	/// 1 is the username.
	/// </summary>
	public string[] UserDataRecovered;
	public GameObject cadastrarUsuarioGO;
	public Text cadastrarUsuarioText;
	public bool paidVersion;

	/// <summary>
	/// Reads the language, auto-login and activation prefs, then sets up the loaded scene. In the
	/// loading scene it finds the UI by name, prefills the login fields from the saved credentials,
	/// and fetches the stored activation code for an auto-login user who is not yet active. In
	/// BattleBash it shows placeholder stats, restores the ranking text size, and starts the status
	/// and version requests.
	/// </summary>
	public virtual IEnumerator Start()
	{
		paidVersion = ControlObjectsFreeAndPaidVersion.paidVersion;
		VersionGame = ControlObjectsFreeAndPaidVersion.versionGame;
		SelectedLanguage = PlayerPrefs.GetInt("UserSelectedLanguage");
		AutoLogin = PlayerPrefs.GetInt("AutoLogin");
		UserActivated = PlayerPrefs.GetInt("jknn1kn23n974jfkjkuoi93u8hu");
		if (Application.loadedLevelName == "LoadingScreen")
		{
			RecoveryField = GameObject.Find("InputFieldEmailRecovery").GetComponent<InputField>();
			OkButtonForgetPassword = GameObject.Find("OkButtonForgetPassword");
			PrincipalTextForgetPassword = GameObject.Find("PrincipalTextForgetPassword").GetComponent<Text>();
			NomeDeUsuarioField = GameObject.Find("InputFieldName").GetComponent<InputField>();
			SenhaField = GameObject.Find("InputFieldSenha").GetComponent<InputField>();
			RepetirSenhaField = GameObject.Find("InputFieldRepetirSenha").GetComponent<InputField>();
			EmailField = GameObject.Find("InputFieldEmail").GetComponent<InputField>();
			TypeCodeField = GameObject.Find("InputFieldTypeCode").GetComponent<InputField>();
			MsgforUserCreateUserText = GameObject.Find("MsgforUserCreateUser").GetComponent<Text>();
			MsgforUserLoginUserText = GameObject.Find("MsgforUserLoginUser").GetComponent<Text>();
			OkButtonCreateUserGO = GameObject.Find("OkButtonCreateUser");
			OkButtonLoginUserGO = GameObject.Find("OkButtonLoginUser");
			NomeDeUsuarioLoginField = GameObject.Find("InputFieldNameLogin").GetComponent<InputField>();
			SenhaLoginField = GameObject.Find("InputFieldSenhaLogin").GetComponent<InputField>();
			NomeDeUsuario = PlayerPrefs.GetString("PlayerUsername");
			NomeDeUsuarioLoginField.text = PlayerPrefs.GetString("PlayerUsername");
			SenhaLogin = PlayerPrefs.GetString("PlayerPass");
			SenhaLoginField.text = PlayerPrefs.GetString("PlayerPass");
			// An auto-login user who is not active needs the activation code in PlayerPrefs,
			// because CheckActivationCode posts that saved value.
			if (AutoLogin > 0 && UserActivated == 0)
			{
				StartCoroutine(CheckActivationCodeForAutoLogin());
			}
			// Localized texts are assigned only after this short wait; the lookups above have
			// already run.
			yield return new WaitForSeconds(0.1f);
			if (SelectedLanguage == 0)
			{
				AutoLoginText.text = "ola novamente " + PlayerPrefs.GetString("PlayerName") + "\n divirta-se muito :)";
				MsgforUserCreateUserText.text = "Preencha seus dados para continuar";
				MsgforUserLoginUserText.text = "Preencha seus dados para continuar";
				PrincipalTextForgetPassword.text = "Digite seu email cadastrado";
			}
			if (SelectedLanguage == 1)
			{
				AutoLoginText.text = "Hello again " + PlayerPrefs.GetString("PlayerName") + "\n have fun with the game :)";
				MsgforUserCreateUserText.text = "Fill in your details to continue";
				MsgforUserLoginUserText.text = "Fill in your details to continue";
				PrincipalTextForgetPassword.text = "Enter your email address";
			}
			if (SelectedLanguage == 2)
			{
				AutoLoginText.text = "Hola nuevamente " + PlayerPrefs.GetString("PlayerName") + "\n divertirse con el juego :)";
				MsgforUserCreateUserText.text = "Rellene sus datos para continuar";
				MsgforUserLoginUserText.text = "Rellene sus datos para continuar";
				PrincipalTextForgetPassword.text = "Introduzca su correo electronico";
			}
		}
		if (Application.loadedLevelName == "BattleBash" && !LoadingScreenAndMyName.enterWithoutCadastro)
		{
			DontSendPointsAndLevel = false;
			if (SelectedLanguage == 0)
			{
				PlayerPointsMenuText.text = "Pontos: ...";
				PlayerAccuracyMenuText.text = "Melhor Tempo: ...";
				PlayerRoundsText.text = "Partidas: ...";
				PlayerWinsText.text = "Vitorias: ...";
			}
			if (SelectedLanguage == 1)
			{
				PlayerPointsMenuText.text = "Points: ...";
				PlayerAccuracyMenuText.text = "Best Time: ...";
				PlayerRoundsText.text = "Rounds: ...";
				PlayerWinsText.text = "wins: ...";
			}
			if (SelectedLanguage == 2)
			{
				PlayerPointsMenuText.text = "Puntos: ...";
				PlayerAccuracyMenuText.text = "Mejor Tiempo: ...";
				PlayerRoundsText.text = "Juegos: ...";
				PlayerWinsText.text = "Triunfos: ...";
			}
			// A stored 0 counts as unset, so the slider defaults to 40, which gives ranking text
			// of size 20 once Update subtracts 20.
			if (PlayerPrefs.GetFloat("RankingTextSizeSliderConfig") != 0f)
			{
				RankingTextSizeSlider.value = PlayerPrefs.GetFloat("RankingTextSizeSliderConfig");
			}
			else
			{
				RankingTextSizeSlider.value = 40f;
			}
			// ReturnMyStatus posts these saved credentials, so they must be loaded before that
			// coroutine starts.
			NomeDeUsuario = PlayerPrefs.GetString("PlayerUsername");
			Senha = PlayerPrefs.GetString("PlayerPass");
			if (!DontCallReturnMyStatus)
			{
				StartCoroutine(ReturnMyStatus());
			}
			if (!CheckVersionOnetime)
			{
				WWWForm formGameVersion = new WWWForm();
				formGameVersion.AddField("SelectedGame", "BB");
				WWW VersionWWW = new WWW("http://games-server.example/AllGames/versiongame.php", formGameVersion);
				yield return VersionWWW;
				if (VersionWWW.error == null)
				{
					VersionGameWeb = VersionWWW.text;
					// An exact string comparison: any difference, including trailing whitespace in
					// the reply, counts as outdated, and after one second the store page of the
					// paid or the free edition opens.
					if (VersionGame == VersionGameWeb)
					{
						VersionText.enabled = false;
						CheckVersionOnetime = true;
					}
					else
					{
						if (SelectedLanguage == 0)
						{
							VersionText.text = "seu jogo esta desatualizado";
						}
						if (SelectedLanguage == 1)
						{
							VersionText.text = "Your game is outdated";
						}
						if (SelectedLanguage == 2)
						{
							VersionText.text = "Su juego no esta actualizado";
						}
						yield return new WaitForSeconds(1f);
						if (paidVersion)
						{
							Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.battlebashfull");
						}
						else
						{
							Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.battlebash");
						}
					}
				}
				else
				{
					VersionText.text = "impossivel verificar a versao";
				}
			}
			else
			{
				VersionText.enabled = false;
			}
		}
		// A player who entered without registering gets only a prompt to register; no status or
		// version request is made.
		if (LoadingScreenAndMyName.enterWithoutCadastro && Application.loadedLevelName == "BattleBash")
		{
			cadastrarUsuarioGO.SetActive(true);
			if (SelectedLanguage == 0)
			{
				cadastrarUsuarioText.text = "Toque aqui para cadastrar o seu usuario, e ter acesso ao modo online, alterar skins e participar do ranking.";
			}
			if (SelectedLanguage == 1)
			{
				cadastrarUsuarioText.text = "Touch here to register your user, and access the online mode, change skins and participate in the ranking.";
			}
			if (SelectedLanguage == 2)
			{
				cadastrarUsuarioText.text = "Toque aqui para registrar su usuario, y tener acceso a la modalidad en línea, cambiar pieles y participar en el ranking.";
			}
		}
	}

	/// <summary>
	/// Called from the menu to leave unregistered play: it clears the without-registration flag and
	/// the AI movement flag before reloading the loading scene.
	/// </summary>
	public virtual void CreaterUserByMenu()
	{
		LoadingScreenAndMyName.enterWithoutCadastro = false;
		PlayerMovementIA.GoMoveIA = false;
		Application.LoadLevel("LoadingScreen");
	}

	/// <summary>
	/// Five-second watchdog started by ReturnMyStatus. If no reply has arrived by then, it shows
	/// "server down" and zeroes the kits and the activation state, the same reset the request's own
	/// error branch applies.
	/// </summary>
	public virtual IEnumerator TimeOut2()
	{
		yield return new WaitForSeconds(5f);
		if (!responseOfServerOk)
		{
			CautionTextForUserGO.SetActive(true);
			if (SelectedLanguage == 0)
			{
				CautionTextForUserGO.GetComponent<Text>().text = "server sem resposta :(";
			}
			if (SelectedLanguage == 1)
			{
				CautionTextForUserGO.GetComponent<Text>().text = "Server down :(";
			}
			if (SelectedLanguage == 2)
			{
				CautionTextForUserGO.GetComponent<Text>().text = "servidor sin respuesta :(";
			}
			DontSendPointsAndLevel = true;
			SpecialKit1 = 0;
			SpecialKit2 = 0;
			SpecialKit3 = 0;
			UserActivated = 0;
		}
	}

	/// <summary>
	/// Posts the saved credentials for the player's stats and shows them. It then makes a second
	/// request for the ordered username list to show the player's position. The first request sets
	/// the static points, rounds, wins, kits and activation flag that other code reads.
	/// </summary>
	public virtual IEnumerator ReturnMyStatus()
	{
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame", NomeDeUsuario);
		form.AddField("DigitedPasswordInGame", Senha);
		form.AddField("SelectedGame", "BB");
		WWW w = new WWW("http://games-server.example/AllGames/returnmystatus.php", form);
		StartCoroutine(TimeOut2());
		yield return w;
		if (w.error == null)
		{
			responseOfServerOk = true;
			// ","[0] is the comma character, so the reply is split on commas.
			PlayerStatus = w.text.Split(","[0]);
			int i = 0;
			// The loop runs once for each full group of nine fields and always reads indices 0–8.
			// A nine-field reply runs it once; a reply with fewer than nine fields skips it and
			// leaves the "..." placeholders.
			while (i < PlayerStatus.Length / 9)
			{
				PlayerPoints = int.Parse(PlayerStatus[0]);
				PlayerThroweds = int.Parse(PlayerStatus[1]);
				PlayerDoneTimes = int.Parse(PlayerStatus[2]);
				PlayerRounds = int.Parse(PlayerStatus[3]);
				PlayerWins = int.Parse(PlayerStatus[4]);
				// Accuracy is hits as a percentage of throws, computed in float: 50 hits from 200
				// throws gives 25. Zero throws would divide by zero, so it shows 0.
				if (PlayerThroweds > 0)
				{
					PorcentagemAcertos = (100 * PlayerDoneTimes) / PlayerThroweds;
				}
				else
				{
					PorcentagemAcertos = 0f;
				}
				if (SelectedLanguage == 0)
				{
					PlayerPointsMenuText.text = "Pontos: " + PlayerStatus[0] + "pts";
					PlayerAccuracyMenuText.text = "Precisao: " + PorcentagemAcertos.ToString("n2") + "%";
					PlayerRoundsText.text = "Partidas: " + PlayerStatus[3];
					PlayerWinsText.text = "Vitorias: " + PlayerStatus[4];
				}
				if (SelectedLanguage == 1)
				{
					PlayerPointsMenuText.text = "Points: " + PlayerStatus[0] + "pts";
					PlayerAccuracyMenuText.text = "Accuracy: " + PorcentagemAcertos + "%";
					PlayerRoundsText.text = "Rounds: " + PlayerStatus[3];
					PlayerWinsText.text = "wins: " + PlayerStatus[4];
				}
				if (SelectedLanguage == 2)
				{
					PlayerPointsMenuText.text = "Puntos: " + PlayerStatus[0] + "pts";
					PlayerAccuracyMenuText.text = "Exactitud: " + PorcentagemAcertos + "%";
					PlayerRoundsText.text = "Juegos: " + PlayerStatus[3];
					PlayerWinsText.text = "Triunfos: " + PlayerStatus[4];
				}
				SpecialKit1 = int.Parse(PlayerStatus[5]);
				SpecialKit2 = int.Parse(PlayerStatus[6]);
				SpecialKit3 = int.Parse(PlayerStatus[7]);
				UserActivated = int.Parse(PlayerStatus[8]);
				// Only an active account may scroll or swipe between menus; otherwise both
				// components are turned off and the inactive warning appears.
				if (UserActivated == 1)
				{
					GameObject.Find("ScrollMyMenus").GetComponent<ScrollRect>().enabled = true;
					GameObject.Find("MyPrincipalMenuUI").GetComponent<SwipeMenuControl>().enabled = true;
				}
				else
				{
					GameObject.Find("ScrollMyMenus").GetComponent<ScrollRect>().enabled = false;
					GameObject.Find("MyPrincipalMenuUI").GetComponent<SwipeMenuControl>().enabled = false;
					CautionTextForUserGO.SetActive(true);
					if (SelectedLanguage == 0)
					{
						CautionTextForUserGO.GetComponent<Text>().text = "usuario inativo :(";
					}
					if (SelectedLanguage == 1)
					{
						CautionTextForUserGO.GetComponent<Text>().text = "inactive user :(";
					}
					if (SelectedLanguage == 2)
					{
						CautionTextForUserGO.GetComponent<Text>().text = "inactiva usuario :(";
					}
				}
				i++;
			}
		}
		else
		{
			CautionTextForUserGO.SetActive(true);
			if (SelectedLanguage == 0)
			{
				PlayerPointsMenuText.text = "Pontos: ...";
				PlayerAccuracyMenuText.text = "Precisao: ...";
				PlayerRoundsText.text = "Partidas: ...";
				PlayerWinsText.text = "Vitorias: ...";
				CautionTextForUserGO.GetComponent<Text>().text = "Server sem resposta :(";
			}
			if (SelectedLanguage == 1)
			{
				PlayerPointsMenuText.text = "Points: ...";
				PlayerAccuracyMenuText.text = "Accuracy: ...";
				PlayerRoundsText.text = "Rounds: ...";
				PlayerWinsText.text = "wins: ...";
				CautionTextForUserGO.GetComponent<Text>().text = "Server down :(";
			}
			if (SelectedLanguage == 2)
			{
				PlayerPointsMenuText.text = "Puntos: ...";
				PlayerAccuracyMenuText.text = "Exactitud: ...";
				PlayerRoundsText.text = "Juegos: ...";
				PlayerWinsText.text = "Triunfos: ...";
				CautionTextForUserGO.GetComponent<Text>().text = "servidor sin respuesta :(";
			}
			// A failed request keeps the player from sending points and level and zeroes the kits
			// and the activation state.
			returnWWWmsg = w.error;
			DontSendPointsAndLevel = true;
			SpecialKit1 = 0;
			SpecialKit2 = 0;
			SpecialKit3 = 0;
			UserActivated = 0;
		}
		// The position request runs whether or not the status request succeeded.
		yield return new WaitForSeconds(0.1f);
		WWWForm returnmyposition = new WWWForm();
		returnmyposition.AddField("SelectedGame", "BB");
		WWW w2 = new WWW("http://games-server.example/AllGames/returnmyposition.php", returnmyposition);
		yield return w2;
		if (w2.error == null)
		{
			PlayerPos = w2.text.Split(","[0]);
			// The reply is taken as usernames in rank order, and the match is case-insensitive.
			// For "ana,bob,carl" and a saved name "Bob", j is 1, so Pos 2 is shown with the points
			// from the first request.
			for (int j = 0; j < PlayerPos.Length; j++)
			{
				if (PlayerPos[j].ToLower() == PlayerPrefs.GetString("PlayerUsername").ToString().ToLower())
				{
					if (SelectedLanguage == 0)
					{
						PlayerPointsMenuText.text = "Sua classificacao Pontos: " + PlayerPoints.ToString("n0") + " Pos: " + (j + 1);
					}
					if (SelectedLanguage == 1)
					{
						PlayerPointsMenuText.text = "Your rating Points: " + PlayerPoints.ToString("n0") + " Pos: " + (j + 1);
					}
					if (SelectedLanguage == 2)
					{
						PlayerPointsMenuText.text = "Su clasificacion Puntos: " + PlayerPoints.ToString("n0") + " Cla: " + (j + 1);
					}
				}
			}
		}
		else
		{
			returnWWWmsg = w2.error;
		}
	}

	/// <summary>
	/// Shows the mismatch warning only when both password fields are non-empty and differ, and
	/// restores the normal prompt when they match. It does nothing while either field is empty.
	/// </summary>
	public virtual void CheckPasswordAndConfirmPassword()
	{
		if (SenhaField.text.Length > 0 && RepetirSenhaField.text.Length > 0 && SenhaField.text != RepetirSenhaField.text)
		{
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "campos Senha e C.Senha nao correspondem";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Password and C.Password fields do not match";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "Los campos de contrasena y C. la contrasena no coinciden";
			}
		}
		if (SenhaField.text.Length > 0 && RepetirSenhaField.text.Length > 0 && SenhaField.text == RepetirSenhaField.text)
		{
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Preencha seus dados para continuar";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Fill in your details to continue";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "Rellene sus datos para continuar";
			}
		}
	}

	/// <summary>
	/// After a 0.2-second wait, empties every registration field, including the activation code.
	/// </summary>
	public virtual IEnumerator BlockSpace()
	{
		yield return new WaitForSeconds(0.2f);
		NomeDeUsuarioField.text = string.Empty;
		SenhaField.text = string.Empty;
		RepetirSenhaField.text = string.Empty;
		EmailField.text = string.Empty;
		TypeCodeField.text = string.Empty;
	}

	/// <summary>
	/// Runs every frame. In the loading scene it enables each form's OK button only while its
	/// inputs are valid, starts the activation-code check, copies the login fields into the values
	/// CallLoginUser sends, and strips disallowed characters. In BattleBash it animates the ranking
	/// box and applies the sort and row-count settings. In any scene it resizes the ranking texts.
	/// </summary>
	public virtual void Update()
	{
		if (Application.loadedLevelName == "LoadingScreen")
		{
			if (Application.loadedLevelName == "LoadingScreen" && GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter && Input.GetKey(KeyCode.Escape))
			{
				Application.Quit();
			}
			// The registration, code and recovery checks run unless the user both auto-logs in and
			// is already active.
			if (AutoLogin == 0 || UserActivated == 0)
			{
				NomeDeUsuario = NomeDeUsuarioField.text;
				Senha = SenhaField.text;
				RepetirSenha = RepetirSenhaField.text;
				Email = EmailField.text;
				// Registration needs a name and password of at least four characters each, a
				// matching confirmation, and an email containing both "@" and ".".
				if (NomeDeUsuario.Length > 3 && Senha.Length > 3 && Senha == RepetirSenha && Email.Contains("@") && Email.Contains("."))
				{
					OkButtonCreateUserGO.SetActive(true);
				}
				else
				{
					OkButtonCreateUserGO.SetActive(false);
				}
				// A full 10-character code starts one server check; CheckActivationCodeOneTime
				// stops the next frames from starting more.
				if (TypeCodeField.text.Length == 10 && !CheckActivationCodeOneTime)
				{
					ReturnCodeText.text = "Verificando codigo...";
					CheckActivationCodeOneTime = true;
					StartCoroutine(CheckActivationCode());
				}
				if (TypeCodeField.text == "testar" && SelectedLanguage == 0 || (TypeCodeField.text == "test" && SelectedLanguage == 1 || TypeCodeField.text == "prueba" && SelectedLanguage == 2))
				{
					UserActivated = 2;
				}
				// The recovery button needs 10 characters in the code stage, an "@" in the email
				// stage or before any stage is chosen, and at least 4 characters for a new
				// password.
				if (TypeCode)
				{
					if (RecoveryField.text.Length < 10)
					{
						OkButtonForgetPassword.SetActive(false);
					}
					else
					{
						OkButtonForgetPassword.SetActive(true);
					}
				}
				if (TypeEmail)
				{
					if (RecoveryField.text.Contains("@"))
					{
						OkButtonForgetPassword.SetActive(true);
					}
					else
					{
						OkButtonForgetPassword.SetActive(false);
					}
				}
				if (!TypeEmail && !TypeCode && !TypeNewPassword)
				{
					if (RecoveryField.text.Contains("@"))
					{
						OkButtonForgetPassword.SetActive(true);
					}
					else
					{
						OkButtonForgetPassword.SetActive(false);
					}
				}
				if (TypeNewPassword)
				{
					if (RecoveryField.text.Length < 4)
					{
						OkButtonForgetPassword.SetActive(false);
					}
					else
					{
						OkButtonForgetPassword.SetActive(true);
					}
				}
			}
			// When the create-user panel is not centered, the login fields overwrite NomeDeUsuario
			// and Senha, which the lines below copy into the login values. This order lets one
			// pair of fields serve both forms.
			if (NomeDeUsuarioLoginField.text.Length > 3 && SenhaLoginField.text.Length > 3 && !ConnectionFailed)
			{
				OkButtonLoginUserGO.SetActive(true);
				if (!GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter)
				{
					NomeDeUsuario = NomeDeUsuarioLoginField.text;
					Senha = SenhaLoginField.text;
				}
			}
			else
			{
				OkButtonLoginUserGO.SetActive(false);
			}
			NomeDeUsuarioLogin = NomeDeUsuario;
			SenhaLogin = Senha;
			// Removes every character that is not a word character, ".", "_", "@", "#" or "!", so
			// spaces and punctuation vanish as they are typed. The email field is not filtered.
			NomeDeUsuarioField.text = Regex.Replace(NomeDeUsuarioField.text, "[^\\w\\._@#!1234567890]", string.Empty);
			SenhaField.text = Regex.Replace(SenhaField.text, "[^\\w\\._@#!1234567890]", string.Empty);
			RepetirSenhaField.text = Regex.Replace(RepetirSenhaField.text, "[^\\w\\._@#!1234567890]", string.Empty);
			NomeDeUsuarioLoginField.text = Regex.Replace(NomeDeUsuarioLoginField.text, "[^\\w\\._@#!1234567890]", string.Empty);
			SenhaLoginField.text = Regex.Replace(SenhaLoginField.text, "[^\\w\\._@#!1234567890]", string.Empty);
		}
		if (Application.loadedLevelName == "BattleBash" && !LoadingScreenAndMyName.enterWithoutCadastro)
		{
			if (ShowRankingBoxIn)
			{
				// Scales x and y by 5 × fixedDeltaTime per frame; with a fixed step of 0.02 s that
				// is 0.1 a frame, so opening or closing takes about ten frames. The flag clears
				// once the limit is passed.
				if (ShowRankingGO.transform.localScale.x < 1f && ShowRankingGO.transform.localScale.y < 1f)
				{
					Vector3 growScale = ShowRankingGO.transform.localScale;
					growScale.x += 5f * Time.fixedDeltaTime;
					growScale.y += 5f * Time.fixedDeltaTime;
					ShowRankingGO.transform.localScale = growScale;
				}
				else
				{
					ShowRankingBoxIn = false;
				}
			}
			if (ShowRankingBoxOut)
			{
				if (ShowRankingGO.transform.localScale.x > 0f && ShowRankingGO.transform.localScale.y > 0f)
				{
					Vector3 shrinkScale = ShowRankingGO.transform.localScale;
					shrinkScale.x -= 5f * Time.fixedDeltaTime;
					shrinkScale.y -= 5f * Time.fixedDeltaTime;
					ShowRankingGO.transform.localScale = shrinkScale;
				}
				else
				{
					ShowRankingBoxOut = false;
				}
			}
			if (ShortByTimeToggle.isOn)
			{
				ShotBy = "AccuracyBB";
			}
			if (ShortByPointsToggle.isOn)
			{
				ShotBy = "pointsBB";
			}
			if (ShortByWinsToggle.isOn)
			{
				ShotBy = "winsBB";
			}
			MaxResultsText.text = MaxResults.ToString();
			// The clamp runs after the text is written, so the label shows the value from before
			// this frame's clamp.
			if (MaxResults <= 7)
			{
				MaxResults = 7;
			}
			if (MaxResults >= 15)
			{
				MaxResults = 15;
			}
		}
		// Every object tagged "RankingTexts" gets a font size 20 below the slider value, for
		// example 40 gives 20. This assumes RankingTextSizeSlider is assigned in every scene where
		// such objects exist.
		if (GameObject.FindGameObjectWithTag("RankingTexts"))
		{
			RankintTexts = GameObject.FindGameObjectsWithTag("RankingTexts");
			for (int index = 0; index < RankintTexts.Length; index++)
			{
				RankintTexts[index].GetComponent<Text>().fontSize = (int)(RankingTextSizeSlider.value - 20f);
			}
		}
	}

	/// <summary>
	/// Steps by one up to 50, but BattleBash's Update pulls the value back to at most 15 on the
	/// next frame.
	/// </summary>
	public virtual void IncreaseMaxResults()
	{
		if (MaxResults < 50)
		{
			MaxResults++;
		}
	}

	public virtual void DecreaseMaxResults()
	{
		if (MaxResults > 7)
		{
			MaxResults--;
		}
	}

	/// <summary>
	/// Opens the ranking only if no object named "Ranking" exists. It hides the scene camera, the
	/// movie object and the listed UI elements so the ranking box stands alone.
	/// </summary>
	public virtual void ShowRanking()
	{
		if (!CallShowRankingOneTime)
		{
			CallShowRankingOneTime = true;
			// When an object named "Ranking" is found, the guard stays set until HideRanking2
			// clears it.
			if (!GameObject.Find("Ranking"))
			{
				cameraGO.GetComponent<Camera>().enabled = false;
				myMovies.SetActive(false);
				for (int textIndex = 0; textIndex < UITextsNoRanking.Length; textIndex++)
				{
					UITextsNoRanking[textIndex].enabled = false;
				}
				for (int imageIndex = 0; imageIndex < RawImageNoRanking.Length; imageIndex++)
				{
					RawImageNoRanking[imageIndex].enabled = false;
				}
				StartCoroutine(ShowRanking2());
			}
		}
	}

	/// <summary>
	/// Starts the grow animation and the ranking request together, and allows another open after
	/// one second.
	/// </summary>
	public virtual IEnumerator ShowRanking2()
	{
		ShowRankingBoxIn = true;
		ShowRankingGO.SetActive(true);
		StartCoroutine(ReturnRanking());
		yield return new WaitForSeconds(1f);
		CallShowRankingOneTime = false;
	}

	public virtual void HideRanking()
	{
		if (!CallCloseRankingOneTime)
		{
			CallCloseRankingOneTime = true;
			StartCoroutine(HideRanking2());
		}
	}

	/// <summary>
	/// Restores the scene view at once and starts the shrink. It then destroys the row objects
	/// tagged "RankingPlayersDad" and resets the group height to one row of 50, so the next open
	/// starts empty. It deactivates the box once the shrink has had time, and only then clears both
	/// guards.
	/// </summary>
	public virtual IEnumerator HideRanking2()
	{
		ShowRankingBoxOut = true;
		cameraGO.GetComponent<Camera>().enabled = true;
		myMovies.SetActive(true);
		for (int textIndex = 0; textIndex < UITextsNoRanking.Length; textIndex++)
		{
			UITextsNoRanking[textIndex].enabled = true;
		}
		for (int imageIndex = 0; imageIndex < RawImageNoRanking.Length; imageIndex++)
		{
			RawImageNoRanking[imageIndex].enabled = true;
		}
		yield return new WaitForSeconds(0.01f);
		RankintTextsDad = GameObject.FindGameObjectsWithTag("RankingPlayersDad");
		for (int rowIndex = 0; rowIndex < RankintTextsDad.Length; rowIndex++)
		{
			UnityEngine.Object.Destroy(RankintTextsDad[rowIndex]);
		}
		Vector2 groupSize = RankingGroup.sizeDelta;
		groupSize.y = 50f;
		RankingGroup.sizeDelta = groupSize;
		// The text size chosen on the slider is saved here, and Start reads it back on the next
		// BattleBash load.
		PlayerPrefs.SetFloat("RankingTextSizeSliderConfig", RankingTextSizeSlider.value);
		yield return new WaitForSeconds(0.9f);
		ShowRankingGO.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		CallCloseRankingOneTime = false;
		CallShowRankingOneTime = false;
	}

	/// <summary>
	/// Requests the ranking sorted by ShotBy and builds one row object per player. It waits until
	/// the box has fully grown before adding rows. The back button stays hidden until the request
	/// ends, whether it succeeds or fails.
	/// </summary>
	public virtual IEnumerator ReturnRanking()
	{
		WWWForm form = new WWWForm();
		form.AddField("SelectedOrder", ShotBy);
		form.AddField("SelectedGame", "BB");
		WWW w = new WWW("http://games-server.example/AllGames/returnranking.php", form);
		VoltarRankingButtonGO.SetActive(false);
		if (SelectedLanguage == 0)
		{
			RankingUIText.text = "Atualizando...";
		}
		if (SelectedLanguage == 1)
		{
			RankingUIText.text = "Updating...";
		}
		if (SelectedLanguage == 2)
		{
			RankingUIText.text = "Actualizando...";
		}
		// A fixed one-second pause comes before waiting on the request.
		yield return new WaitForSeconds(1f);
		yield return w;
		if (w.error == null)
		{
			RankingText = w.text.Split(","[0]);
			while (ShowRankingGO.transform.localScale.x < 1f)
			{
				yield return null;
			}
			int i = 0;
			// Rows are limited both by complete five-field groups and by MaxResults. A 23-field
			// reply gives 4 full rows, so 4 rows are built even if MaxResults is 7.
			while (i < RankingText.Length / 5 && i < MaxResults)
			{
				int rowStart = i * 5;
				GameObject atualRankingPlayers = (GameObject)UnityEngine.Object.Instantiate(rankingPlayers, transform.position, transform.rotation);
				atualRankingPlayers.transform.parent = RankingGroupTrans;
				atualRankingPlayers.transform.localScale = new Vector3(1f, 1f, 1f);
				GameObject PosGO = atualRankingPlayers.transform.Find("Pos").gameObject;
				PosGO.GetComponent<Text>().text = (i + 1).ToString();
				GameObject NameGO = atualRankingPlayers.transform.Find("Name").gameObject;
				NameGO.GetComponent<Text>().text = RankingText[rowStart];
				GameObject PointsGO = atualRankingPlayers.transform.Find("Points").gameObject;
				int CurrentPlayerPoints = int.Parse(RankingText[rowStart + 1]);
				PointsGO.GetComponent<Text>().text = CurrentPlayerPoints.ToString("n0");
				// Parsed with the invariant culture, so a decimal point in the reply works on any
				// device locale. Values above 0 show two decimals, and 0 shows as a whole number.
				float RankingPorcentagem = float.Parse(RankingText[rowStart + 2], CultureInfo.InvariantCulture);
				GameObject AccuracyGO = atualRankingPlayers.transform.Find("BestTime").gameObject;
				if (RankingPorcentagem > 0f)
				{
					AccuracyGO.GetComponent<Text>().text = RankingPorcentagem.ToString("n2");
				}
				else
				{
					AccuracyGO.GetComponent<Text>().text = RankingPorcentagem.ToString("n0");
				}
				GameObject RoundsGO = atualRankingPlayers.transform.Find("Partidas").gameObject;
				RoundsGO.GetComponent<Text>().text = RankingText[rowStart + 3];
				GameObject WinsGO = atualRankingPlayers.transform.Find("Vitorias").gameObject;
				WinsGO.GetComponent<Text>().text = RankingText[rowStart + 4];
				// The player's own row, matched case-insensitively against the saved PlayerName,
				// gets a gold text color and a half-transparent gold outline on every cell.
				if (NameGO.GetComponent<Text>().text.ToLower() == PlayerPrefs.GetString("PlayerName").ToLower())
				{
					Color highlightColor = new Color(0.99f, 0.83f, 0.34f);
					Color highlightOutlineColor = new Color(0.99f, 0.83f, 0.34f, 0.5f);
					GameObject[] rowCells = { PosGO, NameGO, PointsGO, AccuracyGO, RoundsGO, WinsGO };
					for (int cellIndex = 0; cellIndex < rowCells.Length; cellIndex++)
					{
						rowCells[cellIndex].GetComponent<Text>().color = highlightColor;
						rowCells[cellIndex].GetComponent<Outline>().effectColor = highlightOutlineColor;
					}
				}
				// Each row grows the group by 50 after a 0.3-second pause, and the loop ends by
				// taking 50 back. With 4 rows the height goes from 50 to 250 and ends at 200.
				yield return new WaitForSeconds(0.3f);
				Vector2 grownSize = RankingGroup.sizeDelta;
				grownSize.y += 50f;
				RankingGroup.sizeDelta = grownSize;
				i++;
			}
			Vector2 finalSize = RankingGroup.sizeDelta;
			finalSize.y -= 50f;
			RankingGroup.sizeDelta = finalSize;
			if (SelectedLanguage == 0)
			{
				RankingUIText.text = "Ranking";
			}
			if (SelectedLanguage == 1)
			{
				RankingUIText.text = "Ranking";
			}
			if (SelectedLanguage == 2)
			{
				RankingUIText.text = "La clasificacion";
			}
			VoltarRankingButtonGO.SetActive(true);
		}
		else
		{
			returnWWWmsg = "ERROR: " + w.error + "\n";
			VoltarRankingButtonGO.SetActive(true);
		}
	}

	/// <summary>
	/// Posts the entered username and email to check that neither is taken, then hands the request
	/// to CheckUserDataBase. The guard blocks repeat taps until that coroutine clears it.
	/// </summary>
	public virtual void CallCheckUserDataBase()
	{
		if (!CallRegisterUserOneTime)
		{
			CallRegisterUserOneTime = true;
			WWWForm form = new WWWForm();
			form.AddField("DigitedUsernameInGame", NomeDeUsuario);
			form.AddField("DigitedEmailInGame", Email);
			form.AddField("DigitedLastVersionInGame", "NewGame");
			WWW w = new WWW("http://games-server.example/AllGames/checkuserexist.php", form);
			StartCoroutine(CheckUserDataBase(w));
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Verificando dados...";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Checking data...";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "Comprobacion de datos...";
			}
		}
	}

	/// <summary>
	/// Ten-second watchdog for the account requests. If no reply has arrived, it shows the failure
	/// on both forms, sets ConnectionFailed, and after two seconds moves the menu out of the
	/// account panels and into the game.
	/// </summary>
	public virtual IEnumerator TimeOut()
	{
		yield return new WaitForSeconds(10f);
		if (!responseOfServerOk)
		{
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Nao foi possivel comunicar com o servidor";
				MsgforUserLoginUserText.text = "Nao foi possivel comunicar com o servidor";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Could not communicate with the server";
				MsgforUserLoginUserText.text = "Could not communicate with the server";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "No podia comunicarse con el servidor";
				MsgforUserLoginUserText.text = "No podia comunicarse con el servidor";
			}
			ConnectionFailed = true;
			yield return new WaitForSeconds(2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().GOForGame = true;
		}
	}

	/// <summary>
	/// Handles the availability reply. A taken name or email lets the user retry. Otherwise
	/// registration goes ahead only if a 10-character activation code is already in PlayerPrefs;
	/// without one, every pref is deleted and the app quits after one second.
	/// </summary>
	public virtual IEnumerator CheckUserDataBase(WWW w)
	{
		StartCoroutine(TimeOut());
		yield return w;
		if (w.error == null)
		{
			responseOfServerOk = true;
			returnWWWmsg = w.text;
			if (returnWWWmsg.Contains("usuario ja existe"))
			{
				if (SelectedLanguage == 0)
				{
					MsgforUserCreateUserText.text = "Usuario ou email ja estao sendo utilizados";
				}
				if (SelectedLanguage == 1)
				{
					MsgforUserCreateUserText.text = "User or email are already being used";
				}
				if (SelectedLanguage == 2)
				{
					MsgforUserCreateUserText.text = "Ya se estan utilizando de usuario o correo electronico";
				}
				CallRegisterUserOneTime = false;
			}
			else if (PlayerPrefs.GetString("ActivationCode").Length == 10)
			{
				if (SelectedLanguage == 0)
				{
					MsgforUserCreateUserText.text = "Registrando seu usuario";
				}
				if (SelectedLanguage == 1)
				{
					MsgforUserCreateUserText.text = "Registering your User";
				}
				if (SelectedLanguage == 2)
				{
					MsgforUserCreateUserText.text = "El registro de su usuario";
				}
				WWWForm form = new WWWForm();
				form.AddField("DigitedUsernameInGame", NomeDeUsuario);
				form.AddField("DigitedPasswordInGame", Senha);
				form.AddField("DigitedEmailInGame", Email);
				// The account timestamp comes from the device clock, formatted day/month/year with
				// 24-hour time.
				form.AddField("DigitedAccountDataInGame", DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
				form.AddField("DigitedActivationCodeInGame", PlayerPrefs.GetString("ActivationCode"));
				WWW wRegister = new WWW("http://games-server.example/AllGames/addnewuser.php", form);
				StartCoroutine(AddNewUserDataBase(wRegister));
			}
			else
			{
				if (SelectedLanguage == 0)
				{
					MsgforUserCreateUserText.text = "Erro ao registrar, reinicie o jogo";
				}
				if (SelectedLanguage == 1)
				{
					MsgforUserCreateUserText.text = "Error registering, restart game";
				}
				if (SelectedLanguage == 2)
				{
					MsgforUserCreateUserText.text = "Error al registrar reiniciar el juego";
				}
				PlayerPrefs.DeleteAll();
				yield return new WaitForSeconds(1f);
				Application.Quit();
			}
		}
		else
		{
			returnWWWmsg = returnWWWmsg + "ERROR: " + w.error + "\n";
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Nao foi possivel comunicar com o servidor";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Could not communicate with the server";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "No podia comunicarse con el servidor";
			}
			ConnectionFailed = true;
			yield return new WaitForSeconds(2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().GOForGame = true;
		}
	}

	/// <summary>
	/// After a successful registration it saves the credentials, prefills the login form and shows
	/// the email panel. It then polls every four seconds until an object named "SendJavaScriptGO"
	/// exists, and only then moves on to the login panel.
	/// </summary>
	public virtual IEnumerator AddNewUserDataBase(WWW wRegister)
	{
		StartCoroutine(TimeOut());
		yield return wRegister;
		if (wRegister.error == null)
		{
			responseOfServerOk = true;
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Usuario Registrado com sucesso";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "User successfully Joined";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "Usuario Registrado con exito";
			}
			// The OK button is moved far below the view rather than deactivated, because Update
			// sets its active state again every frame.
			Vector3 buttonPosition = OkButtonCreateUserGO.transform.position;
			buttonPosition.y = -1000f;
			OkButtonCreateUserGO.transform.position = buttonPosition;
			if (SelectedLanguage == 0)
			{
				MsgforUserLoginUserText.text = "Preencha seus dados para continuar";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserLoginUserText.text = "Fill in your details to continue";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserLoginUserText.text = "Rellene sus datos para continuar";
			}
			PlayerPrefs.SetString("PlayerUsername", NomeDeUsuario);
			PlayerPrefs.SetString("PlayerName", NomeDeUsuario);
			PlayerPrefs.SetString("PlayerPass", Senha);
			PlayerPrefs.SetString("PlayerEmail", Email);
			NomeDeUsuarioLoginField.text = NomeDeUsuario;
			SenhaLoginField.text = Senha;
			yield return new WaitForSeconds(2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().SendEmailGOCenter = true;
			EmailSendGO.SetActive(true);
			while (!GameObject.Find("SendJavaScriptGO"))
			{
				yield return new WaitForSeconds(4f);
			}
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().SendEmailGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = true;
		}
		else
		{
			returnWWWmsg = returnWWWmsg + "ERROR: " + wRegister.error + "\n";
			if (SelectedLanguage == 0)
			{
				MsgforUserCreateUserText.text = "Nao foi possivel comunicar com o servidor";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserCreateUserText.text = "Could not communicate with the server";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserCreateUserText.text = "No podia comunicarse con el servidor";
			}
			ConnectionFailed = true;
			yield return new WaitForSeconds(2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().GOForGame = true;
		}
	}

	/// <summary>
	/// Posts NomeDeUsuarioLogin and SenhaLogin, which Update keeps in step with the login fields,
	/// and hands the request to LoginUser. The guard is cleared only on invalid credentials.
	/// </summary>
	public virtual void CallLoginUser()
	{
		if (!CallLoginUserOneTime)
		{
			CallLoginUserOneTime = true;
			WWWForm form = new WWWForm();
			form.AddField("DigitedUsernameInGame", NomeDeUsuarioLogin);
			form.AddField("DigitedPasswordInGame", SenhaLogin);
			WWW w = new WWW("http://games-server.example/AllGames/loginuser.php", form);
			StartCoroutine(LoginUser(w));
			if (SelectedLanguage == 0)
			{
				MsgforUserLoginUserText.text = "Tentando entrar na conta...";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserLoginUserText.text = "Trying to get into the account...";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserLoginUserText.text = "Tratando de entrar en la cuenta...";
			}
		}
	}

	/// <summary>
	/// Handles the login reply. A reply containing the invalid-credentials marker ends it and
	/// allows a retry. Any other reply counts as success: it saves the credentials, checks
	/// activation, waits until UserActivated is non-zero, then sets auto-login and enters the game.
	/// </summary>
	public virtual IEnumerator LoginUser(WWW w)
	{
		StartCoroutine(TimeOut());
		yield return w;
		if (w.error == null)
		{
			responseOfServerOk = true;
			returnWWWmsg = w.text;
			if (returnWWWmsg.Contains("Username ou password invalido"))
			{
				if (SelectedLanguage == 0)
				{
					MsgforUserLoginUserText.text = "Usuario ou senha invalidos";
				}
				if (SelectedLanguage == 1)
				{
					MsgforUserLoginUserText.text = "Username or password is invalid";
				}
				if (SelectedLanguage == 2)
				{
					MsgforUserLoginUserText.text = "Usuario o contrasena no valido";
				}
				CallLoginUserOneTime = false;
				yield break;
			}
			if (SelectedLanguage == 0)
			{
				MsgforUserLoginUserText.text = "Logado com sucesso :)";
			}
			if (SelectedLanguage == 1)
			{
				MsgforUserLoginUserText.text = "Logged in successfully :)";
			}
			if (SelectedLanguage == 2)
			{
				MsgforUserLoginUserText.text = "Conectado con exito :)";
			}
			Vector3 buttonPosition = OkButtonLoginUserGO.transform.position;
			buttonPosition.y = -1000f;
			OkButtonLoginUserGO.transform.position = buttonPosition;
			PlayerPrefs.SetString("PlayerUsername", NomeDeUsuario);
			PlayerPrefs.SetString("PlayerName", NomeDeUsuario);
			PlayerPrefs.SetString("PlayerPass", Senha);
			LoginSucefull = true;
			yield return new WaitForSeconds(2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
			StartCoroutine(CheckUserActivationStatus());
			// Ends only once UserActivated turns non-zero, which the status check or a later code
			// entry must cause.
			while (UserActivated == 0)
			{
				yield return null;
			}
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().TypeCodeGOCenter = false;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().GOForGame = true;
			AutoLogin = 1;
			PlayerPrefs.SetInt("AutoLogin", AutoLogin);
			yield break;
		}
		if (SelectedLanguage == 0)
		{
			MsgforUserLoginUserText.text = "Nao foi possivel comunicar com o servidor";
		}
		if (SelectedLanguage == 1)
		{
			MsgforUserLoginUserText.text = "Could not communicate with the server";
		}
		if (SelectedLanguage == 2)
		{
			MsgforUserLoginUserText.text = "No podia comunicarse con el servidor";
		}
		returnWWWmsg = returnWWWmsg + "ERROR: " + w.error + "\n";
		ConnectionFailed = true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CadastrarGOCenter = false;
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().CreateUserGOCenter = false;
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().GOForGame = true;
	}

	/// <summary>
	/// Shows the email warning panel only once, because the guard is never cleared.
	/// </summary>
	public virtual void CallEmalMsgWarninig()
	{
		if (!CallEmailWarninigOneTime)
		{
			CallEmailWarninigOneTime = true;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().EmailWarningGOCenter = true;
		}
	}

	public virtual void CloseEmalMsgWarninig()
	{
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().EmailWarningGOCenter = false;
	}

	/// <summary>
	/// Asks the server for the activation state. A reply of exactly "1" marks the user active and
	/// saves that. Any other reply opens the code-entry panel. A network error sets UserActivated
	/// to 1 without saving it, which lets LoginUser continue.
	/// </summary>
	public virtual IEnumerator CheckUserActivationStatus()
	{
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame", NomeDeUsuario);
		form.AddField("DigitedPasswordInGame", Senha);
		WWW wCheckUserActive = new WWW("http://games-server.example/AllGames/CheckUserActive.php", form);
		yield return wCheckUserActive;
		if (wCheckUserActive.error == null)
		{
			if (wCheckUserActive.text == "1")
			{
				UserActivated = 1;
				PlayerPrefs.SetInt("jknn1kn23n974jfkjkuoi93u8hu", UserActivated);
			}
			else
			{
				GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().TypeCodeGOCenter = true;
			}
		}
		else
		{
			UserActivated = 1;
		}
	}

	/// <summary>
	/// Started from Update when 10 characters are in the code field. It posts the saved credentials
	/// and code, then compares the typed code, lowercased, with the reply text exactly. On a match
	/// it activates the user; otherwise it clears the field and the guard so a new code can be
	/// typed.
	/// </summary>
	public virtual IEnumerator CheckActivationCode()
	{
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame", PlayerPrefs.GetString("PlayerUsername"));
		form.AddField("DigitedPasswordInGame", PlayerPrefs.GetString("PlayerPass"));
		form.AddField("DigitedActivationCodeInGame", PlayerPrefs.GetString("ActivationCode"));
		WWW wCheckCodeActivation = new WWW("http://games-server.example/AllGames/CheckActivationCode.php", form);
		yield return wCheckCodeActivation;
		if (wCheckCodeActivation.error == null)
		{
			if (TypeCodeField.text.ToLower() == wCheckCodeActivation.text)
			{
				if (SelectedLanguage == 0)
				{
					ReturnCodeText.text = "Usuario Ativado";
				}
				if (SelectedLanguage == 1)
				{
					ReturnCodeText.text = "User Enabled";
				}
				if (SelectedLanguage == 2)
				{
					ReturnCodeText.text = "Activado por usuario";
				}
				StartCoroutine(ActiveUser());
			}
			else
			{
				if (SelectedLanguage == 0)
				{
					ReturnCodeText.text = "Codigo invalido";
				}
				if (SelectedLanguage == 1)
				{
					ReturnCodeText.text = "Invalid code";
				}
				if (SelectedLanguage == 2)
				{
					ReturnCodeText.text = "codigo no valido";
				}
				TypeCodeField.text = string.Empty;
				CheckActivationCodeOneTime = false;
			}
		}
		else
		{
			FailedActiveUser();
			TypeCodeField.text = string.Empty;
			CheckActivationCodeOneTime = false;
		}
	}

	/// <summary>
	/// Posts the active status for the current credentials, then after one second marks the user
	/// active and saves that under the same key Start reads.
	/// </summary>
	public virtual IEnumerator ActiveUser()
	{
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame", NomeDeUsuario);
		form.AddField("DigitedPasswordInGame", Senha);
		form.AddField("StatusUserInGame", "1");
		WWW wActiveUser = new WWW("http://games-server.example/AllGames/ActiveUser.php", form);
		yield return new WaitForSeconds(1f);
		UserActivated = 1;
		PlayerPrefs.SetInt("jknn1kn23n974jfkjkuoi93u8hu", UserActivated);
	}

	/// <summary>
	/// Shows the verification failure text and sets UserActivated to 1 without saving it.
	/// </summary>
	public virtual void FailedActiveUser()
	{
		if (SelectedLanguage == 0)
		{
			ReturnCodeText.text = "Falha ao verificar";
		}
		if (SelectedLanguage == 1)
		{
			ReturnCodeText.text = "Failed to verify";
		}
		if (SelectedLanguage == 2)
		{
			ReturnCodeText.text = "No se ha podido comprobar";
		}
		UserActivated = 1;
	}

	/// <summary>
	/// Swaps the login panel for the password-recovery panel.
	/// </summary>
	public virtual void ForgetPassword()
	{
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = false;
		GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().ForgetPasswordGOCenter = true;
	}

	/// <summary>
	/// Starts the recovery stage that the flags select. With no flag set it begins at the email
	/// stage. The guard blocks repeat taps until the stage clears it.
	/// </summary>
	public virtual void CallResetPassword()
	{
		if (!SendCallResetOneTime)
		{
			SendCallResetOneTime = true;
			if (!TypeEmail && !TypeCode && !TypeNewPassword)
			{
				TypeEmail = true;
			}
			StartCoroutine(ResetPassword());
		}
	}

	/// <summary>
	/// Runs one recovery stage per call. The email stage asks the server for the stored code and
	/// username. The code stage compares the typed code with the saved code on the device, without
	/// a request. The new-password stage posts the new password for the saved email. A stage that
	/// passes switches the flags, the field type and the character limit for the next one.
	/// </summary>
	public virtual IEnumerator ResetPassword()
	{
		if (TypeEmail)
		{
			RecoveryField.contentType = InputField.ContentType.EmailAddress;
			if (SelectedLanguage == 0)
			{
				PrincipalTextForgetPassword.text = "Digite seu email cadastrado";
			}
			if (SelectedLanguage == 1)
			{
				PrincipalTextForgetPassword.text = "Enter your email address";
			}
			if (SelectedLanguage == 2)
			{
				PrincipalTextForgetPassword.text = "Introduzca su correo electronico";
			}
			WWWForm form = new WWWForm();
			form.AddField("DigitedEmailInGame", RecoveryField.text);
			WWW wCheckActivationCode = new WWW("http://games-server.example/AllGames/CheckActivationCodeForResetPassword.php", form);
			yield return wCheckActivationCode;
			if (wCheckActivationCode.error == null)
			{
				// For a known email the reply is "code,username"; both are saved together with the
				// email so the next two stages can use them.
				UserDataRecovered = wCheckActivationCode.text.Split(","[0]);
				if (UserDataRecovered[0] != "cadastro nao encontrado")
				{
					PlayerPrefs.SetString("ActivationCode", UserDataRecovered[0]);
					PlayerPrefs.SetString("PlayerUsername", UserDataRecovered[1]);
					PlayerPrefs.SetString("PlayerEmail", RecoveryField.text);
					SendEmailRecoveryGO.SetActive(true);
					// Waits, checking once a second, until an object named
					// "SendJavaScriptRecoveryGO" exists before asking for the code.
					while (!GameObject.Find("SendJavaScriptRecoveryGO"))
					{
						yield return new WaitForSeconds(1f);
					}
					if (SelectedLanguage == 0)
					{
						PrincipalTextForgetPassword.text = "Digite o codigo recebido no email";
					}
					if (SelectedLanguage == 1)
					{
						PrincipalTextForgetPassword.text = "Enter the code you received in the email";
					}
					if (SelectedLanguage == 2)
					{
						PrincipalTextForgetPassword.text = "Introduce el codigo recibido en el correo";
					}
					TypeEmail = false;
					TypeNewPassword = false;
					TypeCode = true;
					RecoveryField.characterLimit = 10;
					SendCallResetOneTime = false;
					RecoveryField.text = string.Empty;
				}
				else
				{
					if (SelectedLanguage == 0)
					{
						PrincipalTextForgetPassword.text = "cadastro nao encontrado";
					}
					if (SelectedLanguage == 1)
					{
						PrincipalTextForgetPassword.text = "Registration not found";
					}
					if (SelectedLanguage == 2)
					{
						PrincipalTextForgetPassword.text = "Registro no encontrado";
					}
					SendCallResetOneTime = false;
				}
			}
			else
			{
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Falha ao comunicar com o servidor";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Failed to communicate with server";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Error al comunicarse con el servidor";
				}
			}
			yield break;
		}
		if (TypeCode)
		{
			RecoveryField.contentType = InputField.ContentType.Standard;
			if (SelectedLanguage == 0)
			{
				PrincipalTextForgetPassword.text = "Digite o codigo recebido no email";
			}
			if (SelectedLanguage == 1)
			{
				PrincipalTextForgetPassword.text = "Enter the code you received in the email";
			}
			if (SelectedLanguage == 2)
			{
				PrincipalTextForgetPassword.text = "Introduce el código recibido en el correo";
			}
			// A code shorter than 10 characters is rejected after one second without any request.
			if (RecoveryField.text.Length < 10)
			{
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Verificando o codigo";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Checking the code";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Codigo de comprobacion";
				}
				yield return new WaitForSeconds(1f);
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Codigo invalido";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Invalid code";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Código no valido";
				}
				SendCallResetOneTime = false;
			}
			// A 10-character code equal to the saved one advances to the new-password stage, with
			// the field limited to 11 characters and masked.
			if (RecoveryField.text.Length == 10 && RecoveryField.text == PlayerPrefs.GetString("ActivationCode"))
			{
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Verificando o codigo";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Checking the code";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Codigo de comprobacion";
				}
				yield return new WaitForSeconds(1f);
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Digite a nova senha";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Enter the new password";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Introduzca la nueva contrasena";
				}
				TypeEmail = false;
				TypeNewPassword = true;
				TypeCode = false;
				RecoveryField.characterLimit = 11;
				RecoveryField.contentType = InputField.ContentType.Password;
				SendCallResetOneTime = false;
				RecoveryField.text = string.Empty;
			}
			if (RecoveryField.text.Length == 10 && RecoveryField.text != PlayerPrefs.GetString("ActivationCode"))
			{
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Verificando o codigo";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Checking the code";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Codigo de comprobacion";
				}
				yield return new WaitForSeconds(1f);
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Codigo invalido";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Invalid code";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Código no valido";
				}
				yield return new WaitForSeconds(2f);
				if (SelectedLanguage == 0)
				{
					PrincipalTextForgetPassword.text = "Digite o codigo recebido no email";
				}
				if (SelectedLanguage == 1)
				{
					PrincipalTextForgetPassword.text = "Enter the code you received in the email";
				}
				if (SelectedLanguage == 2)
				{
					PrincipalTextForgetPassword.text = "Introduce el código recibido en el correo";
				}
				SendCallResetOneTime = false;
			}
			yield break;
		}
		// The success text is shown once the request finishes; the reply is not read.
		if (TypeNewPassword)
		{
			WWWForm form2 = new WWWForm();
			form2.AddField("DigitedEmailInGame", PlayerPrefs.GetString("PlayerEmail"));
			form2.AddField("DigitedPasswordInGame", RecoveryField.text);
			WWW wUpdateNewPassword = new WWW("http://games-server.example/AllGames/UpdateNewPassword.php", form2);
			yield return wUpdateNewPassword;
			if (SelectedLanguage == 0)
			{
				PrincipalTextForgetPassword.text = "Senha alterada com sucesso";
			}
			if (SelectedLanguage == 1)
			{
				PrincipalTextForgetPassword.text = "Password changed successfully";
			}
			if (SelectedLanguage == 2)
			{
				PrincipalTextForgetPassword.text = "Contrasena cambiada con exito";
			}
			yield return new WaitForSeconds(1f);
			// Resets the field to email input with a 255-character limit, clears the login
			// password and returns to the login panel. The guard is released only after both
			// 0.2-second waits.
			RecoveryField.contentType = InputField.ContentType.EmailAddress;
			RecoveryField.characterLimit = 255;
			TypeEmail = false;
			TypeNewPassword = false;
			TypeCode = true;
			RecoveryField.text = string.Empty;
			SenhaLoginField.text = string.Empty;
			yield return new WaitForSeconds(0.2f);
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().LoginUserGOCenter = true;
			GameObject.Find("PrincipalMenu").GetComponent<LoadingScreenAndMyName>().ForgetPasswordGOCenter = false;
			yield return new WaitForSeconds(0.2f);
			SendCallResetOneTime = false;
			if (SelectedLanguage == 0)
			{
				PrincipalTextForgetPassword.text = "Digite o codigo recebido no email";
			}
			if (SelectedLanguage == 1)
			{
				PrincipalTextForgetPassword.text = "Enter the code you received in the email";
			}
			if (SelectedLanguage == 2)
			{
				PrincipalTextForgetPassword.text = "Introduce el código recibido en el correo";
			}
		}
	}

	/// <summary>
	/// Called from Start for an auto-login user who is not active. It stores the reply text as the
	/// activation code that CheckActivationCode later posts, and on a network error leaves the
	/// saved code unchanged.
	/// </summary>
	public virtual IEnumerator CheckActivationCodeForAutoLogin()
	{
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame", PlayerPrefs.GetString("PlayerUsername"));
		form.AddField("DigitedPasswordInGame", PlayerPrefs.GetString("PlayerPass"));
		WWW wCheckActivationCode = new WWW("http://games-server.example/AllGames/CheckActivationCodeForAutoLogin.php", form);
		yield return wCheckActivationCode;
		if (wCheckActivationCode.error == null)
		{
			PlayerPrefs.SetString("ActivationCode", wCheckActivationCode.text);
		}
	}
}
