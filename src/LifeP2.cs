/*
 * Keeps one player's health, shows it on a bar that faces the camera and changes colour, and runs
 * the hit and death sequences. Health and the hit flags are static, so any class can change them
 * and FixedUpdate reads them each physics step. A hit flag starts MyAnim, which sets the hit code
 * in Player2Animations.AnimationEstado, sends the bar scale from the server, plays a sound and
 * clears the flags after short waits. On death, TimeExit counts down and drives, in order, the
 * sound fade, the removal of most components, the jet pack flight in MyDeadEffect and the final
 * Destroy.
 */
using UnityEngine;
using System.Collections;

public class LifeP2 : MonoBehaviour
{
    public NetworkView NetView;
    public Renderer ThisMaterial;
    public Texture GreenColor;
    public Texture YellowColor;
    public Texture RedColor;
    public Animator PlayerAnimator;

    public AudioSource ThisAudioSource;
    public AudioClip HitObjectSound;
    public AudioClip DeadSound;
    public AudioClip GoodbyeSound;
    public bool PlayAudioOneTime;

    public Transform LifeBar;
    public Transform MyCamera;

    public float MaxLife = 100;
    /// <summary>
    /// Static, so every LifeP2 shares one value; it is only reset when Start runs.
    /// </summary>
    static public float AtualLife = 100;

    /// <summary>
    /// Set from outside; MyAnim clears both one second after the reaction starts.
    /// </summary>
    static public bool ContactAnim1 = false;
    static public bool ContactAnim2 = false;
    static public bool Respaw = false;

    public Transform MaoDireita;
    public Transform Lanca;

    public GameObject PeitoGO;
    public GameObject BracoDireitoGO;
    public GameObject BracoEsquerdoGO;
    public GameObject HeadGO;
    public GameObject JetPackGO;

    public GameObject MyOnlineNameGO;

    public bool Dead;
    public bool CallDeadEffect;

    float RotateDeadSpeed = 80;
    float MoveDeadSpeed = 1;

    /// <summary>
    /// Seconds left after death; at a 0.02 s step, 2 reaches 0 after 100 steps and -1 after 150.
    /// </summary>
    public float TimeExit = 2;

    public GameObject GameControlOnlineGO;

    // Use this for initialization
    void Start()
    {
        GameControlOnlineGO = GameObject.Find("GameControlOnline");
        NetView = GetComponent<NetworkView>();
        ThisAudioSource = GetComponent(typeof(AudioSource)) as AudioSource;
        RotateDeadSpeed = 80;
        MoveDeadSpeed = 1;
        // Static fields outlive the previous object, so a new player must reset them here.
        Respaw = false;
        ContactAnim1 = false;
        ContactAnim2 = false;
        MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        AtualLife = 100;
    }

    void FixedUpdate()
    {
        // Example: 61 gives green, 60 and 50 give yellow, 40 and below give red; a value above 100
        // leaves the texture as it was.
        if (AtualLife <= 100 && AtualLife > 60)
            ThisMaterial.material.mainTexture = GreenColor;
        if (AtualLife <= 60 && AtualLife > 40)
            ThisMaterial.material.mainTexture = YellowColor;
        if (AtualLife <= 40)
            ThisMaterial.material.mainTexture = RedColor;


        LifeBar.transform.LookAt(MyCamera);

        // Animação para colisão leve
        if (ContactAnim1 && Player2Animations.AnimationEstado != 11 && !PlayAudioOneTime)
        {

            Player2Animations.AnimationEstado = 11;
            // Both hit branches test PlayAudioOneTime, so if both flags are set in one step only
            // the light hit starts, and no other hit starts until MyAnim ends.
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());
        }
        // Animação para colisão pesada
        if (ContactAnim2 && Player2Animations.AnimationEstado != 12 && !PlayAudioOneTime)
        {

            Player2Animations.AnimationEstado = 12;
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());
        }
        // Se não tiver vida.

        if (AtualLife <= 0)
        {
            // Clamped so the bar scale never goes negative.
            AtualLife = 0;
            Dead = true;
        }
        if (Dead)
        {
            // Keeps counting below zero, because the flight starts only below -1.
            TimeExit -= Time.fixedDeltaTime;
            //Update Script Movement to Stop
            Player2Movement.IsDead = true;
            OnlineEndGameFA.Player2Dead = true;
            LifeBar.transform.active = false;

        }
        // Ocultar o Life Bar caso ainda esteja ativado.
        if (GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded)
            LifeBar.transform.active = false;




        // Se a vida chegar a 0 efeito
        if (Dead && TimeExit < -1)
        {
            MyOnlineNameGO.SetActive(false);
            // Tilts forward by RotateDeadSpeed degrees per second, 1.6 degrees per 0.02 s step at
            // 80, until the x angle reaches 90.
            if (transform.rotation.eulerAngles.x < 90)
            {
                Quaternion DeadRotation = transform.rotation;
                Vector3 DeadEulerAngles = DeadRotation.eulerAngles;
                DeadEulerAngles.x = DeadEulerAngles.x + (RotateDeadSpeed * Time.fixedDeltaTime);
                DeadRotation.eulerAngles = DeadEulerAngles;
                transform.rotation = DeadRotation;
            }
            // Moves along local up; MoveDeadSpeed stays 1 until MyDeadEffect raises it to 25.
            transform.Translate(0, MoveDeadSpeed * Time.fixedDeltaTime, 0);
        }
        // Se a vida chegar a 0 efeito do som.
        if (Dead && TimeExit < 0)
        {
            // Loses 0.2 volume per second, so a full volume of 1 is silent after 5 seconds.
            ThisAudioSource.volume = ThisAudioSource.volume - (0.2f * Time.fixedDeltaTime);
        }

        // CallDeadEffect makes this block run once, even though Dead and the timer stay true.
        if (Dead && !CallDeadEffect && TimeExit < 0)
        {
            ThisAudioSource.PlayOneShot(GoodbyeSound);
            PlayerAnimator.SetTrigger("FADead");
            Component[] PlayerComponents = GetComponents(typeof(Component));
            foreach (Component go in PlayerComponents)
            {
                // Keeps only mesh, this script, network, transform, animator and audio, so the
                // fade, animation and flight can still run.
                if (!(go is MeshFilter) && !(go is LifeP2) && !(go is NetworkView) && !(go is Transform) && !(go is Animator) && !(go is AudioSource))
                {
                    Destroy(go);
                }
            }
            StartCoroutine(MyDeadEffect());
            CallDeadEffect = true;
        }
    }
    [RPC]
    void MyAtualLife(float NewAtualLife)
    {
        // Only clients take the sent value; the server has already scaled its own bar in MyAnim.
        if (Network.isClient)
        {
            AtualLife = NewAtualLife;
            float LifeBarX = AtualLife / MaxLife;
            Vector3 LifeBarLocalScale = LifeBar.transform.localScale;
            LifeBarLocalScale.x = LifeBarX;
            LifeBar.transform.localScale = LifeBarLocalScale;
        }
    }

    IEnumerator MyAnim()
    {
        if (Network.isServer)
        {
            float LifeBarX = AtualLife / MaxLife;
            Vector3 LifeBarLocalScale = LifeBar.transform.localScale;
            LifeBarLocalScale.x = LifeBarX;
            LifeBar.transform.localScale = LifeBarLocalScale;
            // Sent to all, but on the server the isClient check makes the call do nothing.
            NetView.RPC("MyAtualLife", RPCMode.All, AtualLife);
        }
        if (Network.isClient) { MyAtualLife(AtualLife); }
        if (AtualLife > 0)
            ThisAudioSource.PlayOneShot(HitObjectSound);
        if (AtualLife <= 0)
            ThisAudioSource.PlayOneShot(DeadSound);

        VoiceSoundsP2.EnableDefenseSoundGO = true;

        // The waits add up to 2.5 seconds before PlayAudioOneTime lets the next hit in.
        yield return new WaitForSeconds(1);
        ContactAnim1 = false;
        ContactAnim2 = false;
        // Aguardar um pouco até a conclusão do efeito.
        yield return new WaitForSeconds(1);

        Respaw = false;
        yield return new WaitForSeconds(0.5f);
        // Impedir de ficar chamando varias vezes a mesma função.
        PlayAudioOneTime = false;
    }

    IEnumerator MyDeadEffect()
    {
        // Ativar Jet Pack
        JetPackGO.SetActive(true);

        // Flight timeline: 1.5 s of jet pack, then faster flight for 5 s, the camera flags, and
        // destruction 0.1 s later.
        yield return new WaitForSeconds(1.5f);
        // Movimentos do Jet Pack
        MoveDeadSpeed = 25;
        RotateDeadSpeed = 15;
        // Duração do voo do personagem em 5 segundos
        yield return new WaitForSeconds(5);
        CameraLookTest.PlayerDead = true;
        CAFCamera.PlayerDead = true;
        yield return new WaitForSeconds(0.1f);
        Destroy(gameObject);
    }
}
