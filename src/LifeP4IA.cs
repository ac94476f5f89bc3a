/*
 * Tracks the health of an AI-controlled fighter and plays its hit and death sequence. The health
 * value AtualLife and the hit flags are static, so they are shared by every instance. FixedUpdate
 * polls the hit flags, and on a new hit it sets the animation state and starts MyAnim. MyAnim
 * updates the life bar, sound and texture, then clears the flags over 2.5 seconds. Once life
 * reaches zero, FixedUpdate sets the death flags and counts TimeExit down, then fades the audio,
 * strips components and starts MyDeadEffect, which ends by destroying the object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LifeP4IA : MonoBehaviour
{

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
    public bool PlayAudioOneTime;

    public Transform LifeBar;
    public Transform MyCamera;
    public float MaxLife = 100;
    /// <summary>
    /// Static, so all instances share one value; Start resets it to 100.
    /// </summary>
    static public float AtualLife = 100;
    public static bool ContactAnim1;
    public static bool ContactAnim2;
    public static bool Respaw;

    public Transform MaoDireita;
    public Transform Lanca;

    public GameObject PeitoGO;
    public GameObject BracoDireitoGO;
    public GameObject BracoEsquerdoGO;
    public GameObject HeadGO;
    public GameObject JetPackGO;
    
    // Dead Player
    public bool Dead;
    public bool CallDeadEffect;
    private float RotateDeadSpeed=80;
    private float MoveDeadSpeed=1;
    public float TimeExit=2;

    public GameObject GameControlOnlineGO;
    public GameObject GameControlOfflineGO;
    void Start()
    {
        GameControlOfflineGO = GameObject.Find("GameControlOffline");
        ThisMaterial.material.mainTexture = GreenColor;
        ThisAudioSource = GetComponent<AudioSource>();
        RotateDeadSpeed = 80;
        MoveDeadSpeed = 1;
        Respaw = false;
        ContactAnim1 = false;
        ContactAnim2 = false;
        // Needs an object tagged MainCamera in the scene, or this line fails.
        MyCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        AtualLife = 100;
 
    }

    
    void FixedUpdate()
    {

        LifeBar.transform.LookAt(MyCamera);
        // Animations
        // Key Hit 1
        if ((ContactAnim1 == true) && (Player4AnimationsIA.AnimationEstado != 11) && (PlayAudioOneTime == false))
        {
            // Animation
            Player4AnimationsIA.AnimationEstado = 11;
            // PlayAudioOneTime stays true until MyAnim has run its full 2.5 seconds, so a hit
            // flagged in that window starts no second coroutine.
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());

        }

        // Key Hit 2
        if ((ContactAnim2 == true) && (Player4AnimationsIA.AnimationEstado != 12) && (PlayAudioOneTime == false))
        {
            // Animation
            Player4AnimationsIA.AnimationEstado = 12;
            PlayAudioOneTime = true;
            StartCoroutine(MyAnim());
        }

        // Verify End of Life
        if (AtualLife <= 0)
        {
            AtualLife = 0;
            Dead = true;
        }

        // Function of Dead
        if (Dead == true)
        {
            // TimeExit starts at 2, so the fade and component removal begin about 2 seconds after
            // death and the tilt and rise begin about 3 seconds after (TimeExit <= -1).
            TimeExit -= Time.fixedDeltaTime;
            Player4MovementIA.IsDead = true;
            OnlineEndGameFA.Player4Dead = true;
            LifeBar.transform.active = false;

        }
        // Needs an object named GameControlOffline that has a GameOffLineControl, as found in
        // Start.
        if (GameControlOfflineGO.GetComponent<GameOffLineControl>().GameOffLineEnded == true) LifeBar.transform.active = false;

        if ((Dead == true)&& (TimeExit <= -1))
        {
            // Tilts forward until the x angle reaches 90; at 80 degrees per second and a 0.02
            // step, that adds 1.6 degrees per step.
            if (this.transform.rotation.eulerAngles.x < 90)
            {
                float RegX = this.transform.rotation.eulerAngles.x + RotateDeadSpeed * Time.fixedDeltaTime;
                Quaternion Quat = this.transform.rotation;
                Vector3 EulerA = Quat.eulerAngles;
                EulerA.x = RegX;
                Quat.eulerAngles = EulerA;
                this.transform.rotation = Quat;
            }
            this.transform.Translate(0, MoveDeadSpeed * Time.fixedDeltaTime, 0); // Move to Cenit!
        }

        // Lowers the volume by 0.2 per second, so a volume of 1 reaches 0 after 5 seconds.
        if ((Dead == true) && (TimeExit <= 0)) ThisAudioSource.volume -=  0.2f*Time.fixedDeltaTime; // Fade Volume
        // CallDeadEffect is set at the end of this block, so the goodbye sound, component removal
        // and coroutine happen once.
        if (((Dead == true) && (CallDeadEffect == false))&& (TimeExit <= 0)) {

            ThisAudioSource.PlayOneShot(GoodbyeSound);
            PlayerAnimator.SetTrigger("FADead");
            Component[] components;
            components = this.GetComponents(typeof(Component));
            // Only the mesh filter, this script, the transform, the animator and the audio source
            // survive, so the animation, sound and scripted motion can continue.
            for (int i = 0, length = components.Length; i < length; i++)
            {
                if (
                    (!(components[i] is MeshFilter))
                    && (!(components[i] is LifeP4IA))
                    && (!(components[i] is Transform))
                    && (!(components[i] is Animator))
                    && (!(components[i] is AudioSource))
                    )
                    Destroy(components[i]);
            }
            StartCoroutine(MyDeadEffect());
            CallDeadEffect = true;

        }



    }

    

    // Coroutine for Animation!!!
    public IEnumerator MyAnim()
    {
        // Health as a fraction of the maximum; for example 45 of 100 gives an x scale of 0.45.
        var AtualLifeCaul = AtualLife / MaxLife;
        var TempLife = LifeBar.transform.localScale;
        TempLife.x = AtualLifeCaul;
        LifeBar.transform.localScale = TempLife;
        if (AtualLife > 0)
        {
            // The integer overload excludes the upper bound, so this picks 0 to 3, one per hit
            // clip.
            hitSoundRandom = Random.Range(0, 4);
            if (hitSoundRandom == 0) ThisAudioSource.PlayOneShot(HitObjectSound1);
            if (hitSoundRandom == 1) ThisAudioSource.PlayOneShot(HitObjectSound2);
            if (hitSoundRandom == 2) ThisAudioSource.PlayOneShot(HitObjectSound3);
            if (hitSoundRandom == 3) ThisAudioSource.PlayOneShot(HitObjectSound4);

        }
        if (AtualLife <= 0) ThisAudioSource.PlayOneShot(DeadSound);
        // Health above 60 shows green, above 40 up to 60 shows yellow, and 40 or less shows red;
        // values above 100 leave the texture unchanged.
        if ((AtualLife <= 100) && (AtualLife > 60)) ThisMaterial.material.mainTexture = GreenColor;
        if ((AtualLife <= 60) && (AtualLife > 40)) ThisMaterial.material.mainTexture = YellowColor;
        if (AtualLife <= 40) ThisMaterial.material.mainTexture = RedColor;

        // The hit flags clear after 1 s, Respaw after 2 s, and the one-shot gate after 2.5 s.
        yield return new WaitForSeconds(1f);
        ContactAnim1 = false;
        ContactAnim2 = false;
        yield return new WaitForSeconds(1f);
        Respaw = false;
        yield return new WaitForSeconds(0.5f);
        PlayAudioOneTime = false;

    }

    public IEnumerator MyDeadEffect()
    {
        JetPackGO.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        // From now on FixedUpdate rises at 25 units per second while tilting more slowly.
        MoveDeadSpeed = 25;
        RotateDeadSpeed = 15;
        yield return new WaitForSeconds(5f);
        // About 6.5 seconds after the effect starts, the camera scripts are told of the death, and
        // the object is destroyed 0.1 seconds later.
        CameraLookTest.PlayerDead = true;
        CAFCamera.PlayerDead = true;
        yield return new WaitForSeconds(0.1f);
        

        Destroy(this.gameObject);
    }




}
