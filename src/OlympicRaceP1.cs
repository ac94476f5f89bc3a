using UnityEngine;
using System.Collections;
using UnityEngine.UI; // um olhar para a API UI para o script de String.

/// <summary>
/// Speed and finish handling for player one in the sprint race.
/// </summary>
public class OlympicRaceP1 : MonoBehaviour
{


    public NetworkView NetView;

    // Variáveis de som de passos.
    public AudioSource FootStepAudioSource;
    public float TimeFootStepTime = 1;
    // Animação
    public Animator PlayerAnimator;

    public Rigidbody ThisRigidbody;
    /// <summary>
    /// Static, so every script in this game reads and writes the same speed.
    /// </summary>
    static public float Atualspeed;

    public bool RoundStartNow;
    public bool Player1StopTimeCheckNoMine;
    // Velocidade computada.
    public float Speed;
    // Velocidade em texto condizente com a velocidade computada.
    public Text SpeedText;

    // Use this for initialization
    IEnumerator Start()
    {
        // Freezing X position and all rotation keeps the runner moving only along its track.
        ThisRigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
        NetView = GetComponent<NetworkView>();
        // Inicializando o Text que exibira a velocidade na tela.
        SpeedText = GameObject.Find("P1Speed").GetComponent(typeof(Text)) as Text;
        // Aguardando o Round Inicializar.

        PlayerAnimator.SetTrigger("OLYBeforeStart");
        while (!OnlineRoundStartOLY.RoundStartNow)
        { 

            yield return null;
        } 
        // The starting speed of 1.6 falls in the Sprint 1 band (above 1.5 and below 3).
        Atualspeed = 1.6f;
        // Aguardar o Stop?? ambos??
        if (NetView.isMine)
        {
            // The owner can stop on either the global stop flag or the synced copy. A remote copy
            // only has the synced copy.
            while (!OnlineEndGameOLY.Player1StopTime && !Player1StopTimeCheckNoMine)
            {

                yield return null;
            }
            PlayerAnimator.SetTrigger("OLYBeforeFinish");
        }
        // Como a variavel recebida via RPC ela não irá atualizar o Stop??(time) se não fizer essa exigencia.
        else
        {
            while (!Player1StopTimeCheckNoMine)
            {

                yield return null;
            }
            PlayerAnimator.SetTrigger("OLYBeforeFinish");
        }


    }

    public void FixedUpdate()
    {
        if (OnlineRoundStartOLY.RoundStartNow)
        {
            // Speed converter, parece-me mesmo que a base do Unity é M/S
            Speed = Atualspeed * 3.6f;
            // Example: a speed of 1.6 gives 5.76, which shows as "Vel: 5.8 KM/h".
            SpeedText.text = "Vel: " + Speed.ToString("n1") + " KM/h";

        }

        // Apenas a variavel pertencente a cada computador eu atualizo.
        // Já que no meu computador EU Player1 estou com o Time no stop e não oponente Player2.
        if (NetView.isMine)
        {
            // The global flag is copied into a field so it can be sent by RPC below.
            Player1StopTimeCheckNoMine = OnlineEndGameOLY.Player1StopTime;
            if (!OnlineEndGameOLY.EndGame)
                transform.eulerAngles = new Vector3(0, 0, 0);
            // Parar o carro que tomou a bandeira como final.
            if (OnlineEndGameOLY.Player1StopTime)
                Atualspeed = Atualspeed - (12 * Time.fixedDeltaTime);
            // Velodade para fazer a animação real.
            NetView.RPC("MyAtualSpeed", RPCMode.All, Atualspeed);
            NetView.RPC("OnlinePlayer1StopTimeCheckNoMine", RPCMode.All, Player1StopTimeCheckNoMine);
        }
        // Caso contrario do Player2 irei atualizar ambos os Sliders ""Inimigo"" e-ou Oponente.
        else
        {
            MyAtualSpeed(Atualspeed);
            OnlinePlayer1StopTimeCheckNoMine(Player1StopTimeCheckNoMine);
        }

        // Mover quando ambos players estivem prontos.
        if (OnlineRoundStartOLY.RoundStartNow && !OnlineEndGameOLY.EndGame)
        {
            if (Atualspeed > 0)
                transform.Translate(0, 0, Atualspeed * Time.fixedDeltaTime);

            // Clamps the negative speed left by the finish slowdown.
            if (Atualspeed <= 0)
                Atualspeed = 0;

            // Exactly 3 matches no band, so the animation state set last stays.
            if (Atualspeed == 0)
                PlayerAnimations.AnimationEstado = 0;

            // Correndo de forma comum;
            if (Atualspeed > 0 && Atualspeed <= 1.5)
                PlayerAnimations.AnimationEstado = 1;

            // Sprint 1
            if (Atualspeed > 1.5 && Atualspeed < 3)
                PlayerAnimations.AnimationEstado = 17;

            // Sprint 2
            if (Atualspeed > 3)
                PlayerAnimations.AnimationEstado = 18;

        }


    }


    [RPC]
    void MyAtualSpeed(float NewAtualspeed)
    {
        Atualspeed = NewAtualspeed;
    }
    [RPC]
    void OnlinePlayer1StopTimeCheckNoMine(bool NewPlayer1StopTimeCheckNoMine)
    {
        Player1StopTimeCheckNoMine = NewPlayer1StopTimeCheckNoMine;
    }



}
