/*
 * Drives the loading-screen menus and the hand-off to the game scene. Start branches on the loaded
 * scene name. On "LoadingScreen" it waits for a Facebook login or for database activation,
 * depending on the saved "AutoLogin" value, while "LoadingScreenMP" and "ReturnMenuScreen" go
 * straight to loading. Each panel has a bool flag that Update reads every frame to slide the panel
 * toward ShowPosition or HidePosition. Setting GOForGame makes Update start StartGame, guarded by
 * CallGoForGameOneTime, and the loading coroutines wait, force a garbage collection, unload unused
 * assets and then load the target scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadingScreenAndMyName : MonoBehaviour
{
	public string MyName;

	public GameObject MineDetectorGO;
	public GameObject EndLessRunnerLogoGO;
	
	public GameObject EventSystemGO;
	/// <summary>
	/// Static, so the value set by TestWithoutAddUser survives the scene change and other scripts
	/// can read it.
	/// </summary>
	public static bool enterWithoutCadastro;
	
	public bool CadastrarGOCenter;
	public GameObject CadastrarGO;
	public bool CreateUserGOCenter;
	public GameObject CreateUserPositionGO;
	public bool LoginUserGOCenter;
	public GameObject LoginUserPositionGO;
	
	public bool AutoLoginGOCenter;
	public GameObject AutoLoginGO;
	public bool SendEmailGOCenter;
	public GameObject SendEmailGO;
	public bool TypeCodeGOCenter;
	public GameObject TypeCodeGO;
	public bool ForgetPasswordGOCenter;
	public GameObject ForgetPasswordGO;
	
	public bool EmailWarningGOCenter;
	public GameObject EmailWarningGO;
	
	public bool GOForGame;
	/// <summary>
	/// Lets Update start StartGame only while this is false; Start sets it true on the multiplayer
	/// screen so that StartGameMP runs there instead.
	/// </summary>
	public bool CallGoForGameOneTime;
	//
	public Quaternion PlayerGOGameQuaternion; //Rotation player for GOscreen
	public Transform PlayerRotation; // rotationFor GOscreen
	
	//PositionScreenCurveEntersHide
	public Vector3 EndLessRunnerLogoDefaultPosition;
	public Vector3 ShowPosition;
	public Vector3 HidePosition;
	
	public int AutoLogin;
	
	public bool TryingLoginWithFacebook;
	
	/// <summary>
	/// Static map choice read by StartGameMP: values 0 to 4 each load a scene, and any other value
	/// loads nothing.
	/// </summary>
	public static int multiplayerMap;
	
	/// <summary>
	/// Skips registration by hiding the register panel and setting GOForGame, which makes the next
	/// Update start StartGame.
	/// </summary>
	public void TestWithoutAddUser()
	{
		PlayerMovementIA.GoMoveIA = true;
		enterWithoutCadastro = true;
		CadastrarGOCenter = false;
	    GOForGame = true;
	}
	
	/// <summary>
	/// Only raises a flag, which the Start coroutine polls on the "LoadingScreen" path when
	/// AutoLogin is 0.
	/// </summary>
	public void CallTryLoginWithFacebook()
	{
	  TryingLoginWithFacebook = true;
	}
	
	public IEnumerator  Start ()
	{
		if(Application.loadedLevelName == "LoadingScreen")
		{	
		AutoLogin = PlayerPrefs.GetInt("AutoLogin");
		
		//Press Login
		yield return new WaitForSeconds(0.1f);
		if(AutoLogin == 0)
		{
		CadastrarGOCenter = true;
		AutoLoginGOCenter = false;
		
		
		// The two waits run in order: the button first sets TryingLoginWithFacebook, and then an
		// object named LoginFacebookOK must exist, which GameObject.Find detects only while it is
		// active.
		while(TryingLoginWithFacebook == false){yield return null;}
		while(!GameObject.Find("LoginFacebookOK")){yield return null;}// espera login
		
		CadastrarGOCenter = false;
		CreateUserGOCenter = false;
		LoginUserGOCenter = false;
		 
		//ENTRA NO JOGO
		yield return new WaitForSeconds(0.5f);
		GOForGame = true;
		}
		 
		 // This is a separate if, not an else: when AutoLogin is neither 0 nor 1, neither branch
		 // runs and GOForGame stays false, so no scene is loaded from here.
		 if(AutoLogin == 1)
		 {
		 TypeCodeGOCenter = true;
		 EventSystemGO.SetActive(true);
		 
		 // Polled every frame; the code panel stays shown while Database.UserActivated remains 0.
		 while (Database.UserActivated == 0){yield return null;}
		 
		 TypeCodeGOCenter = false;
		 AutoLoginGOCenter = true;
		 GOForGame = true;
		 StartCoroutine(StartGame());
		 }
		 
		}
		
		 if(Application.loadedLevelName == "LoadingScreenMP")
		 {
		 // Set before GOForGame so that Update does not also start the single-player StartGame.
		 CallGoForGameOneTime = true;
		 GOForGame = true;
		 StartCoroutine(StartGameMP());
		 }
		 
		 if(Application.loadedLevelName == "ReturnMenuScreen")
		 {
		 GOForGame = true;
		 StartCoroutine(ReturnMenu());
		 }
	   
		 // Runs on every scene once the chosen branch finishes, which on "LoadingScreen" means
		 // after its waits complete; PlayerRotation must be assigned.
		 PlayerGOGameQuaternion = PlayerRotation.transform.rotation;
		 
		yield return new WaitForSeconds(1);
		//Esperar todos os GO registrarem seus botões com aparição também.(Nao antes)
		 EventSystemGO.SetActive(true);
	}

	/// <summary>
	/// Vector3.Lerp with t 0.1 moves each panel a tenth of its remaining distance each frame, so it
	/// eases in and never exactly arrives. For example, a panel 100 units away is 90 away after one
	/// frame and 81 after two, and because the step is per frame, easing runs faster at higher
	/// frame rates.
	/// </summary>
	public void Update ()
	{
	
	//CadastarOuCriarOuLogar
	if(Application.loadedLevelName == "LoadingScreen")
	{	
	// The flags are independent, so if several are true, each of those panels slides to the same
	// ShowPosition.
	if(CadastrarGOCenter == true)
	{
		CadastrarGO.transform.localPosition =  Vector3.Lerp(CadastrarGO.transform.localPosition,ShowPosition,0.1f);
		EndLessRunnerLogoGO.transform.localPosition = Vector3.Lerp(EndLessRunnerLogoGO.transform.localPosition,EndLessRunnerLogoDefaultPosition,0.1f);
	}
	else
	CadastrarGO.transform.localPosition =  Vector3.Lerp(CadastrarGO.transform.localPosition,HidePosition,0.1f);
	
	if(CreateUserGOCenter == true)
	{
		CreateUserPositionGO.transform.localPosition =  Vector3.Lerp(CreateUserPositionGO.transform.localPosition,ShowPosition,0.1f);
		EndLessRunnerLogoGO.transform.localPosition = Vector3.Lerp(EndLessRunnerLogoGO.transform.localPosition,EndLessRunnerLogoDefaultPosition,0.1f);
	}
	else
	CreateUserPositionGO.transform.localPosition =  Vector3.Lerp(CreateUserPositionGO.transform.localPosition,HidePosition,0.1f);
	
	if(LoginUserGOCenter == true)
	{
		LoginUserPositionGO.transform.localPosition =  Vector3.Lerp(LoginUserPositionGO.transform.localPosition,ShowPosition,0.1f);
		EndLessRunnerLogoGO.transform.localPosition = Vector3.Lerp(EndLessRunnerLogoGO.transform.localPosition,EndLessRunnerLogoDefaultPosition,0.1f);
	}
	else
	LoginUserPositionGO.transform.localPosition =  Vector3.Lerp(LoginUserPositionGO.transform.localPosition,HidePosition,0.1f);
	
	//AUTO   SEND   CODE
	//AUTO
	if(AutoLoginGOCenter == true)
	{
		AutoLoginGO.transform.localPosition =  Vector3.Lerp(AutoLoginGO.transform.localPosition,ShowPosition,0.1f);
		EndLessRunnerLogoGO.transform.localPosition = Vector3.Lerp(EndLessRunnerLogoGO.transform.localPosition,EndLessRunnerLogoDefaultPosition,0.1f);
	}
	else
	AutoLoginGO.transform.localPosition =  Vector3.Lerp(AutoLoginGO.transform.localPosition,HidePosition,0.1f);
	//SEND
	if(SendEmailGOCenter == true)
	SendEmailGO.transform.localPosition =  Vector3.Lerp(SendEmailGO.transform.localPosition,ShowPosition,0.1f);
	else
	SendEmailGO.transform.localPosition =  Vector3.Lerp(SendEmailGO.transform.localPosition,HidePosition,0.1f);
	//CODE
	if(TypeCodeGOCenter == true)
	TypeCodeGO.transform.localPosition =  Vector3.Lerp(TypeCodeGO.transform.localPosition,ShowPosition,0.1f);
	else
	TypeCodeGO.transform.localPosition =  Vector3.Lerp(TypeCodeGO.transform.localPosition,HidePosition,0.1f);
	if(ForgetPasswordGOCenter == true)
	ForgetPasswordGO.transform.localPosition =  Vector3.Lerp(ForgetPasswordGO.transform.localPosition,ShowPosition,0.1f);
	else
	ForgetPasswordGO.transform.localPosition =  Vector3.Lerp(ForgetPasswordGO.transform.localPosition,HidePosition,0.1f);
	
	if(EmailWarningGOCenter == true)
	EmailWarningGO.transform.localPosition =  Vector3.Lerp(EmailWarningGO.transform.localPosition,ShowPosition,0.1f);
	else
	EmailWarningGO.transform.localPosition =  Vector3.Lerp(EmailWarningGO.transform.localPosition,HidePosition,0.1f);
	}
	
	
	//GOFORGAME
	if(GOForGame == true)
	{
	// The logo is pulled to its default position in any scene while GOForGame is set, not only on
	// "LoadingScreen".
	EndLessRunnerLogoGO.transform.localPosition = Vector3.Lerp(EndLessRunnerLogoGO.transform.localPosition,EndLessRunnerLogoDefaultPosition,0.1f);
	
		if(CallGoForGameOneTime == false)
		{
		 CallGoForGameOneTime = true;
		 StartCoroutine(StartGame());
		}
	}
	}
	
	public void CloseForgetPassword()
	{
	   LoginUserGOCenter = true;
	   ForgetPasswordGOCenter = false;
	}
	
	//CreateOULogin
	public void BackCreateLoginMenu()
	{
	 CadastrarGOCenter = true; 
	 CreateUserGOCenter = false;
	 LoginUserGOCenter = false;
	}
	
	public void CallCreateUser()
	{
	CadastrarGOCenter = false; 
	CreateUserGOCenter = true;
	}
	
	public void  CallLoginUser()
	{
	CadastrarGOCenter = false; 
	LoginUserGOCenter = true;
	}
	
	
	//NAME
	public void  NameOK()
	{
	CreateUserGOCenter = false; // SAI DA CURVA DOS ITENS E ENTRA NA CURVA DE CADASTRO
	//SALVAR NO CELULAR
    PlayerPrefs.SetString("PlayerName", MyName);
    GOForGame = true;
	   
	StartCoroutine(StartGame());
	}
	
	public IEnumerator  StartGame ()
	{
		// The order of wait, collect, unload and load matters. UnloadUnusedAssets is asynchronous,
		// so the loop yields a frame at a time until isDone before LoadLevel replaces the scene.
		yield return new WaitForSeconds(4);
			System.GC.Collect();
			//Free free swap memory
            AsyncOperation unloader = Resources.UnloadUnusedAssets();
            while (!unloader.isDone)
                yield return null; 
		
		Application.LoadLevel("BattleBash");
	}
	
	
	public IEnumerator  StartGameMP ()
	{
		yield return new WaitForSeconds(3);
		System.GC.Collect();
		//Free free swap memory
        AsyncOperation unloader = Resources.UnloadUnusedAssets();
        while (!unloader.isDone)
            yield return null;          
		
		if(multiplayerMap == 0)
		Application.LoadLevel("BattleBashMultiPlayer");
		if(multiplayerMap == 1)
		Application.LoadLevel("BattleBashMultiPlayer2");
		if(multiplayerMap == 2)
		Application.LoadLevel("BattleBashMultiPlayer3");
		if(multiplayerMap == 3)
		Application.LoadLevel("BattleBashMultiPlayer4");
		if(multiplayerMap == 4)
		Application.LoadLevel("BattleBashMultiPlayer5");
	}
	
	public IEnumerator  ReturnMenu ()
	{
		// Same steps as StartGame with the same target scene, "BattleBash".
		yield return new WaitForSeconds(4);
		//Free free swap memory
			System.GC.Collect();
            AsyncOperation unloader = Resources.UnloadUnusedAssets();
            while (!unloader.isDone)
                yield return null;    
		
		Application.LoadLevel("BattleBash");
	}
}
