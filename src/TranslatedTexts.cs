/*
 * Sets the string on a UI Text to Portuguese, English or Spanish, using a language index saved in
 * PlayerPrefs. On Start the component reads that index and finds the Text on its own GameObject.
 * It then compares the GameObject's name with a fixed list of names and raises the boolean flag
 * paired with the name that matches. Finally it calls UpdateLanguage, which goes through the flag
 * blocks in order and writes the string for the current index from each raised one. The flags and
 * SelectedLanguage are the only state the two methods share, so they must be set before
 * UpdateLanguage runs, either by Start or by hand.
 */
using UnityEngine;

[System.Serializable]
public class TranslatedTexts : MonoBehaviour {

	/// <summary>
	/// Every write in UpdateLanguage goes to this Text. Start overwrites this field with the Text
	/// found on this same GameObject, so a value set in the Inspector does not last past Start.
	/// </summary>
	public UnityEngine.UI.Text ThisText;

	/// <summary>
	/// Picks the string set that is shown: 0 gives the Portuguese strings, 1 the English and 2 the
	/// Spanish. Any other value matches no branch in UpdateLanguage, so the Text keeps what it
	/// already showed. Start loads this from PlayerPrefs, and a later change has no effect until
	/// UpdateLanguage runs again.
	/// </summary>
	public int SelectedLanguage;


	/// <summary>
	/// Each flag below chooses which string this Text shows. The names Start compares are all
	/// different, so Start raises at most one flag per object. The flags are public, so they can
	/// also be ticked in the Inspector. Start only ever sets flags to true and never clears one, so
	/// an Inspector tick stays on next to the flag raised by the name.
	/// </summary>
	public bool ThisIsCadastrarText;
	public bool ThisIsEntrarText;
	public bool ThisIsEntrarSemCadastroText;
	public bool ThisIsPerfilDoUsuarioText;
	public bool ThisIsNomeText;
	public bool ThisIsPlaceHolderNomeText;
	public bool ThisIsSenhaText;
	public bool ThisIsPlaceHolderSenhaText;
	public bool ThisIsConfirmarSenhaText;
	public bool ThisIsPlaceHolderConfirmarSenhaText;
	public bool ThisIsEmailText;
	public bool ThisIsPlaceHolderEmailText;

	/// <summary>
	/// Flags for the login panel, raised by the PrincipalTextLoginUser, PlaceholderLoginNome and
	/// PlaceholderLoginSenha names.
	/// </summary>
	public bool ThisIsEntrarNaContaText;
	public bool ThisIsPlaceHolderLoginNomeText;
	public bool ThisIsPlaceHolderLoginSenhaText;

	/// <summary>
	/// Flags for the tips header, the link to the full ranking and the labels of the ranking sort
	/// toggles.
	/// </summary>
	public bool ThisIsDicasText;
	public bool ThisIsVerRankingCompletoText;
	public bool ThisIsPontosToggleText;
	public bool ThisIsLevelToggleText;
	public bool ThisIsBestTimeToggleText;
	public bool ThisIsVitoriasToggleText;
	public bool ThisIsAccuracyToggleText;

	/// <summary>
	/// Flags for the ranking table headers. ThisIsAccuracyRankingText belongs to this group, but
	/// Start raises it further down, from the PrecisaoRanking name.
	/// </summary>
	public bool ThisIsRankingText;
	public bool ThisIsPosText;
	public bool ThisIsNameRankingText;
	public bool ThisIsPontosRankingText;
	public bool ThisIsLevelRankingText;
	public bool ThisIsBestTimeRankingText;
	public bool ThisIsAccuracyRankingText;
	public bool ThisIsPartidasRankingText;
	public bool ThisIsPartidasVitoriasText;

	/// <summary>
	/// ThisIsModoOnlineText is raised by OnlineTextRanking. The other two flags are raised by the
	/// MultiplayerButtonGO and PracticeButtonGO names, not by names that match the flags.
	/// </summary>
	public bool ThisIsModoOnlineText;
	public bool ThisIsMultijogadorText;
	public bool ThisIsJogoRapidoText;

	public bool ThisIsToqueAquiText;
	/// <summary>
	/// This flag has no ThisIs prefix but works like the others. It is raised when the GameObject
	/// is named CreateUserMenu and selects the long sign-up prompt.
	/// </summary>
	public bool CreateUserMenu;

	/// <summary>
	/// Flags for the settings screen and its point offers. ThisIsMultijogador2Text is the host
	/// label and is separate from ThisIsMultijogadorText.
	/// </summary>
	public bool ThisIsAjustesText;
	public bool ThisIsControlesText;
	public bool ThisIsObjetosText;
	public bool ThisIsMapaText;
	public bool ThisIsMultijogador2Text;
	public bool ThisIsVolumeText;
	public bool ThisIsDoacaoMSGText;
	public bool ThisIsCompreUmKitText;
	public bool ThisIsRemoverAnunciosText;
	public bool ThisIsCompartilharComAmigosText;

	/// <summary>
	/// Flags for the results screen shown after a match.
	/// </summary>
	public bool ThisIsResultadosText;
	public bool ThisIsReiniciarText;
	public bool ThisIsNovoRecordeText;
	public bool ThisIsContinuarText;

	/// <summary>
	/// Flags for the connection failure message, the waiting-room prompt and the warning about
	/// playing against one's own user.
	/// </summary>
	public bool ThisIsFalhaDeConexaoText;
	public bool ThisIsStartGameText;
	public bool ThisIsFraudText;

	/// <summary>
	/// Flags for the quit and back-to-menu confirmation dialog, its Yes and No labels, and the
	/// email notice.
	/// </summary>
	public bool ThisIsSairDoJogoText;
	public bool ThisIsVoltarAoMenuText;
	public bool ThisIsSimText;
	public bool ThisIsNaoText;
	public bool ThisIsWarningEmailText;

	/// <summary>
	/// Flags for the forgot-password entry field and its link on the login panel.
	/// </summary>
	public bool ThisIsPlaceholderForgotPassword;
	public bool ThisIsForgetPasswordLoginUser;

	public bool ThisIsCautionUserGO;

	/// <summary>
	/// Flags for the screen where the emailed code is typed in.
	/// </summary>
	public bool ThisIsPrincipalTextTypeCode;
	public bool ThisIsPlaceholderTypeCode;
	public bool ThisIsMsgforUserTypeCode;
	/// <summary>
	/// The ...Swipe flags without the Text suffix hold the short button labels and are raised by
	/// the ...ButtonGO names. The ...SwipeText flags hold the longer line shown with each button.
	/// </summary>
	public bool ThisIsRankingSwipeText;
	public bool ThisIsRankingSwipe;
	public bool ThisIsPracticeSwipeText;
	public bool ThisIsOpcoesSwipeText;
	public bool ThisIsOpcoesSwipe;
	public bool ThisIsPersonagemSwipeText;
	public bool ThisIsPersonagemSwipe;



	// Use this for initialization
	 public void Start () {
		SelectedLanguage = PlayerPrefs.GetInt ("UserSelectedLanguage");
		// GetComponent looks only at this GameObject, not at its children, so the Text must be on
		// the same object as this script for UpdateLanguage to have a target.
		ThisText = this.GetComponent<UnityEngine.UI.Text> ();



		// Each check is an exact, case-sensitive match on the whole GameObject name. A renamed
		// object, or one with any suffix added, matches nothing and keeps the text it was given in
		// the scene. The checks are separate ifs, not else-ifs, so all of them run; no two names
		// repeat, so at most one of them succeeds.
		if (this.gameObject.name == "Cadastrar")
			ThisIsCadastrarText = true;

		if (this.gameObject.name == "Entrar")
			ThisIsEntrarText = true;

		if (this.gameObject.name == "EntrarWithoutUser")
			ThisIsEntrarSemCadastroText = true;

		if (this.gameObject.name == "PrincipalTextCreateUser")
			ThisIsPerfilDoUsuarioText = true;

		// Nome is the label of the sign-up name field. The ranking column header is matched by the
		// separate name NameRanking and raises a different flag.
		if (this.gameObject.name == "Nome")
			ThisIsNomeText = true;

		if (this.gameObject.name == "PlaceholderNome")
			ThisIsPlaceHolderNomeText = true;
		
		if (this.gameObject.name == "Senha")
			ThisIsSenhaText = true;

		if (this.gameObject.name == "PlaceholderSenha")
			ThisIsPlaceHolderSenhaText = true;

		if (this.gameObject.name == "RepetirSenha")
			ThisIsConfirmarSenhaText = true;

		if (this.gameObject.name == "PlaceholderRepetirSenha")
			ThisIsPlaceHolderConfirmarSenhaText = true;

		if (this.gameObject.name == "Email")
			ThisIsEmailText = true;

		if (this.gameObject.name == "PlaceholderEmail")
			ThisIsPlaceHolderEmailText = true;



		// The login panel reuses none of the sign-up names: its title and placeholders have names
		// of their own.
		if (this.gameObject.name == "PrincipalTextLoginUser")
			ThisIsEntrarNaContaText = true;

		if (this.gameObject.name == "PlaceholderLoginNome")
			ThisIsPlaceHolderLoginNomeText = true;

		if (this.gameObject.name == "PlaceholderLoginSenha")
			ThisIsPlaceHolderLoginSenhaText = true;


		if (this.gameObject.name == "DicasText")
			ThisIsDicasText = true;

		if (this.gameObject.name == "MostrarRankingText")
			ThisIsVerRankingCompletoText = true;

		// The toggle labels are matched by their scene names, and LabeAccuracyToggle must match
		// the scene object's name letter for letter.
		if (this.gameObject.name == "LabelPointsToggle")
			ThisIsPontosToggleText = true;

		if (this.gameObject.name == "LabelLevelToggle")
			ThisIsLevelToggleText = true;

		if (this.gameObject.name == "LabelTimeToggle")
			ThisIsBestTimeToggleText = true;

		if (this.gameObject.name == "LabelWinsToggle")
			ThisIsVitoriasToggleText = true;

		if (this.gameObject.name == "LabeAccuracyToggle")
			ThisIsAccuracyToggleText = true;




		// PrecisaoRanking, the accuracy column header, is matched later, after ReiniciarTextGO.
		// Its place in the list makes no difference, because only one name can match.
		if (this.gameObject.name == "RankingText")
			ThisIsRankingText = true;

		if (this.gameObject.name == "PosRanking")
			ThisIsPosText = true;

		if (this.gameObject.name == "NameRanking")
			ThisIsNameRankingText = true;

		if (this.gameObject.name == "PointsRanking")
			ThisIsPontosRankingText = true;

		if (this.gameObject.name == "LevelRanking")
			ThisIsLevelRankingText = true;

		// BestimeRanking and partidasRanking are compared exactly as written, lowercase p
		// included.
		if (this.gameObject.name == "BestimeRanking")
			ThisIsBestTimeRankingText = true;

		if (this.gameObject.name == "partidasRanking")
			ThisIsPartidasRankingText = true;

		if (this.gameObject.name == "VitoriasRanking")
			ThisIsPartidasVitoriasText = true;




		if (this.gameObject.name == "OnlineTextRanking")
			ThisIsModoOnlineText = true;

		// The button's GameObject itself is matched, so the Text must sit on MultiplayerButtonGO
		// rather than on a child object.
		if (this.gameObject.name == "MultiplayerButtonGO")
			ThisIsMultijogadorText = true;

		if (this.gameObject.name == "PracticeButtonGO")
			ThisIsJogoRapidoText = true;

		if (this.gameObject.name == "ToqueAquiText")
			ThisIsToqueAquiText = true;




		
		// Here the name checked is the same as the flag's own name, CreateUserMenu.
		if (this.gameObject.name == "CreateUserMenu")
			CreateUserMenu = true;

		if (this.gameObject.name == "AjustesGO")
			ThisIsAjustesText = true;

		if (this.gameObject.name == "ControlesGO")
			ThisIsControlesText = true;

		if (this.gameObject.name == "ObjetosText")
			ThisIsObjetosText = true;

		if (this.gameObject.name == "MapText")
			ThisIsMapaText = true;

		// MultijogadorText raises ThisIsMultijogador2Text, the host label, not
		// ThisIsMultijogadorText, which MultiplayerButtonGO raises.
		if (this.gameObject.name == "MultijogadorText")
			ThisIsMultijogador2Text = true;

		if (this.gameObject.name == "VolumeGO")
			ThisIsVolumeText = true;

		if (this.gameObject.name == "DonateText")
			ThisIsDoacaoMSGText = true;

		if (this.gameObject.name == "BuyKit")
			ThisIsCompreUmKitText = true;

		if (this.gameObject.name == "RemoveADSGO")
			ThisIsRemoverAnunciosText = true;

		if (this.gameObject.name == "ShareGO")
			ThisIsCompartilharComAmigosText = true;






		if (this.gameObject.name == "ResultadosTextGO")
			ThisIsResultadosText = true;

		if (this.gameObject.name == "ReiniciarTextGO")
			ThisIsReiniciarText = true;

		// The accuracy column header is matched here, among the results-screen names, but it still
		// raises the ranking flag ThisIsAccuracyRankingText.
		if (this.gameObject.name == "PrecisaoRanking")
			ThisIsAccuracyRankingText = true;

		if (this.gameObject.name == "NovoRecordTextGO")
			ThisIsNovoRecordeText = true;

		if (this.gameObject.name == "ContinuarTextGO")
			ThisIsContinuarText = true;





		if (this.gameObject.name == "FalhaDeConexaoGO")
			ThisIsFalhaDeConexaoText = true;

		if (this.gameObject.name == "StartGameText")
			ThisIsStartGameText = true;

		// FraudRoundGO selects the warning that a match against one's own user does not count for
		// the ranking.
		if (this.gameObject.name == "FraudRoundGO")
			ThisIsFraudText = true;




		// The two confirmation names select different questions for index 0 and 1, but the same
		// question for index 2.
		if (this.gameObject.name == "DesejaSairJogoTextGO")
			ThisIsSairDoJogoText = true;

		if (this.gameObject.name == "DesejaVoltarAoMenuTextGO")
			ThisIsVoltarAoMenuText = true;

		if (this.gameObject.name == "SimTextGO")
			ThisIsSimText = true;

		if (this.gameObject.name == "NaoTextGO")
			ThisIsNaoText = true;

		if (this.gameObject.name == "WarningEmailText")
			ThisIsWarningEmailText = true;

		if (this.gameObject.name == "PlaceholderForgotPassword")
			ThisIsPlaceholderForgotPassword = true;

		if (this.gameObject.name == "ForgetPasswordLoginUser")
			ThisIsForgetPasswordLoginUser = true;

		if (this.gameObject.name == "CautionUserGO")
			ThisIsCautionUserGO = true;

		// These three names cover the title, the placeholder and the help message of the
		// code-entry screen.
		if (this.gameObject.name == "PrincipalTextTypeCode")
			ThisIsPrincipalTextTypeCode = true;


		if (this.gameObject.name == "PlaceholderTypeCode")
			ThisIsPlaceholderTypeCode = true;

		if (this.gameObject.name == "MsgforUserTypeCode")
			ThisIsMsgforUserTypeCode = true;
		
		// These names select the longer lines that go with each menu button.
		if (this.gameObject.name == "RankingSwipeText")
			ThisIsRankingSwipeText = true;

		if (this.gameObject.name == "PracticeSwipeText")
			ThisIsPracticeSwipeText = true;

		if (this.gameObject.name == "OpcoesSwipeText")
			ThisIsOpcoesSwipeText = true;

		if (this.gameObject.name == "PersonagemSwipeText")
			ThisIsPersonagemSwipeText = true;

		// These button names raise the short-label flags. The ...SwipeText names above raise the
		// longer lines.
		if (this.gameObject.name == "RankingButtonGO")
			ThisIsRankingSwipe = true;

		if (this.gameObject.name == "OpcoesButtonGO")
			ThisIsOpcoesSwipe = true;

		if (this.gameObject.name == "PersonagemButtonGO")
			ThisIsPersonagemSwipe = true;




		// Applying the string here means each object shows its language as soon as Start runs,
		// with no other caller needed.
		UpdateLanguage ();



	}

	 /// <summary>
	 /// Writes the string for the current SelectedLanguage into ThisText. Each block checks one
	 /// flag, then tests the index against 0, 1 and 2, and only the matching branch writes. It
	 /// reads neither PlayerPrefs nor the GameObject name, so to switch languages a caller must set
	 /// SelectedLanguage first and then call this. If several flags are raised, each raised block
	 /// writes in turn and the last one in this method wins. For example, an object named Senha
	 /// with index 1 reaches the password block and shows Pass:.
	 /// </summary>
	 public void UpdateLanguage () {

		// Index 0 gives Cadastrar, 1 gives register and 2 gives registrar. An index such as 3 or
		// -1 passes all three tests without writing.
		if (ThisIsCadastrarText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Cadastrar";
			
			if (SelectedLanguage == 1)
				ThisText.text = "register";
			
			if (SelectedLanguage == 2)
				ThisText.text = "registrar";
		}

		if (ThisIsEntrarText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Entrar";

			if (SelectedLanguage == 1)
				ThisText.text = "Login";

			if (SelectedLanguage == 2)
				ThisText.text = "acceder";
		}

		if (ThisIsEntrarSemCadastroText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Jogar sem cadastro :(";

			if (SelectedLanguage == 1)
				ThisText.text = "Play without an account :(";

			if (SelectedLanguage == 2)
				ThisText.text = "Juega sin registro :(";
		}

		if (ThisIsPerfilDoUsuarioText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Perfil do Usuario";

			if (SelectedLanguage == 1)
				ThisText.text = "User Profile";

			if (SelectedLanguage == 2)
				ThisText.text = "Perfil de usuario";
		}

		if (ThisIsNomeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Nome:";

			if (SelectedLanguage == 1)
				ThisText.text = "name:";

			if (SelectedLanguage == 2)
				ThisText.text = "nombre:";
		}
		
		// The 4 to 11 limit shown here is text only; this method does not check what the user
		// types.
		if (ThisIsPlaceHolderNomeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "minimo 4 e maximo 11 caracteres";

			if (SelectedLanguage == 1)
				ThisText.text = "Minimum 4 and maximum 11 characters";

			if (SelectedLanguage == 2)
				ThisText.text = "Minimo 4 y un maximo de 11 caracteres";
		}

		if (ThisIsSenhaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Senha:";

			if (SelectedLanguage == 1)
				ThisText.text = "Pass:";

			if (SelectedLanguage == 2)
				ThisText.text = "contrasena:";
		}

		if (ThisIsPlaceHolderSenhaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "minimo 4 e maximo 8 caracteres";

			if (SelectedLanguage == 1)
				ThisText.text = "Minimum 4 and maximum 8 characters";

			if (SelectedLanguage == 2)
				ThisText.text = "Minimo 4 y un maximo de 8 caracteres";
		}

		// The confirm-password placeholder below repeats the password placeholder strings, so a
		// new length limit has to be written into both blocks.
		if (ThisIsConfirmarSenhaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "C.Senha:";

			if (SelectedLanguage == 1)
				ThisText.text = "C.Pass:";

			if (SelectedLanguage == 2)
				ThisText.text = "C. la contrasena:";
		}

		if (ThisIsPlaceHolderConfirmarSenhaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "minimo 4 e maximo 8 caracteres";

			if (SelectedLanguage == 1)
				ThisText.text = "Minimum 4 and maximum 8 characters";

			if (SelectedLanguage == 2)
				ThisText.text = "Minimo 4 y un maximo de 8 caracteres";
		}

		// All three languages use the same Email: label. Index 0, 1 or 2 therefore gives the same
		// string, and any other index still leaves the text alone.
		if (ThisIsEmailText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Email:";

			if (SelectedLanguage == 1)
				ThisText.text = "Email:";
			
			if (SelectedLanguage == 2)
				ThisText.text = "Email:";
		}

		if (ThisIsPlaceHolderEmailText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Digite seu email aqui";

			if (SelectedLanguage == 1)
				ThisText.text = "Enter your email here";

			if (SelectedLanguage == 2)
				ThisText.text = "Deja aqui tu email";
		}
		







		// The login title and its two placeholders use strings of their own, even where they
		// overlap with the sign-up labels.
		if (ThisIsEntrarNaContaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Entrar na Conta";

			if (SelectedLanguage == 1)
				ThisText.text = "Login to Account";

			if (SelectedLanguage == 2)
				ThisText.text = "Entrar en su cuenta";
		}
			
		if (ThisIsPlaceHolderLoginNomeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "digite seu nome de usuario";

			if (SelectedLanguage == 1)
				ThisText.text = "Enter your username";

			if (SelectedLanguage == 2)
				ThisText.text = "introduzca su nombre de usuario";
		}

		if (ThisIsPlaceHolderLoginSenhaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "digite sua senha";

			if (SelectedLanguage == 1)
				ThisText.text = "type your password";

			if (SelectedLanguage == 2)
				ThisText.text = "introduzca su contrasena";
		}






		// The tips header keeps the smiley in every language.
		if (ThisIsDicasText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Dicas :)";

			if (SelectedLanguage == 1)
				ThisText.text = "Tips :)";

			if (SelectedLanguage == 2)
				ThisText.text = "consejos :)";
		}

		if (ThisIsVerRankingCompletoText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Ver Ranking completo";

			if (SelectedLanguage == 1)
				ThisText.text = "See complete ranking";

			if (SelectedLanguage == 2)
				ThisText.text = "Ver la clasificacion";
		}

		// The toggle labels use the full word for each stat. The ranking column headers further
		// down use shorter forms for some of the same stats.
		if (ThisIsPontosToggleText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Pontos";

			if (SelectedLanguage == 1)
				ThisText.text = "Points";

			if (SelectedLanguage == 2)
				ThisText.text = "Puntos";
		}

		if (ThisIsLevelToggleText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Nivel";

			if (SelectedLanguage == 1)
				ThisText.text = "Level";

			if (SelectedLanguage == 2)
				ThisText.text = "Nivel";
		}

		if (ThisIsBestTimeToggleText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Tempo";

			if (SelectedLanguage == 1)
				ThisText.text = "Time";

			if (SelectedLanguage == 2)
				ThisText.text = "Tiempo";
		}

		// This block sits among the toggle blocks but is driven by ThisIsAccuracyRankingText,
		// which the PrecisaoRanking name raises. Its strings match the accuracy toggle block
		// below.
		if (ThisIsAccuracyRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Precisao";

			if (SelectedLanguage == 1)
				ThisText.text = "Accuracy";

			if (SelectedLanguage == 2)
				ThisText.text = "precision";
		}
		if (ThisIsVitoriasToggleText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Vitorias";

			if (SelectedLanguage == 1)
				ThisText.text = "Wins";

			if (SelectedLanguage == 2)
				ThisText.text = "Triunfos";
		}

		if (ThisIsAccuracyToggleText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Precisao";

			if (SelectedLanguage == 1)
				ThisText.text = "Accuracy";

			if (SelectedLanguage == 2)
				ThisText.text = "precision";
		}



		// Ranking is the same word for index 0 and 1; only index 2 differs.
		if (ThisIsRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Ranking";

			if (SelectedLanguage == 1)
				ThisText.text = "Ranking";

			if (SelectedLanguage == 2)
				ThisText.text = "Clasificacion";
		}

		// Pos, Part. and vit. are short forms that keep the ranking column headers short.
		if (ThisIsPosText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Pos";

			if (SelectedLanguage == 1)
				ThisText.text = "Pos";

			if (SelectedLanguage == 2)
				ThisText.text = "Cla";
		}

		if (ThisIsNameRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Nome";

			if (SelectedLanguage == 1)
				ThisText.text = "Name";

			if (SelectedLanguage == 2)
				ThisText.text = "Nombre";
		}

		if (ThisIsPontosRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Pontos";

			if (SelectedLanguage == 1)
				ThisText.text = "Points";

			if (SelectedLanguage == 2)
				ThisText.text = "Puntos";
		}

		if (ThisIsLevelRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Nivel";

			if (SelectedLanguage == 1)
				ThisText.text = "Level";

			if (SelectedLanguage == 2)
				ThisText.text = "Nivel";
		}

		// The best-time header shortens its first word: M. Tempo, B. Time, M. Tiempo.
		if (ThisIsBestTimeRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "M. Tempo";

			if (SelectedLanguage == 1)
				ThisText.text = "B. Time";

			if (SelectedLanguage == 2)
				ThisText.text = "M. Tiempo";
		}

		if (ThisIsPartidasRankingText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Part.";

			if (SelectedLanguage == 1)
				ThisText.text = "Round.";

			if (SelectedLanguage == 2)
				ThisText.text = "Jueg.";
		}

		if (ThisIsPartidasVitoriasText) {
			if (SelectedLanguage == 0)
				ThisText.text = "vit.";

			if (SelectedLanguage == 1)
				ThisText.text = "wins";

			if (SelectedLanguage == 2)
				ThisText.text = "Triu.";
		}



		// The label shown on the OnlineTextRanking object, not on a ranking column.
		if (ThisIsModoOnlineText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Modo Online";

			if (SelectedLanguage == 1)
				ThisText.text = "Online Mode";

			if (SelectedLanguage == 2)
				ThisText.text = "modo multijugador";
		}

		if (ThisIsMultijogadorText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Multijogador";

			if (SelectedLanguage == 1)
				ThisText.text = "Multiplayer";

			if (SelectedLanguage == 2)
				ThisText.text = "Multijugador";
		}

		// The label on the PracticeButtonGO object.
		if (ThisIsJogoRapidoText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Jogo Rapido";

			if (SelectedLanguage == 1)
				ThisText.text = "Fast game";

			if (SelectedLanguage == 2)
				ThisText.text = "juego rapido";
		}



		// The long strings here and in later blocks depend on the Text component's own wrapping
		// settings; this code only sets the string.
		if (CreateUserMenu) {
			if (SelectedLanguage == 0)
				ThisText.text = "Clique aqui para cadastrar o seu usuario, e ter acesso a alterar skins e participar do ranking.";

			if (SelectedLanguage == 1)
				ThisText.text = "Click here to register your user, and have access to change skins and participate in the ranking.";

			if (SelectedLanguage == 2)
				ThisText.text = "Haga clic aqui para registrar su usuario, y tener acceso a cambiar pieles y participar en el ranking.";
		}

		if (ThisIsToqueAquiText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Toque na tela para iniciar";

			if (SelectedLanguage == 1)
				ThisText.text = "Tap the screen to start";

			if (SelectedLanguage == 2)
				ThisText.text = "Toque la pantalla para iniciar";
		}




		// Settings labels that are the same in Portuguese and Spanish still have a branch for each
		// index, so every index from 0 to 2 writes.
		if (ThisIsAjustesText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Ajustes";

			if (SelectedLanguage == 1)
				ThisText.text = "Settings";

			if (SelectedLanguage == 2)
				ThisText.text = "Ajustes";
		}

		if (ThisIsControlesText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Controles";

			if (SelectedLanguage == 1)
				ThisText.text = "Joystick";

			if (SelectedLanguage == 2)
				ThisText.text = "Controles";
		}

		if (ThisIsObjetosText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Objetos";

			if (SelectedLanguage == 1)
				ThisText.text = "Objects";

			if (SelectedLanguage == 2)
				ThisText.text = "Objetos";
		}

		if (ThisIsMapaText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Mapa";

			if (SelectedLanguage == 1)
				ThisText.text = "Maps";

			if (SelectedLanguage == 2)
				ThisText.text = "Mapa";
		}

		// The host label is separate from the plain multiplayer label that MultiplayerButtonGO
		// shows.
		if (ThisIsMultijogador2Text) {
			if (SelectedLanguage == 0)
				ThisText.text = "Multijogador (Host)";

			if (SelectedLanguage == 1)
				ThisText.text = "Multiplayer (Host)";

			if (SelectedLanguage == 2)
				ThisText.text = "Multijugador (Host)";
		}

		if (ThisIsVolumeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Volume";

			if (SelectedLanguage == 1)
				ThisText.text = "Sounds";

			if (SelectedLanguage == 2)
				ThisText.text = "volumen";
		}

		if (ThisIsDoacaoMSGText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Valorize o nosso trabalho doando e receba pontos em troca :)";

			if (SelectedLanguage == 1)
				ThisText.text = "Appreciate our work by donating and earn points in return :)";

			if (SelectedLanguage == 2)
				ThisText.text = "Apreciar nuestro trabajo con la donacion y ganar puntos a cambio :)";
		}
	
		// The point amount is written into the string itself, with a dot as the thousands
		// separator in all three languages; nothing here reads a real price or score.
		if (ThisIsCompreUmKitText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Compre um Kit ganhe 3.000pts";

			if (SelectedLanguage == 1)
				ThisText.text = "Buy a kit and win 3.000pts";

			if (SelectedLanguage == 2)
				ThisText.text = "Comprar un kit y obtener 3.000pts";
		}
			

		if (ThisIsRemoverAnunciosText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Remover anuncios 200.000pts";

			if (SelectedLanguage == 1)
				ThisText.text = "Remove ads 200.000pts";

			if (SelectedLanguage == 2)
				ThisText.text = "Evitar Los Anuncios 200.000pts";
		}

		if (ThisIsCompartilharComAmigosText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Compartilhar com seus amigos";

			if (SelectedLanguage == 1)
				ThisText.text = "Share with your friends";

			if (SelectedLanguage == 2)
				ThisText.text = "Comparte con tus amigos";
		}



		// Results-screen labels, one block per label.
		if (ThisIsResultadosText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Resultados";

			if (SelectedLanguage == 1)
				ThisText.text = "Results";

			if (SelectedLanguage == 2)
				ThisText.text = "Resultados";
		}

		if (ThisIsReiniciarText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Reiniciar";

			if (SelectedLanguage == 1)
				ThisText.text = "Restart";

			if (SelectedLanguage == 2)
				ThisText.text = "Reanudar";
		}

		if (ThisIsNovoRecordeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Novo Recorde!!!";

			if (SelectedLanguage == 1)
				ThisText.text = "New Recorde!!!";

			if (SelectedLanguage == 2)
				ThisText.text = "Nuevo record!!!";
		}

		if (ThisIsContinuarText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Continuar";

			if (SelectedLanguage == 1)
				ThisText.text = "Continue";

			if (SelectedLanguage == 2)
				ThisText.text = "Prosseguir";
		}





		// Messages for failed connections and for the host waiting to start a match.
		if (ThisIsFalhaDeConexaoText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Falha de conexao...";

			if (SelectedLanguage == 1)
				ThisText.text = "Connection failure...";

			if (SelectedLanguage == 2)
				ThisText.text = "Fallo en la conexion...";
		}

		if (ThisIsStartGameText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Voce pode iniciar a partida ou esperar mais jogadores";

			if (SelectedLanguage == 1)
				ThisText.text = "You can start the game or wait for more players";

			if (SelectedLanguage == 2)
				ThisText.text = "Puede iniciar el juego o esperar a mas jugadores";
		}

		// The warning text about self-play is the same idea in each language, worded in full.
		if (ThisIsFraudText) {
			if (SelectedLanguage == 0)
				ThisText.text = "aviso: Voce esta jogando contra o seu proprio usuario, essa partida nao sera contada para o ranking...";

			if (SelectedLanguage == 1)
				ThisText.text = "Warning: You are playing against your own User, not this game will be counted for ranking...";

			if (SelectedLanguage == 2)
				ThisText.text = "Advertencia: Usted esta jugando contra su propio usuario, este juego no se contara para la clasificacion...";
		}

		// The back-to-menu block below writes the same string as this one for index 2.
		if (ThisIsSairDoJogoText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Tem certeza? jogue mais :)";

			if (SelectedLanguage == 1)
				ThisText.text = "Are you sure? play more :)";

			if (SelectedLanguage == 2)
				ThisText.text = "DEJAR DE JUGAR ¿ESTA SEGURO? :)";
		}

		if (ThisIsVoltarAoMenuText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Tem certeza? espere mais :)";

			if (SelectedLanguage == 1)
				ThisText.text = "Are you sure? wait :)";

			if (SelectedLanguage == 2)
				ThisText.text = "DEJAR DE JUGAR ¿ESTA SEGURO? :)";
		}

		// The Yes and No labels of the confirmation dialog; index 1 and 2 share No.
		if (ThisIsSimText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Sim";

			if (SelectedLanguage == 1)
				ThisText.text = "Yes";

			if (SelectedLanguage == 2)
				ThisText.text = "Si";
		}

		if (ThisIsNaoText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Nao";

			if (SelectedLanguage == 1)
				ThisText.text = "No";

			if (SelectedLanguage == 2)
				ThisText.text = "No";
		}

		// The \n\n escapes put two line breaks before the closing prompt, so the tap-to-close line
		// appears after a blank line. The Portuguese string mentions championships; the English
		// and Spanish ones do not.
		if (ThisIsWarningEmailText) {
			if (SelectedLanguage == 0)
				ThisText.text = "caro usuario, digite um email que voce utiliza, pois vamos enviar um codigo para validar o seu cadastro, assim voce pode participar de todos os recursos do jogo, como o multijogador, ranking e ate campeonatos promovidos. \n\n Toque Aqui para fechar";

			if (SelectedLanguage == 1)
				ThisText.text = "Dear user, enter an email that you use, because we will send a code to validate your registration, so you can participate in all the features of the game, such as multiplayer and ranking. \n\n Tap here to close";

			if (SelectedLanguage == 2)
				ThisText.text = "Usuario caro, escriba un correo electrónico que utilice, porque vamos a enviar un código para validar su inscripción, para que pueda participar en todas las características del juego, tales como multijugador y clasificaciones. \n\n Toque aqui para cerrar";
		}

		// The forgot-password placeholder uses Digite aqui for both index 0 and 2.
		if (ThisIsPlaceholderForgotPassword) {
			if (SelectedLanguage == 0)
				ThisText.text = "Digite aqui";

			if (SelectedLanguage == 1)
				ThisText.text = "type here";

			if (SelectedLanguage == 2)
				ThisText.text = "Digite aqui";
		}


		if (ThisIsForgetPasswordLoginUser) {
			if (SelectedLanguage == 0)
				ThisText.text = "Esqueceu a senha?";

			if (SelectedLanguage == 1)
				ThisText.text = "Forgot password?";

			if (SelectedLanguage == 2)
				ThisText.text = "Olvido la contrasena?";
		}






		// Message for a user marked inactive.
		if (ThisIsCautionUserGO) {
			if (SelectedLanguage == 0)
				ThisText.text = "usuario inativo :(";

			if (SelectedLanguage == 1)
				ThisText.text = "inactive user :(";

			if (SelectedLanguage == 2)
				ThisText.text = "inactiva usuario :(";
		}






		// The title, placeholder and help message of the code-entry screen, in the same order as
		// the name checks in Start.
		if (ThisIsPrincipalTextTypeCode) {
			if (SelectedLanguage == 0)
				ThisText.text = "Digite o codigo recebido";

			if (SelectedLanguage == 1)
				ThisText.text = "Enter the received code";

			if (SelectedLanguage == 2)
				ThisText.text = "Introduce el codigo recibido";
		}

		if (ThisIsPlaceholderTypeCode) {
			if (SelectedLanguage == 0)
				ThisText.text = "Digite o codigo recebido no email";

			if (SelectedLanguage == 1)
				ThisText.text = "Enter the code you received in the email";

			if (SelectedLanguage == 2)
				ThisText.text = "Introduce el codigo recibido en el correo";
		}

		// Each language names a different word to type in order to continue without activation:
		// testar, test and prueba.
		if (ThisIsMsgforUserTypeCode) {
			if (SelectedLanguage == 0)
				ThisText.text = "Digite o codigo recebido no email para ativar o modo multijogador, ranking e poder participar de campeonatos, ou voce pode digitar 'testar' para continuar sem ativar essas funcionalidades.";

			if (SelectedLanguage == 1)
				ThisText.text = "Enter the code received in the email to activate the multiplayer mode and ranking, or you can type 'test' to continue without activating these features.";

			if (SelectedLanguage == 2)
				ThisText.text = "Introduce el código recibido en el correo electrónico para activar multijugador y clasificaciones, o puede escribir 'prueba' para continuar sin activar estas funciones.";
		}




		// Longer lines shown with the menu buttons, raised by the ...SwipeText names.
		if (ThisIsRankingSwipeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Confira o Ranking de todos os jogadores";

			if (SelectedLanguage == 1)
				ThisText.text = "Check out the Ranking of all players";

			if (SelectedLanguage == 2)
				ThisText.text = "Echa un vistazo a la clasificacion de todos los jugadores";
		}

		if (ThisIsPracticeSwipeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Jogue partidas rapidas e participe do ranking";

			if (SelectedLanguage == 1)
				ThisText.text = "Play quick games and take part in the ranking";

			if (SelectedLanguage == 2)
				ThisText.text = "Juega rapido y participar en la clasificacion";
		}

		if (ThisIsOpcoesSwipeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Ajuste as configuracoes do jogo";

			if (SelectedLanguage == 1)
				ThisText.text = "Adjust game settings";

			if (SelectedLanguage == 2)
				ThisText.text = "Ajustar las configuraciones del juego";
		}

		if (ThisIsPersonagemSwipeText) {
			if (SelectedLanguage == 0)
				ThisText.text = "Customize seu personagem";

			if (SelectedLanguage == 1)
				ThisText.text = "Customize your character";

			if (SelectedLanguage == 2)
				ThisText.text = "Personalizar a tu personaje";
		}









		// Short labels for the three menu buttons. The ranking label is the same word for index 0
		// and 1.
		if (ThisIsRankingSwipe) {
			if (SelectedLanguage == 0)
				ThisText.text = "Ranking";

			if (SelectedLanguage == 1)
				ThisText.text = "Ranking";

			if (SelectedLanguage == 2)
				ThisText.text = "Classificacion";

		}
		if (ThisIsOpcoesSwipe) {
			if (SelectedLanguage == 0)
				ThisText.text = "opcoes";

			if (SelectedLanguage == 1)
				ThisText.text = "Settings";

			if (SelectedLanguage == 2)
				ThisText.text = "Ajustes";
		}
		// Like every block here, this one writes nothing while its flag is false. An object whose
		// name matched no check in Start therefore leaves this method with its text unchanged.
		if (ThisIsPersonagemSwipe) {
			if (SelectedLanguage == 0)
				ThisText.text = "Personagem";

			if (SelectedLanguage == 1)
				ThisText.text = "Character";

			if (SelectedLanguage == 2)
				ThisText.text = "Caracter";
		}





		



	}

}
