/*
 * Runs an offline beach-ball match scene: it reads saved settings from PlayerPrefs, lays out the
 * menu and the touch controls, then drives a countdown, the round and its end sequence from
 * FixedUpdate. In mode 1 a timed round scores hits on five sandbag targets. Flags raised elsewhere
 * queue hit codes and player-to-target distances, and CallUpdatePoints consumes them in order. In
 * the other mode, one to three AI opponents play until only one player object is left.
 * CallStartGame starts the countdown that the horn coroutine from Start waits for. Results then
 * scale in, the score is posted once, and restarts reload the scene, with a static flag carrying
 * an automatic-restart request across the reload.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;

/// <summary>
/// Most state is public so other scripts and the Inspector can read and set it. Much of the flow
/// runs through one-shot bool flags that one side sets and FixedUpdate clears after acting on them.
/// </summary>
[System.Serializable]
public class GameOffLineControl : MonoBehaviour
{
	/// <summary>
	/// Read from the "GameMode" key in Start, so a missing key gives 0. Only the value 1 takes the
	/// timed sandbag branch in FixedUpdate; every other value takes the last-player-standing
	/// branch.
	/// </summary>
	public int gameMode; // 0 = IA, 1 = Praticar 2 IAS ESTA COMO "Toggle" NO Inspector
	/// <summary>
	/// Kept in the range 1 to 3 by ChangeEnemyAmount and stored under "IAsAmount". Start turns a
	/// stored 0, which is also what a missing key returns, into 1. CallStartGame uses it to pick
	/// which opponents stay.
	/// </summary>
	public int IAAmount;
	public Toggle gameModeToggle; //SE "IA" (Inteligencia Artificial) LIGADO MODO TREINO DES LIGADO.
	public Text gameModeText;
	public Text IAAmountText;
	/// <summary>
	/// ChangeGameMode does nothing until Start sets this, after it has pushed the stored mode into
	/// gameModeToggle, so that setup does not flip the mode it has just loaded.
	/// </summary>
	public bool updateAfterStart;
	/// <summary>
	/// CallStartGame activates these in mode 1 and deactivates them in the other mode.
	/// </summary>
	public GameObject[] objectsGameMode0;
	public GameObject[] objectsGameMode1;
	
	/// <summary>
	/// Started is set once when the countdown drops just below zero. Ended is set when the round
	/// timer runs out or when only one player object remains. In-round logic runs only while
	/// Started is true and Ended is false.
	/// </summary>
	public bool GameOffLineStarted,GameOffLineEnded;
	/// <summary>
	/// Both sound flags are only ever set to true here, in the AI branch of FixedUpdate, when some
	/// life value falls in the ranges checked there.
	/// </summary>
	public bool CriticalSound;
	public bool VeryCriticalSound;

	/// <summary>
	/// Each ball is found by its scene name in Start. When the round ends, each one is unparented
	/// and its Rigidbody is freed so it falls.
	/// </summary>
	public GameObject BolaPraiaGO;
	public GameObject BolaPraia2GO;
	public GameObject BolaPraia3GO;
	public GameObject BolaPraia4GO;
	public GameObject BolaPraia5GO;
	public GameObject BolaPraia6GO;
	public GameObject BolaPraia7GO;
	public GameObject BolaPraia8GO;
	
	/// <summary>
	/// Looked up again through GameObject.Find in Start instead of from the GameObjects above, so
	/// each ball name must exist in the scene or the GetComponent call there fails.
	/// </summary>
	public Rigidbody BolaPraiaRig;
	public Rigidbody BolaPraia2Rig;
	public Rigidbody BolaPraia3Rig;
	public Rigidbody BolaPraia4Rig;
	public Rigidbody BolaPraia5Rig;
	public Rigidbody BolaPraia6Rig;
	public Rigidbody BolaPraia7Rig;
	public Rigidbody BolaPraia8Rig;
	
	public GameObject PlayerP1GO;
	
	//end game branchs
	public Animator Player1Anim;
	public Animator Player2Anim;
	public Animator Player3Anim;
	public Animator Player4Anim;
	/// <summary>
	/// Shared countdown for the winner's blinking "down" state at the end of an AI match. Every
	/// sole-survivor block in FixedUpdate decrements it.
	/// </summary>
	public float timeEffect;
	//end game branchs
	
	public AudioClip HornSound;
	/// <summary>
	/// Plays the horn once, when PlayHornSound sees TimeForStart reach zero.
	/// </summary>
	public AudioSource HornSource;
	
	/// <summary>
	/// Start overwrites this with the AudioSource on the object tagged MainCamera.
	/// </summary>
	public AudioSource CameraSource;
	public AudioClip HurryTimeSound;
	/// <summary>
	/// Latch so the hurry sound plays at most once per scene load. It is shared by the ten-second
	/// mark in mode 1 and the low-life warning in the AI branch.
	/// </summary>
	public bool PlayHurryTimeOneTime;
	
	/// <summary>
	/// Hit code copied into the queue when BackupHitObject is raised: 0 means a miss and 1 to 5
	/// name a sandbag target, as read by CallUpdatePoints.
	/// </summary>
	public int HitObject;
	/// <summary>
	/// Growable UnityScript Array of queued hit codes. HitObjectBackupShow is rebuilt as an int[]
	/// after every append so CallUpdatePoints can index it.
	/// </summary>
	public Array HitObjectBackup = new Array(0);
	public int[] HitObjectBackupShow;
	public bool BackupHitObject;
	/// <summary>
	/// Read cursors for CallUpdatePoints: i indexes the distance arrays and i2 the hit-code array.
	/// Both advance by one per call, so a hit code is paired with the distance record at the same
	/// position only if both queues were appended in step.
	/// </summary>
	public int i;
	public int i2;
	
	/// <summary>
	/// Player-to-target distances, recomputed every physics step in mode 1. The current values are
	/// snapshotted into the queues below when BackupDistances is raised.
	/// </summary>
	public float DistanceSandBag1;
	public float DistanceSandBag2;
	public float DistanceSandBag3;
	public float DistanceSandBag4;
	public float DistanceSandBag5;
	
	/// <summary>
	/// Each target has a growable queue plus an array rebuilt from it on every append, which
	/// CallUpdatePoints indexes with i.
	/// </summary>
	public Array DistanceSandBag1Backup = new Array(0);
	public float[] DistancesSandBag1;
	
	public Array DistanceSandBag2Backup = new Array(0);
	public float[] DistancesSandBag2;
	
	public Array DistanceSandBag3Backup = new Array(0);
	public float[] DistancesSandBag3;
	
	public Array DistanceSandBag4Backup = new Array(0);
	public float[] DistancesSandBag4;
	
	public Array DistanceSandBag5Backup = new Array(0);
	public float[] DistancesSandBag5;
	
	public Transform SandBag1Trans;
	public Transform SandBag2Trans;
	public Transform SandBag3Trans;
	public Transform SandBag4Trans;
	public Transform SandBag5Trans;
	
	/// <summary>
	/// One-shot flag: FixedUpdate appends the five current distances to their queues and then
	/// clears it.
	/// </summary>
	public bool BackupDistances;
	
	/// <summary>
	/// Stored under "ControllerModeConfig". A missing key reads as 0, so the right-handed layout is
	/// the default.
	/// </summary>
	public int ControllerMode; //0 = destro, 1 = canhoto
	public Toggle ToggleControllerMode;
	public Text ControllerModeText;
	
	public GameObject LeftJoystickGO;
	public GameObject LeftJoystickRightGO;
	public GameObject LeftJoystickBackGroundGO;
	public GameObject RunningButtonGO;
	
	/// <summary>
	/// While true, FixedUpdate counts TimeForStart down. CallStartGame sets it, and the count
	/// clears it once the start window is reached.
	/// </summary>
	public bool StartCountTime;
	/// <summary>
	/// Countdown in seconds. Starting at 4, the first second shows nothing, "3" shows while the
	/// value is between 3 and 2, and so on down to "1". Just below 0 the round starts and the horn
	/// plays.
	/// </summary>
	public float TimeForStart=4;
	public GameObject TimeForStartGO;
	public Text TimeForStartText;
	
	public Text PlayerPointsMenuText;
	public Text PlayerNameMenuText;
	public float PlayerPointsMenu;
	public int PlayerRounds;
	public int PlayerWins;
	public Text PlayerRoundsText;
	public Text PlayerWinsText;
	
	/// <summary>
	/// Round length in seconds, decremented only in mode 1. For example, 75.4 is shown as "1:15".
	/// </summary>
	public float TimeRound=120;
	public Text TimeRoundText;
	/// <summary>
	/// Enabled in the second before 30 remain, and its Speed is set to 1 in the second before 10
	/// remain.
	/// </summary>
	public TextScaleEffect TextScaleEffectTimeRound;
	
	public float PlayerPoints;
	public Text PlayerPointsText;
	
	/// <summary>
	/// Throw and hit counts used for the results text, the accuracy percentage and the posted
	/// score. PlayerDoneTimes is incremented in CallUpdatePoints for codes 1 to 5.
	/// </summary>
	public int PlayerThroweds;
	public int PlayerDoneTimes;
	
	/// <summary>
	/// Combo multiplier: each scored hit raises it by one before it multiplies that hit's distance,
	/// and a miss code resets it to 0.
	/// </summary>
	public int PlayerHitSandBagConsecutive;
	public Text PlayerHitSandBagConsecutiveText;
	
	/// <summary>
	/// One-shot flag: FixedUpdate clears it and starts one CallUpdatePoints, which consumes the
	/// next queued hit.
	/// </summary>
	public bool UpdatePoints;
	public TextMesh Poins3DTextMesh;
	
	public int Player1DoneTimes;
	public int Player2DoneTimes;
	public int Player3DoneTimes;
	public int Player4DoneTimes;
	public int Player1Points;
	public int Player2Points;
	public int Player3Points;
	public int Player4Points;
	
	public bool Player1Dead;
	public bool Player2Dead;
	public bool Player3Dead;
	public bool Player4Dead;

	/// <summary>
	/// Start sets all four to 100 so the end-of-match checks in FixedUpdate, which look for zeros,
	/// cannot fire before real values arrive. In the AI branch each one is copied from its
	/// opponent's static AtualLife, or set to 0 once that player object no longer exists.
	/// </summary>
	public float PlayerLifeCheck;
	public float Player2LifeCheck;
	public float Player3LifeCheck;
	public float Player4LifeCheck;
	
	/// <summary>
	/// Tested with Unity's object truth check, so a destroyed player reads as absent. CallStartGame
	/// destroys the opponents that IAAmount does not use.
	/// </summary>
	public GameObject PlayerP1;
	public GameObject PlayerP2;
	public GameObject PlayerP3;
	public GameObject PlayerP4;
	
	public bool NewRecord;
	
	public bool Player1Win;
	public bool Player2Win;
	public bool Player3Win;
	public bool Player4Win;

	/// <summary>
	/// Integer hit percentage. For example, 3 hits out of 4 throws gives 100*3/4 = 75; with no
	/// throws it is 0.
	/// </summary>
	public int PorcentagemAcertos;
	public GameObject NewRecordGO;

	/// <summary>
	/// Counts down from 3 after the round ends. Balls are released between 3 and 2.5, players are
	/// posed between 2.5 and 2, and the results are filled in between 0 and -0.5.
	/// </summary>
	public float TimeShowResults=3;
	public GameObject ResultadosGO;
	
	/// <summary>
	/// Scale-in and scale-out animation flags for the results box. Each clears itself when the box
	/// reaches full size or zero size.
	/// </summary>
	public bool ResultadosBoxIn;
	public bool ResultadosBoxOut;
	
	public Text PlayerPointsResultadosText;
	public Text PlayerBallsThrowedFinishText;
	public Text PlayerBallsDoneFinishText;
	public Text PlayerAccuracyFinishText;
	
	/// <summary>
	/// Latch so CallSecurePoints starts only once, even though the results window in FixedUpdate
	/// lasts many physics steps.
	/// </summary>
	private bool SecurePoints;
	
	public GameObject PrincipalMenu;
	public GameObject MyPrincipalMenuUI;
	
	public GameObject OptionsGO;
	public GameObject OptionsBackGround;
	
	public GameObject AdsGO;
	
	public GameObject EventSystemGO;
	
	/// <summary>
	/// Static so it survives the scene reload done by RestartGame2. Awake reads it to show the
	/// restart indicator, and Start consumes and clears it to start the game without the menu.
	/// </summary>
	[System.NonSerialized]
	public static bool AutomaticRestartGame; //USADO NO MENU

	public GameObject AutomaticRestartedGO;

	public int SelectedLanguage;
	
	public GameObject resumeGameGO;
	
	/// <summary>
	/// Resumes from the Escape pause. The coroutine sets timeScale back to 1 before its
	/// WaitForSeconds, which runs on scaled time and would not finish while timeScale is 0; the
	/// pause panel is then hidden 0.1 s later.
	/// </summary>
	public virtual void ResumeGame() {
		StartCoroutine_Auto(ResumeGame2());
	}
	
	public virtual System.Collections.IEnumerator ResumeGame2() {
		Time.timeScale = 1;
		yield return new WaitForSeconds(0.1f);
		resumeGameGO.SetActive(false);
	}

	//IAs CONTROL
	
	//////////////////////DEFINIR O MODO DO JOGO E QTD DE IA//////////////////////////

	public virtual void ChangeEnemyAmount() {
		// Cycles the opponent count 1, 2, 3, then back to 1, saving and relabelling each time. A
		// value above 3 is left unchanged, and a value below 3 such as 0 just increments.
		if (IAAmount < 3) {
			IAAmount ++;
			PlayerPrefs.SetInt("IAsAmount",IAAmount);
			if (SelectedLanguage == 0) {
				IAAmountText.text = "Jogadores: " + IAAmount.ToString() + " (Toque aqui)";
			}
			if (SelectedLanguage == 1) {
				IAAmountText.text = "Players: " + IAAmount.ToString() + " (Touch Here)";
			}
			if (SelectedLanguage == 2) {
				IAAmountText.text = "Jugadores: " + IAAmount.ToString() + " (Toca aqui)";
			}
		} else if (IAAmount == 3) {
			IAAmount = 1;
			PlayerPrefs.SetInt("IAsAmount",IAAmount);
			if (SelectedLanguage == 0) {
				IAAmountText.text = "Jogadores: " + IAAmount.ToString() + " (Toque aqui)";
			}
			if (SelectedLanguage == 1) {
				IAAmountText.text = "Players: " + IAAmount.ToString() + " (Touch Here)";
			}
			if (SelectedLanguage == 2) {
				IAAmountText.text = "Jugadores: " + IAAmount.ToString() + " (Toca aqui)";
			}
		}
	}

	/// <summary>
	/// Flips between mode 0 and mode 1, and hides the opponent-count label in mode 1, where it does
	/// not apply. Any current value other than 1 becomes 0.
	/// </summary>
	public virtual void ChangeGameMode() {
		if (updateAfterStart == true) {
			if (gameMode == 1) {
				gameMode = 0;
				IAAmountText.enabled = true;
				if (SelectedLanguage == 0) {
					gameModeText.text = "Jogar contra a Inteligencia artificial";
				}
				if (SelectedLanguage == 1) {
					gameModeText.text = "Playing against Artificial Intelligence";
				}
				if (SelectedLanguage == 2) {
					gameModeText.text = "Juega contra la inteligencia artificial";
				}
				PlayerPrefs.SetInt("GameMode",gameMode);
			} else {
				gameMode = 1;
				IAAmountText.enabled = false;
				if (SelectedLanguage == 0) {
					gameModeText.text = "Praticar com bonecos de areia";
				}
				if (SelectedLanguage == 1) {
					gameModeText.text = "Practice with sand dolls";
				}
				if (SelectedLanguage == 2) {
					gameModeText.text = "Jugar con muñecas de arena";
				}
				PlayerPrefs.SetInt("GameMode",gameMode);
			}
		}
	}

	//////////////////////DEFINIR O MODO DO JOGO E QTD DE IA//////////////////////////
	
	public virtual void UpdateControllerMode() {
		// Swaps between the right-handed (0) and left-handed (1) layouts. It shows the matching
		// joystick, mirrors the joystick background and the run button across x = 0, and updates
		// their ButtonsMenuPositionControl defaults to match. Values other than 0 or 1 leave
		// everything unchanged.
		if (ControllerMode == 0) {
			ControllerMode = 1;
			if (SelectedLanguage == 0) {
				ControllerModeText.text = "Controles: para canhoto";
			}
			if (SelectedLanguage == 1) {
				ControllerModeText.text = "Controls: left-handed";
			}
			if (SelectedLanguage == 2) {
				ControllerModeText.text = "Controles: zurdo";
			}
			PlayerPrefs.SetInt("ControllerModeConfig",ControllerMode);
			LeftJoystickGO.SetActive(false);
			LeftJoystickRightGO.SetActive(true);
			// Only x changes; the existing y and z of the local position are kept.
			float joystickX = 256.7f;
			Vector3 joystickPos = LeftJoystickBackGroundGO.transform.localPosition;
			joystickPos.x = joystickX;
			LeftJoystickBackGroundGO.transform.localPosition = joystickPos;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(256.7f,-129.3f,0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
			float runX = -257.1901f;
			Vector3 runPos = RunningButtonGO.transform.localPosition;
			runPos.x = runX;
			RunningButtonGO.transform.localPosition = runPos;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-257.1901f,-129,0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
		} else if (ControllerMode == 1) {
			ControllerMode = 0;
			if (SelectedLanguage == 0) {
				ControllerModeText.text = "Controles: para destro";
			}
			if (SelectedLanguage == 1) {
				ControllerModeText.text = "Controls: right-handed";
			}
			if (SelectedLanguage == 2) {
				ControllerModeText.text = "Controles: diestro";
			}
			PlayerPrefs.SetInt("ControllerModeConfig",ControllerMode);
			LeftJoystickGO.SetActive(true);
			LeftJoystickRightGO.SetActive(false);
			float joystickX = -256.7f;
			Vector3 joystickPos = LeftJoystickBackGroundGO.transform.localPosition;
			joystickPos.x = joystickX;
			LeftJoystickBackGroundGO.transform.localPosition = joystickPos;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-256.7f,-129.3f,0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
			float runX = 257.1901f;
			Vector3 runPos = RunningButtonGO.transform.localPosition;
			runPos.x = runX;
			RunningButtonGO.transform.localPosition = runPos;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(257.1901f,-129,0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
		}
	}

	/// <summary>
	/// Started in Start. It polls every frame until the countdown reaches zero or below, so the
	/// horn sounds when the round begins, not when the scene loads.
	/// </summary>
	public virtual System.Collections.IEnumerator PlayHornSound() {
		while (TimeForStart > 0) {
			yield return null;
		}
		HornSource.PlayOneShot(HornSound);
	}
	
	/// <summary>
	/// Runs before Start, so the restart indicator is visible before Start clears
	/// AutomaticRestartGame.
	/// </summary>
	public virtual void Awake() {
		if (AutomaticRestartGame == true) {
			AutomaticRestartedGO.SetActive(true);
		}
	}

	/// <summary>
	/// Setup coroutine. It applies the saved language, opponent count and mode, caches the balls,
	/// waits 0.1 s, applies the saved controller layout and finds the player and targets. It then
	/// starts the game directly if an automatic restart was requested, and finally enables the
	/// EventSystem after 2 s, so the UI takes no input before then.
	/// </summary>
	public virtual System.Collections.IEnumerator Start() {
		SelectedLanguage = PlayerPrefs.GetInt ("UserSelectedLanguage");
		// GetInt returns 0 for a missing key, so a fresh install starts with one opponent.
		if (PlayerPrefs.GetInt("IAsAmount") == 0) {
			IAAmount = 1;
		} else {
			IAAmount = PlayerPrefs.GetInt("IAsAmount");
		}
		if (SelectedLanguage == 0) {
			IAAmountText.text = "Jogadores: " + IAAmount.ToString() + " (Toque aqui)";
		}
		if (SelectedLanguage == 1) {
			IAAmountText.text = "Players: " + IAAmount.ToString() + " (Touch Here)";
		}
		if (SelectedLanguage == 2) {
			IAAmountText.text = "Jugadores: " + IAAmount.ToString() + " (Toca aqui)";
		}
		PlayerLifeCheck = 100;
		Player2LifeCheck = 100;
		Player3LifeCheck = 100;
		Player4LifeCheck = 100;
		// A missing key reads as 0, which selects the AI mode. Values other than 0 or 1 set
		// neither the toggle nor the label.
		gameMode = PlayerPrefs.GetInt("GameMode");
		if (gameMode == 1) {
			gameModeToggle.isOn = false;
			IAAmountText.enabled = false;
			if (SelectedLanguage == 0) {
				gameModeText.text = "Praticar com bonecos de areia";
			}
			if (SelectedLanguage == 1) {
				gameModeText.text = "Practice with sand dolls";
			}
			if (SelectedLanguage == 2) {
				gameModeText.text = "Jugar con muñecas de arena";
			}
		}
		if (gameMode == 0) {
			gameModeToggle.isOn = true;
			IAAmountText.enabled = true;
			if (SelectedLanguage == 0) {
				gameModeText.text = "Jogar contra a Inteligencia artificial";
			}
			if (SelectedLanguage == 1) {
				gameModeText.text = "Playing against Artificial Intelligence";
			}
			if (SelectedLanguage == 2) {
				gameModeText.text = "Juega contra la inteligencia artificial";
			}
		}
		// From here on, changes to the mode toggle take effect through ChangeGameMode.
		updateAfterStart = true;
		StartCoroutine_Auto(PlayHornSound());
		// Any CameraSource set in the Inspector is replaced by the main camera's source.
		CameraSource = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioSource>();
		
		BolaPraiaGO = GameObject.Find("BolaPraia");
		BolaPraia2GO = GameObject.Find ("BolaPraia2");
		BolaPraia3GO = GameObject.Find ("BolaPraia3");
		BolaPraia4GO = GameObject.Find ("BolaPraia4");
		BolaPraia5GO = GameObject.Find ("BolaPraia5");
		BolaPraia6GO = GameObject.Find ("BolaPraia6");
		BolaPraia7GO = GameObject.Find ("BolaPraia7");
		BolaPraia8GO = GameObject.Find ("BolaPraia8");
		
		BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
		BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
		BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
		BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
		BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
		BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
		BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
		BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();
		
		if (SelectedLanguage == 0) {
			PlayerHitSandBagConsecutiveText.text = "Consecutivas: " + PlayerHitSandBagConsecutive.ToString() + "x";
			PlayerPointsText.text = "Pontos: ...";
		}
		if (SelectedLanguage == 1) {
			PlayerHitSandBagConsecutiveText.text = "Consecutive: " + PlayerHitSandBagConsecutive.ToString() + "x";
			PlayerPointsText.text = "Points: ...";
		}
		if (SelectedLanguage == 2) {
			PlayerHitSandBagConsecutiveText.text = "Consecutivo: " + PlayerHitSandBagConsecutive.ToString() + "x";
			PlayerPointsText.text = "Puntos: ...";
		}
		
		yield return new WaitForSeconds(0.1f);
		
		// Same layout as UpdateControllerMode's result for that mode, but the stored value is
		// applied directly without toggling. Any stored value other than 0 gives the left-handed
		// layout.
		if (PlayerPrefs.GetInt("ControllerModeConfig") == 0) {
			ToggleControllerMode.isOn = true;
			ControllerMode = 0;
			LeftJoystickGO.SetActive(true);
			LeftJoystickRightGO.SetActive(false);
			if (SelectedLanguage == 0) {
				ControllerModeText.text = "Controles: para destro";
			}
			if (SelectedLanguage == 1) {
				ControllerModeText.text = "Controls: right-handed";
			}
			if (SelectedLanguage == 2) {
				ControllerModeText.text = "Controles: diestro";
			}
			float joystickX = -256.7f;
			Vector3 joystickPos = LeftJoystickBackGroundGO.transform.localPosition;
			joystickPos.x = joystickX;
			LeftJoystickBackGroundGO.transform.localPosition = joystickPos;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-256.7f,-129.3f,0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
			float runX = 257.1901f;
			Vector3 runPos = RunningButtonGO.transform.localPosition;
			runPos.x = runX;
			RunningButtonGO.transform.localPosition = runPos;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(257.1901f,-129,0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
		} else {
			ToggleControllerMode.isOn = false;
			ControllerMode = 1;
			if (SelectedLanguage == 0) {
				ControllerModeText.text = "Controles: para canhoto";
			}
			if (SelectedLanguage == 1) {
				ControllerModeText.text = "Controls: left-handed";
			}
			if (SelectedLanguage == 2) {
				ControllerModeText.text = "Controles: zurdo";
			}
			LeftJoystickGO.SetActive(false);
			LeftJoystickRightGO.SetActive(true);
			float joystickX = 256.7f;
			Vector3 joystickPos = LeftJoystickBackGroundGO.transform.localPosition;
			joystickPos.x = joystickX;
			LeftJoystickBackGroundGO.transform.localPosition = joystickPos;
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(256.7f,-129.3f,0);
			LeftJoystickBackGroundGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 1;
			float runX = -257.1901f;
			Vector3 runPos = RunningButtonGO.transform.localPosition;
			runPos.x = runX;
			RunningButtonGO.transform.localPosition = runPos;
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().ThisButtonDefaultPositon = new Vector3(-257.1901f,-129,0);
			RunningButtonGO.GetComponent<ButtonsMenuPositionControl>().PositionSet = 2;
		}
		// The player is found by its clone name after the wait. FixedUpdate and the end sequence
		// use this reference in mode 1.
		PlayerP1GO = GameObject.Find("PlayerP1(Clone)");
		SandBag1Trans = GameObject.Find ("BonecoPancada").transform;
		SandBag2Trans = GameObject.Find ("BonecoPancada2").transform;
		SandBag3Trans = GameObject.Find ("BonecoPancada3").transform;
		SandBag4Trans = GameObject.Find ("BonecoPancada4").transform;
		SandBag5Trans = GameObject.Find ("BonecoPancada5").transform;
		
		if (SelectedLanguage == 0) {
			PlayerNameMenuText.text = "Nome: " + PlayerPrefs.GetString("PlayerName");
			PlayerPointsResultadosText.text = "Pontos: " + PlayerPoints.ToString("n2");
		}
		if (SelectedLanguage == 1) {
			PlayerNameMenuText.text = "Name: " + PlayerPrefs.GetString("PlayerName");
			PlayerPointsResultadosText.text = "Points: " + PlayerPoints.ToString("n2");
		}
		if (SelectedLanguage == 2) {
			PlayerNameMenuText.text = "Nombre: " + PlayerPrefs.GetString("PlayerName");
			PlayerPointsResultadosText.text = "Puntos: " + PlayerPoints.ToString("n2");
		}
		
		// The flag is cleared before starting, so the next ordinary load shows the menu.
		// CallStartGame runs 0.1 s later, and ThrowButtons is set again 0.4 s after that.
		if (AutomaticRestartGame == true) {
			AutomaticRestartGame = false;
			yield return new WaitForSeconds(0.1f);
			CallStartGame();
			yield return new WaitForSeconds(0.4f);
			ButtonsMenuPositionControl.ThrowButtons = true;
		}
		
		yield return new WaitForSeconds(2);
		EventSystemGO.SetActive(true);
	}

	/// <summary>
	/// Physics-step driver. It runs the start countdown, the pause key, the timed round or AI
	/// survival checks, the winner blink, the end sequence, the results text and the results-box
	/// scaling, in that order.
	/// </summary>
	public virtual void FixedUpdate() {
		if (StartCountTime == true) {
			// While no countdown runs, the options backdrop follows the options panel: it is shown
			// once the panel's local y is at or below 1500.
			TimeForStart -= Time.fixedDeltaTime;
		} else {
			if (OptionsGO.transform.localPosition.y <= 1500) {
				OptionsBackGround.SetActive(true);
			} else {
				OptionsBackGround.SetActive(false);
			}
		}
		// Each digit is written throughout its one-second window. The first window also shows the
		// countdown object, which is hidden again when the round starts.
		if ((TimeForStart < 3) && (TimeForStart > 2)) {
			TimeForStartGO.SetActive(true);
			TimeForStartText.text = "3";
		}
		if ((TimeForStart < 2) && (TimeForStart > 1)) {
			TimeForStartText.text = "2";
		}
		if ((TimeForStart < 1) && (TimeForStart > 0)) {
			TimeForStartText.text = "1";
		}
		// The start is caught in the 0.3 s window just below zero, and GameOffLineStarted keeps it
		// to a single pass.
		if ((TimeForStart < 0) && (TimeForStart > -0.3f) && (false == GameOffLineStarted)) {
			TimeForStartGO.SetActive(false);
			GameOffLineStarted = true;
			StartCountTime = false;
		}
		if ((GameOffLineStarted == true) && (GameOffLineEnded == false)) {
			// Pauses by setting timeScale to 0, which also stops FixedUpdate. Only ResumeGame
			// brings play back.
			if (Input.GetKey(KeyCode.Escape)) {
				resumeGameGO.SetActive(true);
				Time.timeScale = 0;
			}
			if (gameMode == 1) {
				// These windows are one second wide, so the effect is enabled on every step inside
				// the window, not once.
				if ((TimeRound < 30) && (TimeRound > 29)) {
					TextScaleEffectTimeRound.enabled = true;
				}
				if ((TimeRound < 10) && (TimeRound > 9)) {
					if (PlayHurryTimeOneTime == false) {
						PlayHurryTimeOneTime = true;
						CameraSource.PlayOneShot(HurryTimeSound);
					}
					TextScaleEffectTimeRound.Speed = 1;
				}
				if (UpdatePoints == true) {
					UpdatePoints = false;
					StartCoroutine_Auto(CallUpdatePoints());
				}
				// Distances are measured each step so that a snapshot taken when BackupDistances
				// is raised reflects the player's position at that moment.
				DistanceSandBag1 = Vector3.Distance(PlayerP1GO.transform.position,SandBag1Trans.transform.position);
				DistanceSandBag2 = Vector3.Distance(PlayerP1GO.transform.position,SandBag2Trans.transform.position);
				DistanceSandBag3 = Vector3.Distance(PlayerP1GO.transform.position,SandBag3Trans.transform.position);
				DistanceSandBag4 = Vector3.Distance(PlayerP1GO.transform.position,SandBag4Trans.transform.position);
				DistanceSandBag5 = Vector3.Distance(PlayerP1GO.transform.position,SandBag5Trans.transform.position);
				// Append, then rebuild the indexable copy; CallUpdatePoints reads only the rebuilt
				// array.
				if (BackupHitObject == true) {
					BackupHitObject = false;
					HitObjectBackup.Add(HitObject);
					HitObjectBackupShow = (int[])HitObjectBackup.ToBuiltin(typeof(int));
				}
				if (BackupDistances == true) {
					BackupDistances = false;
					DistanceSandBag1Backup.Add(DistanceSandBag1);
					DistancesSandBag1 = (float[])DistanceSandBag1Backup.ToBuiltin(typeof(float));
					DistanceSandBag2Backup.Add(DistanceSandBag2);
					DistancesSandBag2 = (float[])DistanceSandBag2Backup.ToBuiltin(typeof(float));
					DistanceSandBag3Backup.Add(DistanceSandBag3);
					DistancesSandBag3 = (float[])DistanceSandBag3Backup.ToBuiltin(typeof(float));
					DistanceSandBag4Backup.Add(DistanceSandBag4);
					DistancesSandBag4 = (float[])DistanceSandBag4Backup.ToBuiltin(typeof(float));
					DistanceSandBag5Backup.Add(DistanceSandBag5);
					DistancesSandBag5 = (float[])DistanceSandBag5Backup.ToBuiltin(typeof(float));
				}
				// Seconds are taken modulo 60 and minutes by division of the absolute time. On the
				// step the timer goes negative it is clamped to 0 and the round ends; the text for
				// that step was already built from the unclamped value.
				TimeRound -= Time.fixedDeltaTime;
				float timeAbs = Mathf.Abs(TimeRound);
				int timeSecond = (int)(timeAbs % 60);
				int timeMinute = (int)(timeAbs / 60);
				string timeText = timeMinute + ":" + timeSecond;
				if (TimeRound < 0) {
					TimeRound = 0;
					GameOffLineEnded = true;
				}
				TimeRoundText.text = timeText;
				// The zero-padded format replaces the text assigned just above. For example, 65
				// seconds shows as "1:05".
				TimeRoundText.text = string.Format("{0}:{1:00}", timeMinute, timeSecond);
			} else {
				TimeRoundText.text = string.Empty;
				TimeRoundText.enabled = false;
				// Below 20 counts as very critical, but 0 is excluded because it marks a removed
				// player. These checks use the life values copied on the previous step, since the
				// copy happens further down.
				if (((PlayerLifeCheck < 20)&&(PlayerLifeCheck != 0)) || ((Player2LifeCheck < 20)&&(Player2LifeCheck != 0)) || ((Player3LifeCheck < 20)&&(Player3LifeCheck != 0)) || ((Player4LifeCheck < 20)&&(Player4LifeCheck != 0))) {
					VeryCriticalSound = true;
					if (PlayHurryTimeOneTime == false) {
						PlayHurryTimeOneTime = true;
						CameraSource.PlayOneShot(HurryTimeSound);
					}
				}
				if (((PlayerLifeCheck >= 20)&&(PlayerLifeCheck <= 30)) || ((Player2LifeCheck >= 20)&&(Player2LifeCheck <= 30)) ||((Player3LifeCheck >= 20)&&(Player3LifeCheck <= 30)) || ((Player4LifeCheck >= 20)&&(Player4LifeCheck <= 30))) {
					CriticalSound = true;
				}
				// Lives are read from the static AtualLife on each player's life class, so the
				// object check only decides between that value and 0.
				if (PlayerP1) {
					PlayerLifeCheck = LifeP1IA.AtualLife;
				} else {
					PlayerLifeCheck = 0;
				}
				if (PlayerP2) {
					Player2LifeCheck = LifeP2IA.AtualLife;
				} else {
					Player2LifeCheck = 0;
				}
				if (PlayerP3) {
					Player3LifeCheck = LifeP3IA.AtualLife;
				} else {
					Player3LifeCheck = 0;
				}
				if (PlayerP4) {
					Player4LifeCheck = LifeP4IA.AtualLife;
				} else {
					Player4LifeCheck = 0;
				}
				// The four blocks below are mutually exclusive: exactly one remaining player marks
				// that player's win and ends the round. If none remain, no block fires and the
				// round does not end here.
				if ((PlayerP1)&&(!PlayerP2)&&(!PlayerP3)&&(!PlayerP4)) {
					Player1Win = true;
					GameOffLineEnded = true;
					if (SelectedLanguage == 0) {
						PlayerAccuracyFinishText.text = PlayerPrefs.GetString("PlayerName") + " Venceu :)";
					}
					if (SelectedLanguage == 1) {
						PlayerAccuracyFinishText.text = PlayerPrefs.GetString("PlayerName") + " Won :)";
					}
					if (SelectedLanguage == 2) {
						PlayerAccuracyFinishText.text = PlayerPrefs.GetString("PlayerName") + " Gano :)";
					}
				}
				if ((!PlayerP1)&&(PlayerP2)&&(!PlayerP3)&&(!PlayerP4)) {
					Player2Win = true;
					GameOffLineEnded = true;
					if (SelectedLanguage == 0) {
						PlayerAccuracyFinishText.text = "Player2 Venceu :)";
					}
					if (SelectedLanguage == 1) {
						PlayerAccuracyFinishText.text = "Player2 Won :)";
					}
					if (SelectedLanguage == 2) {
						PlayerAccuracyFinishText.text = "Player2 Gano :)";
					}
				}
				if ((!PlayerP1)&&(!PlayerP2)&&(PlayerP3)&&(!PlayerP4)) {
					Player3Win = true;
					GameOffLineEnded = true;
					if (SelectedLanguage == 0) {
						PlayerAccuracyFinishText.text = "Player3 Venceu :)";
					}
					if (SelectedLanguage == 1) {
						PlayerAccuracyFinishText.text = "Player3 Won :)";
					}
					if (SelectedLanguage == 2) {
						PlayerAccuracyFinishText.text = "Player3 Gano :)";
					}
				}
				if ((!PlayerP1)&&(!PlayerP2)&&(!PlayerP3)&&(PlayerP4)) {
					Player4Win = true;
					GameOffLineEnded = true;
					if (SelectedLanguage == 0) {
						PlayerAccuracyFinishText.text = "Player4 Venceu :)";
					}
					if (SelectedLanguage == 1) {
						PlayerAccuracyFinishText.text = "Player4 Won :)";
					}
					if (SelectedLanguage == 2) {
						PlayerAccuracyFinishText.text = "Player4 Gano :)";
					}
				}
			}
		}
		// Winner blink: when the three other life checks are 0, the survivor's IsDown is set true
		// while timeEffect is in [0, 0.3). It is set false on the step it drops below -0.3, where
		// timeEffect is reset to 0.3, giving a cycle of about 0.6 s. In mode 1 the life checks
		// stay at 100, so these blocks do not run.
		if ((PlayerLifeCheck == 0)&&(Player3LifeCheck == 0)&&(Player4LifeCheck == 0)) {
			timeEffect -= Time.fixedDeltaTime;
			if (timeEffect < -0.3f) {
				timeEffect = 0.3f;
				Player2MovementIA.IsDown = false;
			}
			if ((timeEffect < 0.3f)&&(timeEffect >= 0)) {
				Player2MovementIA.IsDown = true;
			}
		}
		if ((PlayerLifeCheck == 0)&&(Player2LifeCheck == 0)&&(Player4LifeCheck == 0)) {
			timeEffect -= Time.fixedDeltaTime;
			if (timeEffect < -0.3f) {
				timeEffect = 0.3f;
				Player3MovementIA.IsDown = false;
			}
			if ((timeEffect < 0.3f)&&(timeEffect >= 0)) {
				Player3MovementIA.IsDown = true;
			}
		}
		if ((PlayerLifeCheck == 0)&&(Player3LifeCheck == 0)&&(Player2LifeCheck == 0)) {
			timeEffect -= Time.fixedDeltaTime;
			if (timeEffect < -0.3f) {
				timeEffect = 0.3f;
				Player4MovementIA.IsDown = false;
			}
			if ((timeEffect < 0.3f)&&(timeEffect >= 0)) {
				Player4MovementIA.IsDown = true;
			}
		}
		// End sequence. It runs every step once the round has ended, and TimeShowResults selects
		// which stage acts.
		if (GameOffLineEnded == true) {
			// Set back to true by CallStartGame and by the automatic-restart path in Start.
			ButtonsMenuPositionControl.ThrowButtons = false;
			TimeShowResults -= Time.fixedDeltaTime;
			// The half-second window between 3 and 2.5 detaches every ball and frees its physics
			// so they all drop.
			if ((TimeShowResults < 3) && (TimeShowResults > 2.5f)) {
				BolaPraiaGO.transform.parent = null;
				BolaPraiaRig.useGravity = true;
				BolaPraiaRig.freezeRotation = false;
				BolaPraiaRig.constraints = RigidbodyConstraints.None;
				BolaPraia2GO.transform.parent = null;
				BolaPraia2Rig.useGravity = true;
				BolaPraia2Rig.freezeRotation = false;
				BolaPraia2Rig.constraints = RigidbodyConstraints.None;
				BolaPraia3GO.transform.parent = null;
				BolaPraia3Rig.useGravity = true;
				BolaPraia3Rig.freezeRotation = false;
				BolaPraia3Rig.constraints = RigidbodyConstraints.None;
				BolaPraia4GO.transform.parent = null;
				BolaPraia4Rig.useGravity = true;
				BolaPraia4Rig.freezeRotation = false;
				BolaPraia4Rig.constraints = RigidbodyConstraints.None;
				BolaPraia5GO.transform.parent = null;
				BolaPraia5Rig.useGravity = true;
				BolaPraia5Rig.freezeRotation = false;
				BolaPraia5Rig.constraints = RigidbodyConstraints.None;
				BolaPraia6GO.transform.parent = null;
				BolaPraia6Rig.useGravity = true;
				BolaPraia6Rig.freezeRotation = false;
				BolaPraia6Rig.constraints = RigidbodyConstraints.None;
				BolaPraia7GO.transform.parent = null;
				BolaPraia7Rig.useGravity = true;
				BolaPraia7Rig.freezeRotation = false;
				BolaPraia7Rig.constraints = RigidbodyConstraints.None;
				BolaPraia8GO.transform.parent = null;
				BolaPraia8Rig.useGravity = true;
				BolaPraia8Rig.freezeRotation = false;
				BolaPraia8Rig.constraints = RigidbodyConstraints.None;
			}
			if ((TimeShowResults < 2.5f) && (TimeShowResults > 2)) {
				// In mode 1 the player is always moved to the centre and plays the win animation.
				// In AI mode only the winner is moved to the centre, but every remaining player
				// gets the same animator reset and FAWin trigger.
				if (gameMode == 1) {
					PlayerP1GO.transform.position = new Vector3(0,-0.636f,0);
					Vector3 winEuler = new Vector3(0,90,0);
					Quaternion winRotation = PlayerP1GO.transform.rotation;
					winRotation.eulerAngles = winEuler;
					PlayerP1GO.transform.rotation = winRotation;
					Player1Anim.SetTrigger("FAWin");
					Player1Anim.SetBool("Walking",false);
					Player1Anim.SetBool("Running",false);
					Player1Anim.SetBool("TakeObject",false);
					Player1Anim.SetBool("WalkingObject",false);
					Player1Anim.SetBool("CAFWalkingFlag",false);
					Player1Anim.ResetTrigger("ThrowObject");
					Player1Anim.ResetTrigger("CAFTakeFlag");
					Player1Anim.ResetTrigger("Jump");
					Player1Anim.ResetTrigger("JumpWalking");
					Player1Anim.SetBool("Down",false);
					Player1Anim.ResetTrigger("BOMKickBomb");
				} else {
					if (PlayerP1GO) {
						if (Player1Win == true) {
							PlayerP1GO.transform.position = new Vector3(0,-0.636f,0);
							Vector3 winEuler = new Vector3(0,90,0);
							Quaternion winRotation = PlayerP1GO.transform.rotation;
							winRotation.eulerAngles = winEuler;
							PlayerP1GO.transform.rotation = winRotation;
						}
						Player1Anim.SetTrigger("FAWin");
						Player1Anim.SetBool("Walking",false);
						Player1Anim.SetBool("Running",false);
						Player1Anim.SetBool("TakeObject",false);
						Player1Anim.SetBool("WalkingObject",false);
						Player1Anim.SetBool("CAFWalkingFlag",false);
						Player1Anim.ResetTrigger("ThrowObject");
						Player1Anim.ResetTrigger("CAFTakeFlag");
						Player1Anim.ResetTrigger("Jump");
						Player1Anim.ResetTrigger("JumpWalking");
						Player1Anim.SetBool("Down",false);
						Player1Anim.ResetTrigger("BOMKickBomb");
					}
					if (PlayerP2) {
						if (Player2Win == true) {
							PlayerP2.transform.position = new Vector3(0,-0.636f,0);
							Vector3 winEuler = new Vector3(0,90,0);
							Quaternion winRotation = PlayerP2.transform.rotation;
							winRotation.eulerAngles = winEuler;
							PlayerP2.transform.rotation = winRotation;
						}
						Player2Anim.SetTrigger("FAWin");
						Player2Anim.SetBool("Walking",false);
						Player2Anim.SetBool("Running",false);
						Player2Anim.SetBool("TakeObject",false);
						Player2Anim.SetBool("WalkingObject",false);
						Player2Anim.SetBool("CAFWalkingFlag",false);
						Player2Anim.ResetTrigger("ThrowObject");
						Player2Anim.ResetTrigger("CAFTakeFlag");
						Player2Anim.ResetTrigger("Jump");
						Player2Anim.ResetTrigger("JumpWalking");
						Player2Anim.SetBool("Down",false);
						Player2Anim.ResetTrigger("BOMKickBomb");
					}
					if (PlayerP3) {
						if (Player3Win == true) {
							PlayerP3.transform.position = new Vector3(0,-0.636f,0);
							Vector3 winEuler = new Vector3(0,90,0);
							Quaternion winRotation = PlayerP3.transform.rotation;
							winRotation.eulerAngles = winEuler;
							PlayerP3.transform.rotation = winRotation;
						}
						Player3Anim.SetTrigger("FAWin");
						Player3Anim.SetBool("Walking",false);
						Player3Anim.SetBool("Running",false);
						Player3Anim.SetBool("TakeObject",false);
						Player3Anim.SetBool("WalkingObject",false);
						Player3Anim.SetBool("CAFWalkingFlag",false);
						Player3Anim.ResetTrigger("ThrowObject");
						Player3Anim.ResetTrigger("CAFTakeFlag");
						Player3Anim.ResetTrigger("Jump");
						Player3Anim.ResetTrigger("JumpWalking");
						Player3Anim.SetBool("Down",false);
						Player3Anim.ResetTrigger("BOMKickBomb");
					}
					if (PlayerP4) {
						if (Player4Win == true) {
							PlayerP4.transform.position = new Vector3(0,-0.636f,0);
							Vector3 winEuler = new Vector3(0,90,0);
							Quaternion winRotation = PlayerP4.transform.rotation;
							winRotation.eulerAngles = winEuler;
							PlayerP4.transform.rotation = winRotation;
						}
						Player4Anim.SetTrigger("FAWin");
						Player4Anim.SetBool("Walking",false);
						Player4Anim.SetBool("Running",false);
						Player4Anim.SetBool("TakeObject",false);
						Player4Anim.SetBool("WalkingObject",false);
						Player4Anim.SetBool("CAFWalkingFlag",false);
						Player4Anim.ResetTrigger("ThrowObject");
						Player4Anim.ResetTrigger("CAFTakeFlag");
						Player4Anim.ResetTrigger("Jump");
						Player4Anim.ResetTrigger("JumpWalking");
						Player4Anim.SetBool("Down",false);
						Player4Anim.ResetTrigger("BOMKickBomb");
					}
				}
			}
		}
		// Results are written on every step of the half-second window just below zero.
		// SecurePoints limits the score post to the first of them.
		if ((TimeShowResults < 0) && (TimeShowResults > -0.5f)) {
			if (PlayerThroweds > 0) {
				// Integer arithmetic truncates, so 2 hits of 3 throws gives 66.
				PorcentagemAcertos = 100 * PlayerDoneTimes / PlayerThroweds;
			} else {
				PorcentagemAcertos = 0;
			}
			if (SelectedLanguage == 0) {
				PlayerPointsResultadosText.text = "Pontos: " + PlayerPoints.ToString("n2") + "Pts";
				PlayerBallsThrowedFinishText.text = "Arremessos: " + PlayerThroweds.ToString();
				PlayerBallsDoneFinishText.text = "Acertos: " + PlayerDoneTimes.ToString();
				if (gameMode == 1) {
					PlayerAccuracyFinishText.text = "Precisao: " + PorcentagemAcertos.ToString("n2");
				}
			}
			if (SelectedLanguage == 1) {
				PlayerPointsResultadosText.text = "Points: " + PlayerPoints.ToString("n2") + "Pts";
				PlayerBallsThrowedFinishText.text = "Throw balls: " + PlayerThroweds.ToString();
				PlayerBallsDoneFinishText.text = "Hits: " + PlayerDoneTimes.ToString();
				if (gameMode == 1) {
					PlayerAccuracyFinishText.text = "Accuray: " + PorcentagemAcertos.ToString("n2");
				}
			}
			if (SelectedLanguage == 2) {
				PlayerPointsResultadosText.text = "Pontos: " + PlayerPoints.ToString("n2") + "Pts";
				PlayerBallsThrowedFinishText.text = "Pelota jugada: " + PlayerThroweds.ToString();
				PlayerBallsDoneFinishText.text = "Accesos: " + PlayerDoneTimes.ToString();
				if (gameMode == 1) {
					PlayerAccuracyFinishText.text = "Exactitud: " + PorcentagemAcertos.ToString("n2");
				}
			}
			// Activating the box and setting ResultadosBoxIn starts the scale-in below.
			ResultadosGO.SetActive(true);
			ResultadosBoxIn = true;
			if (SecurePoints == false) {
				SecurePoints = true;
				StartCoroutine_Auto(CallSecurePoints());
			}
		}
		// Grows x and y by 5 per second each. For example, from scale 0 it passes 1 after about
		// 0.2 s, and it stops as soon as either axis reaches 1.
		if (ResultadosBoxIn == true) {
			if ((ResultadosGO.transform.localScale.x < 1) && (ResultadosGO.transform.localScale.y < 1)) {
				float scaleX = ResultadosGO.transform.localScale.x + 5 * Time.fixedDeltaTime;
				Vector3 scaleForX = ResultadosGO.transform.localScale;
				scaleForX.x = scaleX;
				ResultadosGO.transform.localScale = scaleForX;
				float scaleY = ResultadosGO.transform.localScale.y + 5 * Time.fixedDeltaTime;
				Vector3 scaleForY = ResultadosGO.transform.localScale;
				scaleForY.y = scaleY;
				ResultadosGO.transform.localScale = scaleForY;
			} else {
				ResultadosBoxIn = false;
			}
		}
		// Shrinks at the same rate until either axis reaches 0.
		if (ResultadosBoxOut == true) {
			if ((ResultadosGO.transform.localScale.x > 0) && (ResultadosGO.transform.localScale.y > 0)) {
				float scaleX = ResultadosGO.transform.localScale.x - 5 * Time.fixedDeltaTime;
				Vector3 scaleForX = ResultadosGO.transform.localScale;
				scaleForX.x = scaleX;
				ResultadosGO.transform.localScale = scaleForX;
				float scaleY = ResultadosGO.transform.localScale.y - 5 * Time.fixedDeltaTime;
				Vector3 scaleForY = ResultadosGO.transform.localScale;
				scaleForY.y = scaleY;
				ResultadosGO.transform.localScale = scaleForY;
			} else {
				ResultadosBoxOut = false;
			}
		}
	}
	
	/// <summary>
	/// Starts a match from the menu or from an automatic restart. Mode 1 shows the sandbag objects;
	/// the other mode places the player, hides them and keeps IAAmount opponents. Either path then
	/// arms the countdown and hides the main menu after 0.1 s.
	/// </summary>
	public virtual void CallStartGame() {
		GameObject obj = null;
		if (gameMode == 1) {
			// Each element is coerced to GameObject when it is not one already, before it is
			// activated.
			System.Collections.IEnumerator iter = objectsGameMode0.GetEnumerator();
			while (iter.MoveNext()) {
				object item = iter.Current;
				if (!( item is GameObject)) {
					item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
				}
				obj = (GameObject)item;
				obj.SetActive(true);
			}
		} else {
			// In AI mode the human player is placed at a fixed start position and turned to yaw
			// 315.
			PlayerP1.transform.position = new Vector3(5.5f,-0.6399999f,-5.5f);
			Vector3 startEuler = new Vector3(0,315,0);
			Quaternion startRotation = PlayerP1.transform.rotation;
			startRotation.eulerAngles = startEuler;
			PlayerP1.transform.rotation = startRotation;
			System.Collections.IEnumerator iter = objectsGameMode0.GetEnumerator();
			while (iter.MoveNext()) {
				object item = iter.Current;
				if (!( item is GameObject)) {
					item = Boo.Lang.Runtime.RuntimeServices.Coerce(item, typeof(GameObject));
				}
				obj = (GameObject)item;
				obj.SetActive(false);
			}
			// Unused opponents are destroyed rather than hidden, so the end-of-round checks see
			// them as absent and their life checks as 0. An IAAmount outside 1 to 3 activates or
			// destroys none of them.
			if (IAAmount == 1) {
				PlayerP2.SetActive(true);
				UnityEngine.Object.Destroy(PlayerP3);
				UnityEngine.Object.Destroy(PlayerP4);
			}
			if (IAAmount == 2) {
				PlayerP2.SetActive(true);
				PlayerP3.SetActive(true);
				UnityEngine.Object.Destroy(PlayerP4);
			}
			if (IAAmount == 3) {
				PlayerP2.SetActive(true);
				PlayerP3.SetActive(true);
				PlayerP4.SetActive(true);
			}
		}
		// Arming StartCountTime lets FixedUpdate run the 4-second countdown, which also releases
		// the waiting horn coroutine.
		Database.DontCallReturnMyStatus = false;
		ButtonsMenuPositionControl.ThrowButtons = true;
		StartCountTime = true;
		StartCoroutine_Auto(DisablePrincipalMenu());
	}
	
	/// <summary>
	/// Sets the static flag before reloading, so the reloaded scene's Awake and Start skip the menu
	/// and call CallStartGame.
	/// </summary>
	public virtual void RestartGameAutomatic() {
		Database.DontCallReturnMyStatus = true;
		AutomaticRestartGame = true;
		StartCoroutine_Auto(RestartGame2());
	}
	
	public virtual void RestartGame() {
		StartCoroutine_Auto(RestartGame2());
	}
	
	/// <summary>
	/// Waits until an object named "ADSReturned" exists in the scene, then forces a garbage
	/// collection, waits for unused assets to unload, and reloads the current scene.
	/// </summary>
	public virtual System.Collections.IEnumerator RestartGame2() {
		while (!GameObject.Find("ADSReturned")) {
			yield return null;
		}
		System.GC.Collect();
		AsyncOperation unloader = Resources.UnloadUnusedAssets();
		while (!unloader.isDone) {
			yield return null;
		}
		Application.LoadLevel(Application.loadedLevel);
	}
	
	/// <summary>
	/// The 0.1 s delay runs before the menu object is hidden and its PrincipalMenu script is
	/// disabled.
	/// </summary>
	public virtual System.Collections.IEnumerator DisablePrincipalMenu() {
		yield return new WaitForSeconds(0.1f);
		this.PrincipalMenu.SetActive(false);
		MyPrincipalMenuUI.GetComponent<PrincipalMenu>().enabled = false;
	}
	
	/// <summary>
	/// Posts the stored login fields, the points truncated to an int, the throw and hit counts, a
	/// fixed game code and the local time as day/month/year hours:minutes. Rounds and wins are sent
	/// as "0". The coroutine only waits for the request to finish and does not read the response.
	/// </summary>
	public virtual System.Collections.IEnumerator CallSecurePoints() {
		WWWForm form = new WWWForm();
		form.AddField("DigitedUsernameInGame",PlayerPrefs.GetString("PlayerUsername").ToString());
		form.AddField("DigitedPasswordInGame",PlayerPrefs.GetString("PlayerPass").ToString());
		form.AddField("PointsUserInGame",(int)PlayerPoints);
		form.AddField("ObjectsthrowedUserInGame",PlayerThroweds);
		form.AddField("ObjectshitontargetUserInGame",PlayerDoneTimes);
		form.AddField("SelectedGame","BB");
		form.AddField("LastDataPlayedInGame",System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
		form.AddField("RoundsUserInGame","0");
		form.AddField("WinsUserInGame","0");
		WWW www = new WWW("https://scores.example/api/updatescores.php", form);
		yield return www;
	}
	
	/// <summary>
	/// Consumes one queued hit after a 0.01 s delay. Code 0 resets the combo. Codes 1 to 5 raise
	/// the combo, then add that target's distance times the combo. For example, a combo of 1 and a
	/// distance of 4.2 gives combo 2 and +8.4 points. Other codes change nothing but still advance
	/// the cursors.
	/// </summary>
	public virtual System.Collections.IEnumerator CallUpdatePoints() {
		yield return new WaitForSeconds(0.01f);
		if (HitObjectBackupShow[i2] == 0) {
			PlayerPoints += 0;
			PlayerHitSandBagConsecutive = 0;
		}
		if (HitObjectBackupShow[i2] == 1) {
			PlayerHitSandBagConsecutive += 1;
			PlayerPoints += DistancesSandBag1[i] * PlayerHitSandBagConsecutive;
			// The floating text shows the distance rounded to whole points and the current
			// multiplier, for example "4Pts x 2".
			Poins3DTextMesh.text = DistancesSandBag1[i].ToString("n0") + "Pts" + " x " + PlayerHitSandBagConsecutive.ToString("n0");
			PlayerDoneTimes += 1;
		}
		if (HitObjectBackupShow[i2] == 2) {
			PlayerHitSandBagConsecutive += 1;
			PlayerPoints += DistancesSandBag2[i] * PlayerHitSandBagConsecutive;
			Poins3DTextMesh.text = DistancesSandBag2[i].ToString("n0") + "Pts" + " x " + PlayerHitSandBagConsecutive.ToString("n0");
			PlayerDoneTimes += 1;
		}
		if (HitObjectBackupShow[i2] == 3) {
			PlayerHitSandBagConsecutive += 1;
			PlayerPoints += DistancesSandBag3[i] * PlayerHitSandBagConsecutive;
			Poins3DTextMesh.text = DistancesSandBag3[i].ToString("n0") + "Pts" + " x " + PlayerHitSandBagConsecutive.ToString("n0");
			PlayerDoneTimes += 1;
		}
		if (HitObjectBackupShow[i2] == 4) {
			PlayerHitSandBagConsecutive += 1;
			PlayerPoints += DistancesSandBag4[i] * PlayerHitSandBagConsecutive;
			Poins3DTextMesh.text = DistancesSandBag4[i].ToString("n0") + "Pts" + " x " + PlayerHitSandBagConsecutive.ToString("n0");
			PlayerDoneTimes += 1;
		}
		if (HitObjectBackupShow[i2] == 5) {
			PlayerHitSandBagConsecutive += 1;
			PlayerPoints += DistancesSandBag5[i] * PlayerHitSandBagConsecutive;
			Poins3DTextMesh.text = DistancesSandBag5[i].ToString("n0") + "Pts" + " x " + PlayerHitSandBagConsecutive.ToString("n0");
			PlayerDoneTimes += 1;
		}
		// The on-screen total is rounded to a whole number, while PlayerPoints keeps its fraction
		// for the results and the post.
		if (SelectedLanguage == 0) {
			PlayerPointsText.text = "Pontos: " + PlayerPoints.ToString("n0");
			PlayerHitSandBagConsecutiveText.text = "Consecutivas: " + PlayerHitSandBagConsecutive.ToString() + "x";
		}
		if (SelectedLanguage == 1) {
			PlayerPointsText.text = "Points: " + PlayerPoints.ToString("n0");
			PlayerHitSandBagConsecutiveText.text = "Consecutive: " + PlayerHitSandBagConsecutive.ToString() + "x";
		}
		if (SelectedLanguage == 2) {
			PlayerPointsText.text = "Puntos: " + PlayerPoints.ToString("n0");
			PlayerHitSandBagConsecutiveText.text = "Consecutivo: " + PlayerHitSandBagConsecutive.ToString() + "x";
		}
		// Both cursors move on together, so the next call reads the next queued hit and the next
		// distance snapshot.
		i += 1;
		i2 += 1;
	}
}
