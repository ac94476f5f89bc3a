/*
 * Runs the end of an online race round for up to four players, each with its own timer, and then
 * shows the results and hands the outcome to OnlineTrofeusOLY. Start resets the shared static
 * flags, waits nine seconds and then finds the player objects that were spawned. Once
 * OnlineRoundStartOLY.RoundStartNow is set, FixedUpdate advances only the local client's timer and
 * sends it to every peer through the OnlinePlayerNTime RPCs. When all timers stop, or only one
 * player object is left, EndGame is set and the winner is the strictly lowest time, otherwise the
 * round is a draw. TimeToEndGame then counts down and drives two display windows: the first places
 * players on the podium with labels, the second shows the results panel and enables the trophy
 * component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The static flags and name strings below are shared by every instance and can be reached by other
/// scripts without a reference, so Start resets the flags at the beginning of each round.
/// </summary>
[Serializable]
public class OnlineEndGameOLY : MonoBehaviour
{
    /// <summary>
    /// Legacy Unity networking view that Start looks up on this GameObject, and FixedUpdate sends
    /// the local timer through it; FixedUpdate calls it without a null check, so the component has
    /// to be present.
    /// </summary>
    public NetworkView NetView;

    public AudioSource WinSound;

    public AudioSource WinSound2;

    public AudioSource WinSound3;

    public AudioSource WinSound4;

    public AudioSource WinSoundEnglish;

    public AudioSource WinSound2English;

    public AudioSource WinSound4English;

    /// <summary>
    /// Start fills this from Random.Range(0, 3), and because the int overload excludes the upper
    /// bound, the value is 0, 1 or 2.
    /// </summary>
    public int WinSoundRandom;

    /// <summary>
    /// Per-instance win flags. They are set either by the single-survivor checks or by the
    /// strictly-lowest-time comparison, and they are copied into OnlineTrofeusOLY's static flags in
    /// the final display window.
    /// </summary>
    public bool Player1Win;

    public bool Player2Win;

    public bool Player3Win;

    public bool Player4Win;

    /// <summary>
    /// Becomes true when no player has a strictly lowest time, or when no player object exists; it
    /// selects the draw layout in the first display window.
    /// </summary>
    public bool Draw;

    public GameObject EmpateGO;

    public GameObject Player1GO;

    public GameObject Player2GO;

    public GameObject Player3GO;

    public GameObject Player4GO;

    public Animator Player1Anim;

    public Animator Player2Anim;

    public Animator Player3Anim;

    public Animator Player4Anim;

    /// <summary>
    /// The four player times sorted in ascending order, rebuilt on every physics step after
    /// EndGame. An absent player's time of 1000 sorts last, so index 0 holds the fastest present
    /// player.
    /// </summary>
    public float[] PlayersTime;

    public Text FirstTimeResultados;

    public GameObject FirstTimeResultadosGO;

    public Text SecondTimeResultados;

    public GameObject SecondTimeResultadosGO;

    public Text ThirdTimeResultados;

    public GameObject ThirdTimeResultadosGO;

    public Text FourthTimeResultados;

    public GameObject FourthTimeResultadosGO;

    /// <summary>
    /// Elapsed race time in seconds. Only the owning client adds to it; every other peer receives
    /// it through OnlinePlayer1Time. An absent player is forced to 1000.
    /// </summary>
    public float Player1Time;

    /// <summary>
    /// When true, the owning client stops adding time to this timer. FixedUpdate sets it for a
    /// missing player object, and the RPC receiver overwrites it with the owner's value.
    /// </summary>
    [NonSerialized]
    public static bool Player1StopTime;

    public Text Player1TimeText;

    public float Player2Time;

    [NonSerialized]
    public static bool Player2StopTime;

    public Text Player2TimeText;

    public float Player3Time;

    [NonSerialized]
    public static bool Player3StopTime;

    public Text Player3TimeText;

    public float Player4Time;

    [NonSerialized]
    public static bool Player4StopTime;

    public Text Player4TimeText;

    /// <summary>
    /// Display name placed before " Venceu!" and before the time in the result labels. FixedUpdate
    /// only reads it; it is never assigned in this class.
    /// </summary>
    [NonSerialized]
    public static string Player1WinText;

    [NonSerialized]
    public static string Player2WinText;

    [NonSerialized]
    public static string Player3WinText;

    [NonSerialized]
    public static string Player4WinText;

    public Text ResultadosP1Text;

    public Text ResultadosP2Text;

    public Text ResultadosP3Text;

    public Text ResultadosP4Text;

    /// <summary>
    /// Incremented once for each player clone found in Start and never reset there, so it starts
    /// from whatever the Inspector holds. It only chooses how many results slots (1 to N, in order)
    /// are filled.
    /// </summary>
    public int NumberOfPlayer;

    public GameObject Player1WinTextGO;

    public GameObject Player2WinTextGO;

    public GameObject Player3WinTextGO;

    public GameObject Player4WinTextGO;

    public GameObject DrawText;

    public AudioSource DrawSound;

    /// <summary>
    /// Countdown that begins once EndGame is true. For example, from 2: the podium window is open
    /// while it lies in (0, 1) and the results window while it lies in (-3, -2).
    /// </summary>
    public float TimeToEndGame;

    /// <summary>
    /// Static, so any script can end the round by setting it. Start resets it to false, but nothing
    /// here clears it once the countdown has started.
    /// </summary>
    [NonSerialized]
    public static bool EndGame;

    public GameObject UIScreenGO;

    public GameObject UIRoundFinish;

    /// <summary>
    /// Sets the countdown start to 2 seconds. Unity applies serialized Inspector values after the
    /// constructor runs, so a saved value in the scene overrides this one.
    /// </summary>
    public OnlineEndGameOLY()
    {
        TimeToEndGame = 2f;
    }

    /// <summary>
    /// Runs as a coroutine. All resets happen before the first yield, so they take effect in the
    /// first frame, but the player object lookups happen only after the nine-second wait.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        NetView = ((Component)(this)).GetComponent<NetworkView>();
        // Int overload of Range: the maximum is exclusive, so the result is 0, 1 or 2.
        WinSoundRandom = UnityEngine.Random.Range(0, 3);
        // Clears the static stop flags shared across rounds, so timers left stopped by a previous
        // round do not freeze this round.
        Player1StopTime = false;
        Player2StopTime = false;
        Player3StopTime = false;
        Player4StopTime = false;
        Player1Win = false;
        Player2Win = false;
        Player3Win = false;
        Player4Win = false;
        EndGame = false;
        Draw = false;
        // Until this wait ends, the PlayerNGO fields keep their Inspector values. If RoundStartNow
        // is already true during this time, FixedUpdate treats any null player as absent and pins
        // its time to 1000.
        yield return new WaitForSeconds((float)(9));
        // Looks up spawned instances by their "(Clone)" names. Each present player sets its
        // GameObject and Animator and adds one to NumberOfPlayer.
        if ((bool)(GameObject.Find("PlayerP1(Clone)")))
        {
            Player1GO = GameObject.Find("PlayerP1(Clone)");
            Player1Anim = (Animator)GameObject.Find("PlayerP1(Clone)").GetComponent(typeof(Animator));
            NumberOfPlayer++;
        }

        if ((bool)(GameObject.Find("PlayerP2(Clone)")))
        {
            Player2GO = GameObject.Find("PlayerP2(Clone)");
            Player2Anim = (Animator)GameObject.Find("PlayerP2(Clone)").GetComponent(typeof(Animator));
            NumberOfPlayer++;
        }
        else
        {
            // For players 2 to 4 a missing clone clears the field, so FixedUpdate's absent-player
            // branch takes effect; player 1 has no such else branch and keeps its previous value.
            Player2GO = null;
        }

        if ((bool)(GameObject.Find("PlayerP3(Clone)")))
        {
            Player3GO = GameObject.Find("PlayerP3(Clone)");
            Player3Anim = (Animator)GameObject.Find("PlayerP3(Clone)").GetComponent(typeof(Animator));
            NumberOfPlayer++;
        }
        else
        {
            Player3GO = null;
        }

        if ((bool)(GameObject.Find("PlayerP4(Clone)")))
        {
            Player4GO = GameObject.Find("PlayerP4(Clone)");
            Player4Anim = (Animator)GameObject.Find("PlayerP4(Clone)").GetComponent(typeof(Animator));
            NumberOfPlayer++;
        }
        else
        {
            Player4GO = null;
        }

        yield break;
    }

    /// <summary>
    /// Runs once per physics step. The time labels always refresh, and everything else waits for
    /// OnlineRoundStartOLY.RoundStartNow; the end-of-round display is driven by EndGame together
    /// with the TimeToEndGame windows.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // The "n3" format gives three decimals plus the culture's group separators, so 12.3456
        // shows as "P1: 12.346", and with comma grouping an absent player's 1000 shows as "P1:
        // 1,000.000".
        Player1TimeText.text = "".ToString() + "P1: " + Player1Time.ToString("n3") + "";
        Player2TimeText.text = "".ToString() + "P2: " + Player2Time.ToString("n3") + "";
        Player3TimeText.text = "".ToString() + "P3: " + Player3Time.ToString("n3") + "";
        Player4TimeText.text = "".ToString() + "P4: " + Player4Time.ToString("n3") + "";
        // All timing, networking and result logic is skipped until the round-start script raises
        // this static flag.
        if (OnlineRoundStartOLY.RoundStartNow)
        {
            if ((bool)(Player1GO))
            {
            }
            else
            {
                // A missing player gets a time far above any normal race time and a stopped timer.
                // This lets the all-stopped check succeed without it and always places it last in
                // PlayersTime, so it never ranks as strictly lowest.
                Player1Time = 1000f;
                Player1StopTime = true;
            }

            if ((bool)(Player2GO))
            {
            }
            else
            {
                Player2Time = 1000f;
                Player2StopTime = true;
            }

            if ((bool)(Player3GO))
            {
            }
            else
            {
                Player3Time = 1000f;
                Player3StopTime = true;
            }

            if ((bool)(Player4GO))
            {
            }
            else
            {
                Player4Time = 1000f;
                Player4StopTime = true;
            }

            // Each client owns exactly one timer, chosen by its client number; the other three
            // timers on that client change only through incoming RPCs.
            if (FAMPVMultiplayerManager.MyClientNumber == 1)
            {
                if (!Player1StopTime)
                {
                    Player1Time += Time.fixedDeltaTime;
                }

                // RPCMode.All also runs the method on the sender, so the owner applies its own
                // value through the same path as every peer.
                NetView.RPC("OnlinePlayer1Time", RPCMode.All, new object[]{Player1Time, Player1StopTime});
                // These local calls write each field back into itself, so the values that remote
                // RPCs last delivered for the other players stay unchanged.
                OnlinePlayer2Time(Player2Time, Player2StopTime);
                OnlinePlayer3Time(Player3Time, Player3StopTime);
                OnlinePlayer4Time(Player4Time, Player4StopTime);
            }

            if (FAMPVMultiplayerManager.MyClientNumber == 2)
            {
                if (!Player2StopTime)
                {
                    Player2Time += Time.fixedDeltaTime;
                }

                NetView.RPC("OnlinePlayer2Time", RPCMode.All, new object[]{Player2Time, Player2StopTime});
                OnlinePlayer1Time(Player1Time, Player1StopTime);
                OnlinePlayer3Time(Player3Time, Player3StopTime);
                OnlinePlayer4Time(Player4Time, Player4StopTime);
            }

            if (FAMPVMultiplayerManager.MyClientNumber == 3)
            {
                if (!Player3StopTime)
                {
                    Player3Time += Time.fixedDeltaTime;
                }

                NetView.RPC("OnlinePlayer3Time", RPCMode.All, new object[]{Player3Time, Player3StopTime});
                OnlinePlayer2Time(Player2Time, Player2StopTime);
                OnlinePlayer1Time(Player1Time, Player1StopTime);
                OnlinePlayer4Time(Player4Time, Player4StopTime);
            }

            if (FAMPVMultiplayerManager.MyClientNumber == 4)
            {
                if (!Player4StopTime)
                {
                    Player4Time += Time.fixedDeltaTime;
                }

                NetView.RPC("OnlinePlayer4Time", RPCMode.All, new object[]{Player4Time, Player4StopTime});
                OnlinePlayer2Time(Player2Time, Player2StopTime);
                OnlinePlayer3Time(Player3Time, Player3StopTime);
                OnlinePlayer1Time(Player1Time, Player1StopTime);
            }

            // The round ends naturally once all four stop flags are set. Players 1 and 2 must also
            // have OlympicRaceP1/P2.Atualspeed at or below zero; players 3 and 4 have no speed
            // condition.
            if (Player1StopTime && OlympicRaceP1.Atualspeed <= 0 && Player2StopTime && OlympicRaceP2.Atualspeed <= 0 && Player3StopTime && Player4StopTime)
            {
                EndGame = true;
            }

            // Exactly one player object left: that player wins and the round ends at once,
            // whatever the timers say.
            if ((bool)(Player1GO) && !(bool)(Player2GO) && !(bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player1Win = true;
                // Because && binds tighter than ||, this reads as (server with no connections) or
                // (neither server nor client, that is, offline). Only then are the three trophies
                // written directly here.
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player1Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && (bool)(Player2GO) && !(bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player2Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player2Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && !(bool)(Player2GO) && (bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player3Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player3Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && !(bool)(Player2GO) && !(bool)(Player3GO) && (bool)(Player4GO))
            {
                Player4Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player4Trofeus = 3;
                }

                EndGame = true;
            }

            if ((bool)(Player1GO) && !(bool)(Player2GO) && !(bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player1Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player1Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && (bool)(Player2GO) && !(bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player2Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player2Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && !(bool)(Player2GO) && (bool)(Player3GO) && !(bool)(Player4GO))
            {
                Player3Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player3Trofeus = 3;
                }

                EndGame = true;
            }

            if (!(bool)(Player1GO) && !(bool)(Player2GO) && !(bool)(Player3GO) && (bool)(Player4GO))
            {
                Player4Win = true;
                if (Network.connections.Length == 0 && Network.isServer || !Network.isServer && !Network.isClient)
                {
                    OnlineTrofeusOLY.Player4Trofeus = 3;
                }

                EndGame = true;
            }

            // Re-evaluated on every step after the round ends, so the win flags, the draw flag and
            // PlayersTime follow any late RPC updates to the times.
            if (EndGame)
            {
                // Strict comparisons: a tie for the lowest time gives no winner. For example, with
                // times 12.3, 12.3, 1000 and 1000, no condition holds, and Draw is set below
                // unless a single-survivor win was already recorded.
                if (Player1Time < Player2Time && Player1Time < Player3Time && Player1Time < Player4Time)
                {
                    Player1Win = true;
                }

                if (Player2Time < Player1Time && Player2Time < Player3Time && Player2Time < Player4Time)
                {
                    Player2Win = true;
                }

                if (Player3Time < Player1Time && Player3Time < Player2Time && Player3Time < Player4Time)
                {
                    Player3Win = true;
                }

                if (Player4Time < Player1Time && Player4Time < Player2Time && Player4Time < Player3Time)
                {
                    Player4Win = true;
                }

                // Win flags are only ever set to true, so a win recorded earlier in the round or
                // on an earlier step still blocks the draw.
                if (!Player1Win && !Player2Win && !Player3Win && !Player4Win || !(bool)(Player1GO) && !(bool)(Player2GO) && !(bool)(Player3GO) && !(bool)(Player4GO))
                {
                    Draw = true;
                }

                // Inside FixedUpdate, Time.deltaTime returns the fixed timestep. With a 0.02 s
                // step, it takes 50 steps to fall from 2 to 1.
                TimeToEndGame -= Time.deltaTime;
                // Sorts a copy of the four times in ascending order and turns it back into a float
                // array for the rank checks, which use exact equality.
                var array = new UnityScript.Lang.Array(Player1Time, Player2Time, Player3Time, Player4Time);
                array.Sort();
                PlayersTime = (float[])array.ToBuiltin(typeof(float));
            }

            if (EndGame && TimeToEndGame < 2f && !(TimeToEndGame <= 1.5f))
            {
            }

            // Podium window, while the countdown is between 1 and 0. Everything in it is
            // re-applied on every step, so positions and labels are set again each time rather
            // than once.
            if (EndGame && TimeToEndGame < 1f && !(TimeToEndGame <= 0))
            {
                // The draw layout places each present player and fires its FALost trigger. The
                // rank blocks further down still run in the same step and move the present players
                // onto the rank spots.
                if (Draw)
                {
                    EmpateGO.SetActive(true);
                    if ((bool)(Player1GO))
                    {
                        // Position and facing used for the draw layout, set for each player
                        // separately.
                        Player1GO.transform.position = new Vector3(-0.5f, -0.636f, 42.5f);
                        Vector3 euler;
                        euler = new Vector3(0, 180, 0);
                        // Transform.rotation returns a Quaternion struct by value, so the copy is
                        // edited through eulerAngles and then assigned back; changing only the
                        // copy would leave the transform as it was.
                        var rot = Player1GO.transform.rotation;
                        rot.eulerAngles = euler;
                        Player1GO.transform.rotation = rot;
                        Player1Anim.SetTrigger("FALost");
                    }

                    if ((bool)(Player2GO))
                    {
                        Player2GO.transform.position = new Vector3(-1.5f, -0.636f, 42);
                        Vector3 euler;
                        euler = new Vector3(0, 148.0883f, 0);
                        var rot = Player2GO.transform.rotation;
                        rot.eulerAngles = euler;
                        Player2GO.transform.rotation = rot;
                        Player2Anim.SetTrigger("FALost");
                    }

                    if ((bool)(Player3GO))
                    {
                        Player3GO.transform.position = new Vector3(0.5f, -0.636f, 42.5f);
                        Vector3 euler;
                        euler = new Vector3(0, 180, 0);
                        var rot = Player3GO.transform.rotation;
                        rot.eulerAngles = euler;
                        Player3GO.transform.rotation = rot;
                        Player3Anim.SetTrigger("FALost");
                    }

                    if ((bool)(Player4GO))
                    {
                        Player4GO.transform.position = new Vector3(1.5f, -0.636f, 42);
                        Vector3 euler;
                        euler = new Vector3(0, 212, 0);
                        var rot = Player4GO.transform.rotation;
                        rot.eulerAngles = euler;
                        Player4GO.transform.rotation = rot;
                        Player4Anim.SetTrigger("FALost");
                    }
                }

                // Shows this player's win banner with its name and fires the FAWin trigger.
                // Player1Anim has no null check here, so it must have been found in Start for the
                // trigger to fire.
                if (Player1Win)
                {
                    Player1WinTextGO.SetActive(true);
                    ((Text)(Player1WinTextGO.GetComponent(typeof(Text)))).text = "".ToString() + Player1WinText + " Venceu!";
                    Player1Anim.SetTrigger("FAWin");
                }

                // Rank placement: whichever sorted slot equals this player's time picks the
                // matching label and podium spot, from index 0 (first) to index 3 (fourth). The
                // object check keeps absent players, whose times are 1000, off the podium.
                if (Player1Time == PlayersTime[0] && (bool)(Player1GO))
                {
                    FirstTimeResultadosGO.SetActive(true);
                    FirstTimeResultados.text = "".ToString() + Player1WinText + ": " + Player1Time.ToString("n3") + "s";
                    // Each player uses its own label tint at alpha 0.39, and the same tint is used
                    // for every rank. If two players tie, both match the same slot, the later
                    // block overwrites the label text, and both are moved to the same spot.
                    FirstTimeResultados.color = new Color(0.31f, 0.31f, 0.31f, 0.39f);
                    Player1GO.transform.position = new Vector3(0, 0.072f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player1GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player1GO.transform.rotation = rot;
                }

                if (Player1Time == PlayersTime[1] && (bool)(Player1GO))
                {
                    SecondTimeResultadosGO.SetActive(true);
                    SecondTimeResultados.text = "".ToString() + Player1WinText + ": " + Player1Time.ToString("n3") + "s";
                    SecondTimeResultados.color = new Color(0.31f, 0.31f, 0.31f, 0.39f);
                    Player1GO.transform.position = new Vector3(-1, -0.271f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player1GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player1GO.transform.rotation = rot;
                }

                if (Player1Time == PlayersTime[2] && (bool)(Player1GO))
                {
                    ThirdTimeResultadosGO.SetActive(true);
                    ThirdTimeResultados.text = "".ToString() + Player1WinText + ": " + Player1Time.ToString("n3") + "s";
                    ThirdTimeResultados.color = new Color(0.31f, 0.31f, 0.31f, 0.39f);
                    Player1GO.transform.position = new Vector3(1, -0.409f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player1GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player1GO.transform.rotation = rot;
                }

                if (Player1Time == PlayersTime[3] && (bool)(Player1GO))
                {
                    FourthTimeResultadosGO.SetActive(true);
                    FourthTimeResultados.text = "".ToString() + Player1WinText + ": " + Player1Time.ToString("n3") + "s";
                    FourthTimeResultados.color = new Color(0.31f, 0.31f, 0.31f, 0.39f);
                    Player1GO.transform.position = new Vector3(2, -0.859f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player1GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player1GO.transform.rotation = rot;
                }

                if (Player2Win)
                {
                    Player2WinTextGO.SetActive(true);
                    ((Text)(Player2WinTextGO.GetComponent(typeof(Text)))).text = "".ToString() + Player2WinText + " Venceu!";
                    Player2Anim.SetTrigger("FAWin");
                }

                if (Player2Time == PlayersTime[0] && (bool)(Player2GO))
                {
                    FirstTimeResultadosGO.SetActive(true);
                    FirstTimeResultados.text = "".ToString() + Player2WinText + ": " + Player2Time.ToString("n3") + "s";
                    FirstTimeResultados.color = new Color(1, 0, 0, 0.39f);
                    Player2GO.transform.position = new Vector3(0, 0.072f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player2GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player2GO.transform.rotation = rot;
                }

                if (Player2Time == PlayersTime[1] && (bool)(Player2GO))
                {
                    SecondTimeResultadosGO.SetActive(true);
                    SecondTimeResultados.text = "".ToString() + Player2WinText + ": " + Player2Time.ToString("n3") + "s";
                    SecondTimeResultados.color = new Color(1, 0, 0, 0.39f);
                    Player2GO.transform.position = new Vector3(-1, -0.271f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player2GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player2GO.transform.rotation = rot;
                }

                if (Player2Time == PlayersTime[2] && (bool)(Player2GO))
                {
                    ThirdTimeResultadosGO.SetActive(true);
                    ThirdTimeResultados.text = "".ToString() + Player2WinText + ": " + Player2Time.ToString("n3") + "s";
                    ThirdTimeResultados.color = new Color(1, 0, 0, 0.39f);
                    Player2GO.transform.position = new Vector3(1, -0.409f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player2GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player2GO.transform.rotation = rot;
                }

                if (Player2Time == PlayersTime[3] && (bool)(Player2GO))
                {
                    FourthTimeResultadosGO.SetActive(true);
                    FourthTimeResultados.text = "".ToString() + Player2WinText + ": " + Player2Time.ToString("n3") + "s";
                    FourthTimeResultados.color = new Color(1, 0, 0, 0.39f);
                    Player2GO.transform.position = new Vector3(2, -0.859f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player2GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player2GO.transform.rotation = rot;
                }

                if (Player3Win)
                {
                    Player3WinTextGO.SetActive(true);
                    ((Text)(Player3WinTextGO.GetComponent(typeof(Text)))).text = "".ToString() + Player3WinText + " Venceu!";
                    Player3Anim.SetTrigger("FAWin");
                }

                if (Player3Time == PlayersTime[0] && (bool)(Player3GO))
                {
                    FirstTimeResultadosGO.SetActive(true);
                    FirstTimeResultados.text = "".ToString() + Player3WinText + ": " + Player3Time.ToString("n3") + "s";
                    FirstTimeResultados.color = new Color(0, 0.17f, 1, 0.39f);
                    Player3GO.transform.position = new Vector3(0, 0.072f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player3GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player3GO.transform.rotation = rot;
                }

                if (Player3Time == PlayersTime[1] && (bool)(Player3GO))
                {
                    SecondTimeResultadosGO.SetActive(true);
                    SecondTimeResultados.text = "".ToString() + Player3WinText + ": " + Player3Time.ToString("n3") + "s";
                    SecondTimeResultados.color = new Color(0, 0.17f, 1, 0.39f);
                    Player3GO.transform.position = new Vector3(-1, -0.271f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player3GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player3GO.transform.rotation = rot;
                }

                if (Player3Time == PlayersTime[2] && (bool)(Player3GO))
                {
                    ThirdTimeResultadosGO.SetActive(true);
                    ThirdTimeResultados.text = "".ToString() + Player3WinText + ": " + Player3Time.ToString("n3") + "s";
                    ThirdTimeResultados.color = new Color(0, 0.17f, 1, 0.39f);
                    Player3GO.transform.position = new Vector3(1, -0.409f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player3GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player3GO.transform.rotation = rot;
                }

                if (Player3Time == PlayersTime[3] && (bool)(Player3GO))
                {
                    FourthTimeResultadosGO.SetActive(true);
                    FourthTimeResultados.text = "".ToString() + Player3WinText + ": " + Player3Time.ToString("n3") + "s";
                    FourthTimeResultados.color = new Color(0, 0.17f, 1, 0.39f);
                    Player3GO.transform.position = new Vector3(2, -0.859f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player3GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player3GO.transform.rotation = rot;
                }

                if (Player4Win)
                {
                    Player4WinTextGO.SetActive(true);
                    ((Text)(Player4WinTextGO.GetComponent(typeof(Text)))).text = "".ToString() + Player4WinText + " Venceu!";
                    Player4Anim.SetTrigger("FAWin");
                }

                if (Player4Time == PlayersTime[0] && (bool)(Player4GO))
                {
                    FirstTimeResultadosGO.SetActive(true);
                    FirstTimeResultados.text = "".ToString() + Player4WinText + ": " + Player4Time.ToString("n3") + "s";
                    FirstTimeResultados.color = new Color(1, 1, 0, 0.39f);
                    Player4GO.transform.position = new Vector3(0, 0.072f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player4GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player4GO.transform.rotation = rot;
                }

                if (Player4Time == PlayersTime[1] && (bool)(Player4GO))
                {
                    SecondTimeResultadosGO.SetActive(true);
                    SecondTimeResultados.text = "".ToString() + Player4WinText + ": " + Player4Time.ToString("n3") + "s";
                    SecondTimeResultados.color = new Color(1, 1, 0, 0.39f);
                    Player4GO.transform.position = new Vector3(-1, -0.271f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player4GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player4GO.transform.rotation = rot;
                }

                if (Player4Time == PlayersTime[2] && (bool)(Player4GO))
                {
                    ThirdTimeResultadosGO.SetActive(true);
                    ThirdTimeResultados.text = "".ToString() + Player4WinText + ": " + Player4Time.ToString("n3") + "s";
                    ThirdTimeResultados.color = new Color(1, 1, 0, 0.39f);
                    Player4GO.transform.position = new Vector3(1, -0.409f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player4GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player4GO.transform.rotation = rot;
                }

                if (Player4Time == PlayersTime[3] && (bool)(Player4GO))
                {
                    FourthTimeResultadosGO.SetActive(true);
                    FourthTimeResultados.text = "".ToString() + Player4WinText + ": " + Player4Time.ToString("n3") + "s";
                    FourthTimeResultados.color = new Color(1, 1, 0, 0.39f);
                    Player4GO.transform.position = new Vector3(2, -0.859f, 44);
                    Vector3 euler;
                    euler = new Vector3(0, 180, 0);
                    var rot = Player4GO.transform.rotation;
                    rot.eulerAngles = euler;
                    Player4GO.transform.rotation = rot;
                }

                // Hides the in-race UI while the podium is shown, and does so again on every step
                // of this window.
                UIScreenGO.SetActive(false);
            }

            // Results window, while the countdown is between -2 and -3, about four to five seconds
            // after EndGame at a 0.02 s step. After -3 this script shows nothing more, but the
            // trophy component and panel stay enabled.
            if (EndGame && TimeToEndGame < -2 && !(TimeToEndGame <= -3))
            {
                EmpateGO.SetActive(false);
                Player1WinTextGO.SetActive(false);
                Player2WinTextGO.SetActive(false);
                Player3WinTextGO.SetActive(false);
                Player4WinTextGO.SetActive(false);
                // Fills the first NumberOfPlayer slots in order, always starting at P1. The slots
                // depend only on the count, not on which player numbers were actually found.
                if (NumberOfPlayer == 2)
                {
                    ResultadosP1Text.enabled = true;
                    ResultadosP1Text.text = "".ToString() + Player1WinText + " -";
                    ResultadosP2Text.enabled = true;
                    ResultadosP2Text.text = "".ToString() + Player2WinText + " -";
                }

                if (NumberOfPlayer == 3)
                {
                    ResultadosP1Text.enabled = true;
                    ResultadosP1Text.text = "".ToString() + Player1WinText + " -";
                    ResultadosP2Text.enabled = true;
                    ResultadosP2Text.text = "".ToString() + Player2WinText + " -";
                    ResultadosP3Text.enabled = true;
                    ResultadosP3Text.text = "".ToString() + Player3WinText + " -";
                }

                if (NumberOfPlayer == 4)
                {
                    ResultadosP1Text.enabled = true;
                    ResultadosP1Text.text = "".ToString() + Player1WinText + " -";
                    ResultadosP2Text.enabled = true;
                    ResultadosP2Text.text = "".ToString() + Player2WinText + " -";
                    ResultadosP3Text.enabled = true;
                    ResultadosP3Text.text = "".ToString() + Player3WinText + " -";
                    ResultadosP4Text.enabled = true;
                    ResultadosP4Text.text = "".ToString() + Player4WinText + " -";
                }

                // Passes the outcome to OnlineTrofeusOLY as exactly one true flag. If more than
                // one local win flag is set, the last matching block (highest player number) wins;
                // in a draw with no winner, its flags are left unchanged.
                if (Player1Win)
                {
                    OnlineTrofeusOLY.Player1Win = true;
                    OnlineTrofeusOLY.Player2Win = false;
                    OnlineTrofeusOLY.Player3Win = false;
                    OnlineTrofeusOLY.Player4Win = false;
                }

                if (Player2Win)
                {
                    OnlineTrofeusOLY.Player1Win = false;
                    OnlineTrofeusOLY.Player2Win = true;
                    OnlineTrofeusOLY.Player3Win = false;
                    OnlineTrofeusOLY.Player4Win = false;
                }

                if (Player3Win)
                {
                    OnlineTrofeusOLY.Player1Win = false;
                    OnlineTrofeusOLY.Player2Win = false;
                    OnlineTrofeusOLY.Player3Win = true;
                    OnlineTrofeusOLY.Player4Win = false;
                }

                if (Player4Win)
                {
                    OnlineTrofeusOLY.Player1Win = false;
                    OnlineTrofeusOLY.Player2Win = false;
                    OnlineTrofeusOLY.Player3Win = false;
                    OnlineTrofeusOLY.Player4Win = true;
                }

                ((OnlineTrofeusOLY)GetComponent<OnlineTrofeusOLY>()).enabled = true;
                // Shows the round-finish UI right after the trophy component on this GameObject
                // has been enabled. Both run on every step of the window, so enabling them again
                // has no further effect.
                UIRoundFinish.SetActive(true);
            }
        }
    }

    /// <summary>
    /// RPC receiver for player 1's timer, looked up by its method name in the NetView.RPC call, so
    /// renaming it breaks the link. It overwrites both the time and the stop flag with the owner's
    /// values, so a peer always shows what the owner last sent.
    /// </summary>
    [RPC]
    public virtual void OnlinePlayer1Time(float NewPlayer1Time, bool NewPlayer1StopTime)
    {
        Player1Time = NewPlayer1Time;
        Player1StopTime = NewPlayer1StopTime;
    }

    [RPC]
    public virtual void OnlinePlayer2Time(float NewPlayer2Time, bool NewPlayer2StopTime)
    {
        Player2Time = NewPlayer2Time;
        Player2StopTime = NewPlayer2StopTime;
    }

    [RPC]
    public virtual void OnlinePlayer3Time(float NewPlayer3Time, bool NewPlayer3StopTime)
    {
        Player3Time = NewPlayer3Time;
        Player3StopTime = NewPlayer3StopTime;
    }

    [RPC]
    public virtual void OnlinePlayer4Time(float NewPlayer4Time, bool NewPlayer4StopTime)
    {
        Player4Time = NewPlayer4Time;
        Player4StopTime = NewPlayer4StopTime;
    }

    public virtual void Main()
    {
    }
}
