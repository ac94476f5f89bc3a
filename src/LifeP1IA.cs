using UnityEngine;
using System.Collections;

[System.Serializable]
public class LifeP1IA : MonoBehaviour
{
    public bool Dead;
    public bool CallDeadEffect;
    private float RotateDeadSpeed = 80;
    private float MoveDeadSpeed = 1;
    /// <summary>
    /// Counts down each physics step once Dead is set. It fades the audio and starts the death
    /// sequence below 0, and starts the tilt-and-rise motion below -1. With 2, these begin 2 s and
    /// 3 s after death.
    /// </summary>
    public float TimeExit = 2;
    public Renderer ThisMaterial;
    public Texture GreenColor;
    public Texture YellowColor;
    public Texture RedColor;
    public Animator PlayerAnimator;
    public AudioSource ThisAudioSource;
    public int hitSoundRandom;
    public AudioClip HitObjectSound1;
    public AudioClip HitObjectSound2;
    public AudioClip HitObjectSound3;
    public AudioClip HitObjectSound4;
    public AudioClip DeadSound;
    public AudioClip GoodbyeSound;
    /// <summary>
    /// Stops FixedUpdate from starting a second MyAnim while one is running. MyAnim clears it 2.5 s
    /// after it starts.
    /// </summary>
    public bool PlayAudioOneTime;

    public GameObject GameControlOfflineGO;

    public Transform LifeBar;
    public Transform MyCamera;
    public float MaxLife = 100;
    [System.NonSerialized]
    public static bool ContactAnim1 = false;
    [System.NonSerialized]
    public static bool ContactAnim2 = false;
    [System.NonSerialized]
    public static bool Respaw = false;
    [System.NonSerialized]
    public static float AtualLife = 100;

    public Transform MaoDireita;
    public Transform Lanca;
    public GameObject PeitoGO;
    public GameObject BracoDireitoGO;
    public GameObject BracoEsquerdoGO;
    public GameObject HeadGO;
    public GameObject JetPackGO;

    public IEnumerator Start()
    {
        GameControlOfflineGO = GameObject.Find("GameControlOffline");

        ThisMaterial.material.mainTexture = GreenColor;
        ThisAudioSource = ((GetComponent(typeof(AudioSource))) as AudioSource);

        RotateDeadSpeed = 80;
        MoveDeadSpeed = 1;
        Respaw = false;

        ContactAnim1 = false;
        ContactAnim2 = false;
        MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        AtualLife = 100;

        // Waits one frame at a time until the offline game control starts counting. The life bar
        // is shown only when gameMode is 0.
        while (!GameControlOfflineGO.GetComponent<GameOffLineControl>().StartCountTime)
        {
            yield return null;
        }

        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().gameMode == 0)
        {
            LifeBar.transform.active = true;
        }
    }

    public void FixedUpdate()
    {
        // Turns the life bar toward the main camera every step so it faces the view.
        LifeBar.transform.LookAt(MyCamera);

        // ContactAnim1 maps to animation state 11 and ContactAnim2 to 12. If both are set, the
        // first branch sets PlayAudioOneTime and the second is skipped.
        if (ContactAnim1 && PlayerAnimationsPractice.AnimationEstado != 11 && !PlayAudioOneTime)
        {
            PlayerAnimationsPractice.AnimationEstado = 11;
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());
        }

        if (ContactAnim2 && PlayerAnimationsPractice.AnimationEstado != 12 && !PlayAudioOneTime)
        {
            PlayerAnimationsPractice.AnimationEstado = 12;
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());
        }

        // The negated comparison also treats a NaN life as dead. Life is clamped to 0 so the bar
        // scale never goes negative.
        if (!(AtualLife > 0))
        {
            AtualLife = 0;
            Dead = true;
        }

        if (Dead)
        {
            TimeExit -= Time.fixedDeltaTime;
            PlayerMovementPractice.IsDead = true;
            OnlineEndGameFA.Player2Dead = true;
            LifeBar.transform.active = false;  
        }

        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded)
        {
            LifeBar.transform.active = false;
        }

        if ((Dead && !(TimeExit >= -1) ))
        {
            // Tilts forward at RotateDeadSpeed degrees per second until the x Euler angle reaches
            // 90. It also rises along local Y at MoveDeadSpeed.
            if (!(transform.rotation.eulerAngles.x >= 90))
            {
                float x = transform.rotation.eulerAngles.x + RotateDeadSpeed * Time.fixedDeltaTime;
                Quaternion my_quat = transform.rotation;
                Vector3 temp = my_quat.eulerAngles;
                temp.x = x;
                my_quat.eulerAngles = temp;
                transform.rotation = my_quat;
            }

            transform.Translate(0, MoveDeadSpeed * Time.fixedDeltaTime, 0);
        }

        if ((Dead && !(TimeExit >= 0) ))
        {
            // Lowers volume by 0.2 per second, so a volume of 1 reaches silence after about 5 s.
            ThisAudioSource.volume = (ThisAudioSource.volume - 0.2f * Time.fixedDeltaTime);
        }

        // Runs once, guarded by CallDeadEffect. It removes every component except MeshFilter, this
        // script, Transform, Animator and AudioSource, so only the visuals, sound and animation
        // stay for the death effect.
        if ((Dead && !CallDeadEffect && !(TimeExit >= 0) ))
        {
            ThisAudioSource.PlayOneShot(GoodbyeSound);
            PlayerAnimator.SetTrigger("FADead");
            Component[] components = GetComponents(typeof(Component));

            foreach (Component component in components)
            {
                if (!(component is MeshFilter) && !(component is LifeP1IA) && !(component is Transform) && !(component is Animator) && !(component is AudioSource))
                {
                    UnityEngine.Object.Destroy(component);
                }
            }

            StartCoroutine(MyDeadEffect());
            CallDeadEffect = true;
        }
    }

    public virtual IEnumerator MyAnim()
    {
        // The bar width is the life fraction. For example, 45 of 100 gives an x scale of 0.45, and
        // the yellow texture is chosen below.
        float _Linha = AtualLife / MaxLife;
        Vector3 temp = LifeBar.transform.localScale;
        temp.x = _Linha;
        LifeBar.transform.localScale = temp;

        if (!(AtualLife <= 0))
        {
            // The integer Random.Range excludes its upper bound, so exactly one of the four hit
            // sounds is picked.
            hitSoundRandom = Random.Range(0, 4);
            if (hitSoundRandom == 0)
            {
                ThisAudioSource.PlayOneShot(HitObjectSound1);
            }
            if (hitSoundRandom == 1)
            {
                ThisAudioSource.PlayOneShot(HitObjectSound2);
            }
            if (hitSoundRandom == 2)
            {
                ThisAudioSource.PlayOneShot(HitObjectSound3);
            }
            if (hitSoundRandom == 3)
            {
                ThisAudioSource.PlayOneShot(HitObjectSound4);
            }
        }

        if ((AtualLife <= 0))
        {
            ThisAudioSource.PlayOneShot(DeadSound);
        }

        // The texture bands are above 60 for green, above 40 up to 60 for yellow, and 40 or below
        // for red.
        if ((AtualLife <= 100 && AtualLife > 60))
        {
            ThisMaterial.material.mainTexture = GreenColor;
        }

        if ((AtualLife <= 60 && AtualLife > 40))
        {
            ThisMaterial.material.mainTexture = YellowColor;
        }

        if ((AtualLife <= 40))
        {
            ThisMaterial.material.mainTexture = RedColor;
        }

        // Contact flags clear after 1 s, Respaw after 2 s, and re-entry is allowed after 2.5 s.
        yield return new WaitForSeconds(1);
        ContactAnim1 = false;
        ContactAnim2 = false;
        yield return new WaitForSeconds(1);
        Respaw = false;
        yield return new WaitForSeconds(0.5f);
        PlayAudioOneTime = false;
    }

    public virtual IEnumerator MyDeadEffect()
    {
        // After 1.5 s the body speeds up its rise to 25 and slows its tilt to 15. About 5 s later
        // it flags both camera scripts, then destroys itself after a further 0.1 s.
        JetPackGO.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        MoveDeadSpeed = 25;
        RotateDeadSpeed = 15;
        yield return new WaitForSeconds(5);
        CameraLookTest.PlayerDead = true;
        CAFCamera.PlayerDead = true;
        yield return new WaitForSeconds(0.1f);
        Destroy(gameObject);
    }
}
