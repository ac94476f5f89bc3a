/*
 * Drives a networked cannon that the owning player aims with an on-screen joystick and fires by
 * launching one of eight pooled balls. Start is a coroutine: the owner creates the balls over the
 * network and finds its UI bars, while remote copies wait and then find those balls by name.
 * FixedUpdate does all of the owner's aiming, reload timing, LED colouring and firing each physics
 * step. Remote copies only smooth toward the rotation received in OnSerializeNetworkView. Firing
 * flows from FixedUpdate into CallFire, which launches the ball locally and sends the matching
 * RandomBallN RPC so other peers launch the same ball.
 */
using UnityEngine;
using System.Collections;

public class DABCanhaoAction : MonoBehaviour
{
    public NetworkView NetView;

    /// <summary>
    /// Owner's rotation copied here just before it is written to the stream.
    /// </summary>
    public Quaternion syncRotation = Quaternion.identity;
    /// <summary>
    /// Last rotation read from the owner's stream; remote copies lerp toward it in FixedUpdate.
    /// </summary>
    public Quaternion atualRotation;

    public Transform FireTrans;
    /// <summary>
    /// Picks which of the eight balls is fired next; Random.Range with int bounds (1, 9) gives 1
    /// through 8.
    /// </summary>
    public int RandomBall;
    /// <summary>
    /// Static, so every instance of this component shares it. This class only ever clears it, in
    /// the firing block after it has been acted on.
    /// </summary>
    public static bool Fire;

    public static bool Reloading;
    /// <summary>
    /// Counts up from 0 after a shot to the cap of 2; LED colours and the reload bar are driven
    /// from it.
    /// </summary>
    public float ReloadingTime = 2;
    /// <summary>
    /// Units of ReloadingTime gained per second while Reloading; it is set on each shot from the
    /// shot's power.
    /// </summary>
    public static float SpeedReloading;
    public float MaxReloadingTime;
    public UnityEngine.UI.Image ReloadingBar;

    /// <summary>
    /// Static launch speed applied to the ball's rigidbody; it is also synced to every peer by RPC
    /// on each shot.
    /// </summary>
    public static float CanhaoPower;
    public float CanhaoMaxPower;
    public UnityEngine.UI.Image CanhaoPowerBar;

    public GameObject BolaPraiaPrefab;
    public GameObject BolaPraia2Prefab;
    public GameObject BolaPraia3Prefab;
    public GameObject BolaPraia4Prefab;
    public GameObject BolaPraia5Prefab;
    public GameObject BolaPraia6Prefab;
    public GameObject BolaPraia7Prefab;
    public GameObject BolaPraia8Prefab;

    public GameObject BolaPraiaGO;
    public GameObject BolaPraia2GO;
    public GameObject BolaPraia3GO;
    public GameObject BolaPraia4GO;
    public GameObject BolaPraia5GO;
    public GameObject BolaPraia6GO;
    public GameObject BolaPraia7GO;
    public GameObject BolaPraia8GO;

    public Animator PlayerAnimator;

    public Joystick moveJoystick;
    public float angle;
    public float RangeXJoystick;
    public float RangeYJoystick;


    public ParticleSystem CanhaoStatusLed1;
    public ParticleSystem CanhaoStatusLed2;
    public GameObject CanhaoStatusLed1GO;
    public GameObject CanhaoStatusLed2GO;

    public GameObject CanhaoFireEffectGO;

    public Material CanhaoCristal;

    public Transform NetworkManagerInGameTrans;

    /// <summary>
    /// Runs as a coroutine so remote copies can wait for the owner's networked balls and both
    /// players' objects to exist before grabbing references.
    /// </summary>
    IEnumerator Start()
    {
        SpeedReloading = 1;
        CanhaoPower = 25;
        CanhaoMaxPower = 40;

        CanhaoStatusLed1.startColor = new Color(0.04f, 1, 0.44f, 1);
        CanhaoStatusLed2.startColor = new Color(0.04f, 1, 0.44f, 1);
        CanhaoCristal.color = new Color(0.04f, 1, 0.44f, 0.62f);


        Reloading = false;

        Fire = false;
        MaxReloadingTime = 2;
        ReloadingTime = 2;

        transform.position = new Vector3(19.773f, 3.452f, 0);
        transform.rotation = Quaternion.Euler(new Vector3(0, 270, 0));


        NetView = GetComponent<NetworkView>();

        // The firing block draws again before CallFire reads this value.
        RandomBall = Random.Range(1, 9);


        // UI lookups only happen for the owner, and only when the joystick object exists in the
        // scene.
        if (NetView.isMine && GameObject.Find("LeftJoystick"))
        {
            moveJoystick = (Joystick)GameObject.Find("LeftJoystick").GetComponent("Joystick");

            CanhaoPowerBar = (UnityEngine.UI.Image)GameObject.Find("PowerCanhaoBar").GetComponent(typeof(UnityEngine.UI.Image));
            ReloadingBar = (UnityEngine.UI.Image)GameObject.Find("ReloadingBar").GetComponent(typeof(UnityEngine.UI.Image));

            CanhaoPowerBar.fillAmount = CanhaoPower / CanhaoMaxPower;
        }


        if (NetView.isMine)
        {
            NetworkManagerInGameTrans = GameObject.Find("NetworkManagerInGame").transform;

            // Each ball is network-instantiated at the NetworkManagerInGame transform, so remote
            // peers get a copy named after its prefab with "(Clone)" appended.
            BolaPraiaGO = Network.Instantiate(BolaPraiaPrefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia2GO = Network.Instantiate(BolaPraia2Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia3GO = Network.Instantiate(BolaPraia3Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia4GO = Network.Instantiate(BolaPraia4Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia5GO = Network.Instantiate(BolaPraia5Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia6GO = Network.Instantiate(BolaPraia6Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia7GO = Network.Instantiate(BolaPraia7Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
            BolaPraia8GO = Network.Instantiate(BolaPraia8Prefab, NetworkManagerInGameTrans.transform.position, NetworkManagerInGameTrans.transform.rotation, 0) as GameObject;
        }

        else
        {
            // Gives the owner's Network.Instantiate calls time to reach this peer before the
            // "(Clone)" names are searched for; a ball that has not arrived by then stays null
            // here.
            yield return new WaitForSeconds(2);

            BolaPraiaGO = GameObject.Find("BolaPraia(Clone)");
            BolaPraia2GO = GameObject.Find("BolaPraia2(Clone)");
            BolaPraia3GO = GameObject.Find("BolaPraia3(Clone)");
            BolaPraia4GO = GameObject.Find("BolaPraia4(Clone)");
            BolaPraia5GO = GameObject.Find("BolaPraia5(Clone)");
            BolaPraia6GO = GameObject.Find("BolaPraia6(Clone)");
            BolaPraia7GO = GameObject.Find("BolaPraia7(Clone)");
            BolaPraia8GO = GameObject.Find("BolaPraia8(Clone)");
        }


        // Polls once per frame until player one's object exists.
        while (!GameObject.Find("PlayerP1(Clone)"))
            yield return null;

        // If both OnCanhao flags are true, the later player-two assignment below replaces this
        // one.
        if (DangerBridgeP1.OnCanhao)
            PlayerAnimator = (Animator)GameObject.Find("PlayerP1(Clone)").GetComponent(typeof(Animator));


        while (!GameObject.Find("PlayerP2(Clone)"))
            yield return null;

        if (DangerBridgeP2.OnCanhao)
            PlayerAnimator = (Animator)GameObject.Find("PlayerP2(Clone)").GetComponent(typeof(Animator));
    }



    /// <summary>
    /// The owner writes its current rotation each network tick; every other peer reads it into
    /// atualRotation and never touches syncRotation.
    /// </summary>
    void OnSerializeNetworkView(BitStream stream, NetworkMessageInfo info)
    {
        if (stream.isWriting)
        {
            syncRotation = transform.rotation;
            stream.Serialize(ref syncRotation);
        }
        else
        {
            stream.Serialize(ref atualRotation);
        }
    }


    void FixedUpdate()
    {
        // Remote copies only follow the owner's aim. With a 0.02 s fixed step the lerp factor is
        // 0.02 × 30 = 0.6, so each step closes 60% of the remaining gap.
        if (!NetView.isMine)
        {
            // Passes the shared static power back into itself, so the value is left as it already
            // is.
            OnlineCanhaoPower(CanhaoPower);

            transform.rotation = Quaternion.Lerp(transform.rotation, atualRotation, Time.fixedDeltaTime * 30);
        }


        // Everything below runs only for the owner, and only while a round is in progress and the
        // game has not ended.
        if (OnlineRoundStartDAB.RoundStartNow && !OnlineEndGameDAB.EndGame && NetView.isMine)
        {
            // IMAGENS
            CanhaoPowerBar.fillAmount = CanhaoPower / CanhaoMaxPower;
            // MaxReloadingTime is 2, so the bar fills linearly from 0 right after a shot to full
            // when the reload is done. The bars and LEDs use the value before this step's reload
            // increment.
            ReloadingBar.fillAmount = ReloadingTime / MaxReloadingTime;


            // LED
            if (ReloadingTime >= 2)
            {
                CanhaoStatusLed1.startColor = new Color(0.04f, 1, 0.44f, 1);
                CanhaoStatusLed2.startColor = new Color(0.04f, 1, 0.44f, 1);
                CanhaoCristal.color = new Color(0.04f, 1, 0.44f, 0.62f);
            }

            if (ReloadingTime < 2 && ReloadingTime >= 1.9f)
            {
                // Each physics step inside the window hides both LED objects and starts a new
                // ChangeLed, which shows them again 0.1 s later, so the LEDs flicker while the
                // window lasts.
                StartCoroutine(ChangeLed());
                CanhaoStatusLed1GO.SetActive(false);
                CanhaoStatusLed2GO.SetActive(false);
            }

            if (ReloadingTime < 2 && ReloadingTime >= 1)
            {
                CanhaoStatusLed1.startColor = new Color(1, 1, 0.44f, 1);
                CanhaoStatusLed2.startColor = new Color(1, 1, 0.44f, 1);
                CanhaoCristal.color = new Color(1, 1, 0.44f, 0.62f);
            }

            if (ReloadingTime < 1 && ReloadingTime >= 0.9f)
            {
                StartCoroutine(ChangeLed());
                CanhaoStatusLed1GO.SetActive(false);
                CanhaoStatusLed2GO.SetActive(false);
            }

            if (ReloadingTime < 1)
            {
                CanhaoStatusLed1.startColor = new Color(1, 0, 0, 1);
                CanhaoStatusLed2.startColor = new Color(1, 0, 0, 1);
                CanhaoCristal.color = new Color(1, 0, 0, 0.62f);
            }

            if (ReloadingTime < 0.2f && ReloadingTime >= 0)
            {
                StartCoroutine(ChangeLed());
                CanhaoStatusLed1GO.SetActive(false);
                CanhaoStatusLed2GO.SetActive(false);
            }


            // RECARREGAR
            if (Reloading)
                ReloadingTime += SpeedReloading * Time.fixedDeltaTime;

            // Keeps power at 1 or above, so the division that sets SpeedReloading on a shot has a
            // divisor of at least 1.
            if (CanhaoPower < 1)
                CanhaoPower = 1;

            // A negative speed would make the reload counter fall, so it is replaced with a slow
            // positive rate.
            if (SpeedReloading < 0)
                SpeedReloading = 0.1f;

            // Caps the counter at exactly 2 and ends the reload, which stops the increment above
            // until the next shot sets Reloading again.
            if (ReloadingTime >= 2)
            {
                ReloadingTime = 2;
                Reloading = false;
            }


            // DISPARO
            if (Fire)
            {
                // Sent to all peers, including this one, before CallFire, so every peer's shared
                // CanhaoPower matches when the RandomBallN RPC sets the ball's velocity.
                NetView.RPC("OnlineCanhaoPower", RPCMode.All, CanhaoPower);

                CanhaoFireEffectGO.SetActive(true);

                PlayerAnimator.SetTrigger("DABOnCanhaoFire");

                Vector3 fireEuler = transform.rotation.eulerAngles;
                // Recoil kick: with a 0.02 s step the cannon pitches by 1.4 degrees in the firing
                // step.
                fireEuler.x -= 70 * Time.fixedDeltaTime;
                transform.rotation = Quaternion.Euler(fireEuler);

                ReloadingTime = 0;

                // Weaker shots reload faster. Power 25 with max 40 gives 1.6 per second, so the
                // 0-to-2 reload takes 1.25 s. Power 40 gives 1.0, taking 2 s. Power 1 gives 40,
                // taking 0.05 s.
                SpeedReloading = (CanhaoMaxPower / CanhaoPower);

                // Drawn before CallFire starts, so CallFire uses this new value; Fire is cleared
                // first so the shot fires only once.
                RandomBall = Random.Range(1, 9);

                Fire = false;

                StartCoroutine(CallFire());
            }


            // ANGULO MAXIMO X DO CANHAO
            angle = transform.localEulerAngles.x;

            // Converts Unity's 0–360 euler value to a signed angle, e.g. 356 becomes -4 and 10
            // stays 10, so the ±4 pitch limits below compare correctly.
            angle = (angle <= 180) ? angle : angle - 360;


            // LIMITES X
            Vector3 limitEuler = transform.rotation.eulerAngles;
            // Forces roll to zero each step, so repeated yaw and pitch edits through euler angles
            // cannot leave the barrel tilted sideways.
            limitEuler.z = 0;
            transform.rotation = Quaternion.Euler(limitEuler);


            // CONTROLE DE MOVIMENTO DO CANHAO

            RangeXJoystick = Mathf.Abs(moveJoystick.position.x);
            RangeYJoystick = Mathf.Abs(moveJoystick.position.y);

            // Yaw is allowed only between 225 and 315 degrees, 45 degrees either side of the
            // starting 270. It turns at up to 50 degrees per second, scaled by how far the stick
            // is pushed.
            if (moveJoystick.position.x > 0)
                if (transform.rotation.eulerAngles.y <= 315 && !Fire)
                {
                    Vector3 rightEuler = transform.rotation.eulerAngles;
                    rightEuler.y += 50 * RangeXJoystick * Time.fixedDeltaTime;
                    transform.rotation = Quaternion.Euler(rightEuler);

                    PlayerAnimator.SetBool("DABOnCanhaoTurnRight", true);
                    PlayerAnimator.SetBool("DABOnCanhaoTurnLeft", false);
                }
            // Clears the turn animation once the yaw limit is reached, even while the stick is
            // still held.
            if (transform.rotation.eulerAngles.y >= 315)
                PlayerAnimator.SetBool("DABOnCanhaoTurnRight", false);

            if (moveJoystick.position.x < 0)
                if (transform.rotation.eulerAngles.y >= 225 && !Fire)
                {
                    Vector3 leftEuler = transform.rotation.eulerAngles;
                    leftEuler.y -= 50 * RangeXJoystick * Time.fixedDeltaTime;
                    transform.rotation = Quaternion.Euler(leftEuler);

                    PlayerAnimator.SetBool("DABOnCanhaoTurnLeft", true);
                    PlayerAnimator.SetBool("DABOnCanhaoTurnRight", false);
                }
            if (transform.rotation.eulerAngles.y <= 225)
                PlayerAnimator.SetBool("DABOnCanhaoTurnLeft", false);



            // Each pitch step is only allowed while the signed angle is within 4 degrees, so one
            // step can overshoot the limit slightly before further input stops.
            if (moveJoystick.position.y > 0)
                if (angle <= 4 && !Fire)
                {
                    Vector3 upEuler = transform.rotation.eulerAngles;
                    upEuler.x += 50 * RangeYJoystick * Time.fixedDeltaTime;
                    transform.rotation = Quaternion.Euler(upEuler);
                }

            if (moveJoystick.position.y < 0)
                if (angle >= -4 && !Fire)
                {
                    Vector3 downEuler = transform.rotation.eulerAngles;
                    downEuler.x -= 50 * RangeYJoystick * Time.fixedDeltaTime;
                    transform.rotation = Quaternion.Euler(downEuler);
                }


            // REMOVER ANIMATION TRUE
            if (moveJoystick.position.x == 0)
            {
                PlayerAnimator.SetBool("DABOnCanhaoTurnRight", false);
                PlayerAnimator.SetBool("DABOnCanhaoTurnLeft", false);
            }


            // LIMITAR ANGLE X
            if (angle < -4.5f && !Fire)
            {
                angle = -4;
                Vector3 clampEuler = transform.rotation.eulerAngles;
                clampEuler.x = angle;
                transform.rotation = Quaternion.Euler(clampEuler);
            }
        }


        // RESET CANHAO APOS ENDGAME
        if (OnlineEndGameDAB.EndGame)
            transform.rotation = Quaternion.Euler(new Vector3(0, -90, 0));
    }


    /// <summary>
    /// Launches the ball chosen by RandomBall. It snaps the ball to the muzzle by parenting and
    /// zeroing its local position, then sets its velocity along the muzzle's forward direction at
    /// the current power. It tells the other peers to repeat this for the same ball, and after 0.1
    /// s unparents it so it flies freely.
    /// </summary>
    public IEnumerator CallFire()
    {
        if (RandomBall == 1)
        {
            BolaPraiaGO.transform.parent = FireTrans;
            BolaPraiaGO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraiaGO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall1", RPCMode.Others);

            yield return new WaitForSeconds(0.1f);

            BolaPraiaGO.transform.parent = null;
        }


        if (RandomBall == 2)
        {
            BolaPraia2GO.transform.parent = FireTrans;
            BolaPraia2GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia2GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall2", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia2GO.transform.parent = null;
        }


        if (RandomBall == 3)
        {
            BolaPraia3GO.transform.parent = FireTrans;
            BolaPraia3GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia3GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall3", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia3GO.transform.parent = null;
        }


        if (RandomBall == 4)
        {
            BolaPraia4GO.transform.parent = FireTrans;
            BolaPraia4GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia4GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall4", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia4GO.transform.parent = null;
        }


        if (RandomBall == 5)
        {
            BolaPraia5GO.transform.parent = FireTrans;
            BolaPraia5GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia5GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall5", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia5GO.transform.parent = null;
        }


        if (RandomBall == 6)
        {
            BolaPraia6GO.transform.parent = FireTrans;
            BolaPraia6GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia6GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall6", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia6GO.transform.parent = null;
        }


        if (RandomBall == 7)
        {
            BolaPraia7GO.transform.parent = FireTrans;
            BolaPraia7GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia7GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall7", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia7GO.transform.parent = null;
        }


        if (RandomBall == 8)
        {
            BolaPraia8GO.transform.parent = FireTrans;
            BolaPraia8GO.transform.localPosition = new Vector3(0, 0, 0);
            BolaPraia8GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;
            NetView.RPC("RandomBall8", RPCMode.Others);


            yield return new WaitForSeconds(0.1f);

            BolaPraia8GO.transform.parent = null;
        }


        // Reloading starts only after the ball has been released, so FixedUpdate begins counting
        // ReloadingTime up from the 0 it was set to at the shot.
        Reloading = true;

        // Keeps the muzzle effect, switched on in FixedUpdate, visible for 1.2 s more before
        // hiding it.
        yield return new WaitForSeconds(1.2f);

        CanhaoFireEffectGO.SetActive(false);
    }


    /// <summary>
    /// Remote counterpart of CallFire for ball 1; it uses this peer's own FireTrans and the
    /// CanhaoPower received from the preceding power RPC. RandomBall2 to RandomBall8 do the same
    /// for the other balls.
    /// </summary>
    [RPC]
    public IEnumerator RandomBall1()
    {
        BolaPraiaGO.transform.parent = FireTrans;
        BolaPraiaGO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraiaGO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraiaGO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall2()
    {
        BolaPraia2GO.transform.parent = FireTrans;
        BolaPraia2GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia2GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia2GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall3()
    {
        BolaPraia3GO.transform.parent = FireTrans;
        BolaPraia3GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia3GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia3GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall4()
    {
        BolaPraia4GO.transform.parent = FireTrans;
        BolaPraia4GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia4GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia4GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall5()
    {
        BolaPraia5GO.transform.parent = FireTrans;
        BolaPraia5GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia5GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia5GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall6()
    {
        BolaPraia6GO.transform.parent = FireTrans;
        BolaPraia6GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia6GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia6GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall7()
    {
        BolaPraia7GO.transform.parent = FireTrans;
        BolaPraia7GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia7GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia7GO.transform.parent = null;
    }


    [RPC]
    public IEnumerator RandomBall8()
    {
        BolaPraia8GO.transform.parent = FireTrans;
        BolaPraia8GO.transform.localPosition = new Vector3(0, 0, 0);
        BolaPraia8GO.GetComponent<Rigidbody>().velocity = FireTrans.forward * CanhaoPower;

        yield return new WaitForSeconds(0.1f);

        BolaPraia8GO.transform.parent = null;
    }


    [RPC]
    public void OnlineCanhaoPower(float NewCanhaoPower)
    {
        CanhaoPower = NewCanhaoPower;
    }


    /// <summary>
    /// Re-shows both LED objects 0.1 s after FixedUpdate hides them, which makes the blink.
    /// </summary>
    public IEnumerator ChangeLed()
    {
        yield return new WaitForSeconds(0.1f);

        CanhaoStatusLed1GO.SetActive(true);
        CanhaoStatusLed2GO.SetActive(true);
    }
}
