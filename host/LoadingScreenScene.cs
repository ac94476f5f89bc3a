// Does Unity's part for scene LoadingScreen: builds the objects its scene file holds, with the game's own
// scripts on them, and wires their fields and buttons as the scene does.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class LoadingScreenScene
{
	/// <summary>
	/// The scene key Register gives to Build; the two other keys use only the loading half.
	/// </summary>
	public const string Name = "LoadingScreen";
	/// <summary>
	/// Far below the canvas, so a panel placed here starts out of sight: Program.In counts a panel
	/// as in only when its local position is within 5 of zero and its x scale is over 0.5.
	/// </summary>
	static readonly Vector3 Hidden = new Vector3(0, -2000, 0);

	public static void Register()
	{
		// Only LoadingScreen gets the login panels; LoadingScreenMP and ReturnMenuScreen run
		// Loading alone and drop the menu it returns.
		Engine.RegisterScene(Name, Build);
		Engine.RegisterScene("LoadingScreenMP", () => Loading());
		Engine.RegisterScene("ReturnMenuScreen", () => Loading());
	}

	/// <summary>
	/// SetParent with false keeps the new object's local position, rotation and scale as they are
	/// rather than its world ones; a null parent leaves it at the root. Components are added in the
	/// order given.
	/// </summary>
	public static GameObject Node(string name, Transform parent, params Type[] components)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent, false);
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}

	/// <summary>A label: TranslatedTexts writes it in the player's language when its name is one it knows.</summary>
	public static Text Label(string name, Transform parent, string text = "")
	{
		Text t = Node(name, parent, typeof(Text)).GetComponent<Text>();
		t.text = text;
		t.gameObject.AddComponent<TranslatedTexts>();
		return t;
	}

	/// <summary>
	/// A limit of 0 means no length limit for a Unity InputField. The placeholder is a child Label
	/// and is not set as the field's placeholder.
	/// </summary>
	static InputField Field(string name, string placeholder, Transform parent, InputField.ContentType type = InputField.ContentType.Standard, int limit = 0)
	{
		InputField f = Node(name, parent, typeof(InputField)).GetComponent<InputField>();
		f.contentType = type;
		f.characterLimit = limit;
		Label(placeholder, f.transform);
		return f;
	}

	/// <summary>
	/// With no label the button gets no child text, as the Facebook button does.
	/// </summary>
	public static GameObject ButtonNode(string name, Transform parent, Action onClick, string label = null)
	{
		GameObject go = Node(name, parent, typeof(Button));
		go.GetComponent<Button>().onClick.AddListener(onClick);
		if (label != null) Label(label, go.transform);
		return go;
	}

	static GameObject Panel(string name, Transform parent)
	{
		GameObject go = Node(name, parent, typeof(RectTransform));
		go.transform.localPosition = Hidden;
		return go;
	}

	/// <summary>The loading screens before and after an online match (LoadingScreenMP, ReturnMenuScreen): the
	/// logo and the three characters in one kit while LoadingScreenAndMyName loads the next scene.</summary>
	public static LoadingScreenAndMyName Loading()
	{
		Transform canvas = Node("Canvas", null, typeof(RectTransform), typeof(Canvas)).transform;
		GameObject eventSystem = Node("EventSystem", null);
		// Made inactive here and handed to the menu, and in Build also to the Database, as the
		// same object.
		eventSystem.SetActive(false);
		LoadingScreenAndMyName menu = Node("PrincipalMenu", null).AddComponent<LoadingScreenAndMyName>();
		menu.EventSystemGO = eventSystem;
		menu.ShowPosition = Vector3.zero;
		menu.HidePosition = Hidden;
		menu.EndLessRunnerLogoDefaultPosition = new Vector3(0, 300, 0);
		menu.EndLessRunnerLogoGO = Node("EndLessRunnerLogo", canvas);
		menu.MineDetectorGO = Node("MineDetector", null);
		menu.PlayerRotation = Node("Player", null).transform;
		// Three ninjas under Player, each with 22 textures named Kit0OlympicRace to
		// Kit21OlympicRace, set by reflection. If KitRandomLoadingScreen lacked one of those
		// public fields, GetField would return null and SetValue would throw.
		for (int i = 1; i <= 3; i++)
		{
			GameObject ninja = Node("Ninja" + i, menu.PlayerRotation, typeof(SkinnedMeshRenderer));
			KitRandomLoadingScreen kit = ninja.AddComponent<KitRandomLoadingScreen>();
			for (int k = 0; k <= 21; k++)
				typeof(KitRandomLoadingScreen).GetField("Kit" + k + "OlympicRace").SetValue(kit, new Texture { name = "Kit" + k + "OlympicRace" });
		}
		return menu;
	}

	public static void Build()
	{
		LoadingScreenAndMyName menu = Loading();
		// Finds the Canvas that Loading has just made, so Loading must run first.
		Transform canvas = GameObject.Find("Canvas").transform;
		GameObject database = Node("Database", null);
		Database db = database.AddComponent<Database>();
		database.AddComponent<CreateActivationCode>();
		menu.gameObject.AddComponent<LoginWithFacebook>();

		// Each panel is made at Hidden and stored on the menu, and its buttons and fields go under
		// it.
		Transform cadastrar = (menu.CadastrarGO = Panel("CadastrarPanel", canvas)).transform;
		ButtonNode("CadastrarButton", cadastrar, menu.CallCreateUser, "Cadastrar");
		ButtonNode("EntrarButton", cadastrar, menu.CallLoginUser, "Entrar");
		ButtonNode("EntrarWithoutUserButton", cadastrar, menu.TestWithoutAddUser, "EntrarWithoutUser");
		ButtonNode("FacebookButton", cadastrar, menu.CallTryLoginWithFacebook);

		Transform create = (menu.CreateUserPositionGO = Panel("CreateUserPanel", canvas)).transform;
		Label("PrincipalTextCreateUser", create);
		Label("Nome", create);
		Field("InputFieldName", "PlaceholderNome", create);
		Label("Senha", create);
		// Both password fields rerun the match check on every change, so a mismatch is caught
		// while the player types.
		Field("InputFieldSenha", "PlaceholderSenha", create, InputField.ContentType.Password).onValueChanged.AddListener(t => db.CheckPasswordAndConfirmPassword());
		Label("RepetirSenha", create);
		Field("InputFieldRepetirSenha", "PlaceholderRepetirSenha", create, InputField.ContentType.Password).onValueChanged.AddListener(t => db.CheckPasswordAndConfirmPassword());
		Label("Email", create);
		Field("InputFieldEmail", "PlaceholderEmail", create, InputField.ContentType.EmailAddress);
		Node("MsgforUserCreateUser", create, typeof(Text));
		// The check runs again before the database call, so the result is current even if neither
		// field changed.
		ButtonNode("OkButtonCreateUser", create, () => { db.CheckPasswordAndConfirmPassword(); db.CallCheckUserDataBase(); });
		ButtonNode("BackCreateUser", create, menu.BackCreateLoginMenu);

		Transform login = (menu.LoginUserPositionGO = Panel("LoginUserPanel", canvas)).transform;
		Label("PrincipalTextLoginUser", login);
		Field("InputFieldNameLogin", "PlaceholderLoginNome", login);
		Field("InputFieldSenhaLogin", "PlaceholderLoginSenha", login, InputField.ContentType.Password);
		Node("MsgforUserLoginUser", login, typeof(Text));
		ButtonNode("OkButtonLoginUser", login, db.CallLoginUser);
		ButtonNode("ForgetPasswordButton", login, db.ForgetPassword, "ForgetPasswordLoginUser");
		ButtonNode("BackLoginUser", login, menu.BackCreateLoginMenu);

		menu.AutoLoginGO = Panel("AutoLoginPanel", canvas);
		db.AutoLoginText = Node("AutoLoginText", menu.AutoLoginGO.transform, typeof(Text)).GetComponent<Text>();

		menu.SendEmailGO = Panel("SendEmailPanel", canvas);
		db.EmailSendGO = Node("EmailSendGO", menu.SendEmailGO.transform, typeof(SendEmail));
		db.EmailSendGO.SetActive(false);

		Transform code = (menu.TypeCodeGO = Panel("TypeCodePanel", canvas)).transform;
		Label("PrincipalTextTypeCode", code);
		// The code field takes at most 10 characters.
		Field("InputFieldTypeCode", "PlaceholderTypeCode", code, InputField.ContentType.Standard, 10);
		Label("MsgforUserTypeCode", code);
		db.ReturnCodeText = Node("ReturnCodeText", code, typeof(Text)).GetComponent<Text>();

		Transform forget = (menu.ForgetPasswordGO = Panel("ForgetPasswordPanel", canvas)).transform;
		Node("PrincipalTextForgetPassword", forget, typeof(Text));
		Field("InputFieldEmailRecovery", "PlaceholderForgotPassword", forget, InputField.ContentType.EmailAddress);
		ButtonNode("OkButtonForgetPassword", forget, db.CallResetPassword);
		ButtonNode("CloseForgetPassword", forget, menu.CloseForgetPassword);
		db.SendEmailRecoveryGO = Node("SendEmailRecoveryGO", forget, typeof(SendEmail));
		db.SendEmailRecoveryGO.SetActive(false);

		Transform warning = (menu.EmailWarningGO = Panel("EmailWarningPanel", canvas)).transform;
		Label("WarningEmailText", warning);
		ButtonNode("CloseEmailWarning", warning, db.CloseEmalMsgWarninig);
		// Set last, so the Database shares the event system that Loading made.
		db.EventSystemGO = menu.EventSystemGO;
	}
}
