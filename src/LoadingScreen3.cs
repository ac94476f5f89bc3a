/// <summary>
/// Shows a timed loading screen and then loads the scene chosen by the static SceneNumber. Start is
/// a coroutine that fires the CAFTakeFlag trigger, sets CAFWalkingFlag, waits for a time that
/// depends on the network role, triggers the fade and calls LoadLevel. Update runs every frame: it
/// spins the three icons and drives a looping pulse of the loading sprite, the logo and the icons
/// from the Effect countdown.
/// </summary>
[System.Serializable]
public class LoadingScreen3 : UnityEngine.MonoBehaviour {
    public UnityEngine.NetworkView NetView;
    /// <summary>
    /// Read once at the end of Start. 0 loads OlympicRaceRound0 and 1 to 5 load the matching
    /// FightArenaRound scene. Any other value loads nothing.
    /// </summary>
    [System.NonSerialized]
    public static int SceneNumber;
    public UnityEngine.AsyncOperation @async;
    public UnityEngine.Animator NinjaAnimation;
    public UnityEngine.GameObject CarregandoGO;
    public UnityEngine.GameObject FightArenaLogoGO;
    /// <summary>
    /// Countdown that times the pulse in Update, cycling from 2 down to about 1.5. The constructor
    /// sets the starting 2.
    /// </summary>
    public float Effect;
    public UnityEngine.GameObject FacebookGO;
    public UnityEngine.GameObject YoutubeGO;
    public UnityEngine.GameObject TwitterGO;
    public UnityEngine.Animator FadeEffect;
    public LoadingScreen3() => Effect = 2;
    public System.Collections.IEnumerator Start() {
        NinjaAnimation.SetTrigger("CAFTakeFlag");
        // Counting this half second, the load comes after 8.5 seconds on a server and 7.5 on a
        // client. When not connected, only this half second passes before the load.
        yield return new UnityEngine.WaitForSeconds(0.5f);
        NinjaAnimation.SetBool("CAFWalkingFlag", true);
        if (UnityEngine.Network.isServer) {
            yield return new UnityEngine.WaitForSeconds(6.5f);
            // In both roles FadeOut is triggered 1.5 seconds ahead of LoadLevel.
            FadeEffect.SetTrigger("FadeOut");
            yield return new UnityEngine.WaitForSeconds(1.5f);
        }
        if (UnityEngine.Network.isClient) {
            yield return new UnityEngine.WaitForSeconds(5.5f);
            FadeEffect.SetTrigger("FadeOut");
            yield return new UnityEngine.WaitForSeconds(1.5f);
        }
        // Only one comparison can match.
        if (SceneNumber == 0) UnityEngine.Application.LoadLevel("OlympicRaceRound0");
        if (SceneNumber == 1) UnityEngine.Application.LoadLevel("FightArenaRound1");
        if (SceneNumber == 2) UnityEngine.Application.LoadLevel("FightArenaRound2");
        if (SceneNumber == 3) UnityEngine.Application.LoadLevel("FightArenaRound3");
        if (SceneNumber == 4) UnityEngine.Application.LoadLevel("FightArenaRound4");
        if (SceneNumber == 5) UnityEngine.Application.LoadLevel("FightArenaRound5");
    }
    public void Update() {
        // A fixed setting rather than the frame time, so each move below is the same amount per
        // frame. At 0.02 each icon turns 1 degree per frame.
        float step = UnityEngine.Time.fixedDeltaTime;

        UnityEngine.Vector3 facebookAngles = FacebookGO.transform.rotation.eulerAngles;
        facebookAngles.y -= 50 * step;
        FacebookGO.transform.rotation = UnityEngine.Quaternion.Euler(facebookAngles);

        UnityEngine.Vector3 youtubeAngles = YoutubeGO.transform.rotation.eulerAngles;
        youtubeAngles.y -= 50 * step;
        YoutubeGO.transform.rotation = UnityEngine.Quaternion.Euler(youtubeAngles);

        UnityEngine.Vector3 twitterAngles = TwitterGO.transform.rotation.eulerAngles;
        twitterAngles.y -= 50 * step;
        TwitterGO.transform.rotation = UnityEngine.Quaternion.Euler(twitterAngles);

        // Falling below 1.5 resets Effect to exactly 2, and that reset frame runs neither branch.
        // With a deltaTime of 0.25 the values go 1.75 and 1.5, both of which shrink, then 1.25,
        // which resets. The grow branch never runs at that rate.
        Effect -= UnityEngine.Time.deltaTime;
        if (!(Effect >= 1.5f)) Effect = 2;
        // Only strictly between 1.75 and 2. Each change here has an opposite in the branch below,
        // applied by the same amount per frame.
        if (!(Effect <= 1.75f) && !(Effect >= 2)) {
            UnityEngine.Vector3 scale = CarregandoGO.transform.localScale;
            scale.x += 0.2f * step;
            scale.y += 0.2f * step;
            CarregandoGO.transform.localScale = scale;

            UnityEngine.Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
            logoPosition.y += 15 * step;
            FightArenaLogoGO.transform.localPosition = logoPosition;

            UnityEngine.Vector3 facebookPosition = FacebookGO.transform.position;
            facebookPosition.x -= 0.1f * step;
            FacebookGO.transform.position = facebookPosition;

            UnityEngine.Vector3 youtubePosition = YoutubeGO.transform.position;
            youtubePosition.y += 0.1f * step;
            YoutubeGO.transform.position = youtubePosition;

            UnityEngine.Vector3 twitterPosition = TwitterGO.transform.position;
            twitterPosition.x += 0.1f * step;
            TwitterGO.transform.position = twitterPosition;

            UnityEngine.Vector3 carregandoAngles = CarregandoGO.transform.localRotation.eulerAngles;
            carregandoAngles.z += 10 * step;
            CarregandoGO.transform.localRotation = UnityEngine.Quaternion.Euler(carregandoAngles);
        }
        // Covers 1.75 down to 1.5, so it never overlaps the grow branch in one frame.
        if (!(Effect > 1.75f)) {
            UnityEngine.Vector3 scale = CarregandoGO.transform.localScale;
            scale.x -= 0.2f * step;
            scale.y -= 0.2f * step;
            CarregandoGO.transform.localScale = scale;

            UnityEngine.Vector3 carregandoAngles = CarregandoGO.transform.localRotation.eulerAngles;
            carregandoAngles.z -= 10 * step;
            CarregandoGO.transform.localRotation = UnityEngine.Quaternion.Euler(carregandoAngles);

            UnityEngine.Vector3 facebookPosition = FacebookGO.transform.position;
            facebookPosition.x += 0.1f * step;
            FacebookGO.transform.position = facebookPosition;

            UnityEngine.Vector3 youtubePosition = YoutubeGO.transform.position;
            youtubePosition.y -= 0.1f * step;
            YoutubeGO.transform.position = youtubePosition;

            UnityEngine.Vector3 twitterPosition = TwitterGO.transform.position;
            twitterPosition.x -= 0.1f * step;
            TwitterGO.transform.position = twitterPosition;

            UnityEngine.Vector3 logoPosition = FightArenaLogoGO.transform.localPosition;
            logoPosition.y -= 15 * step;
            FightArenaLogoGO.transform.localPosition = logoPosition;
        }
    }
}
