/// <summary>
/// Runs a timed loading screen in which the server picks which of two players starts at the cannon
/// and which on the bridge. It shares that choice over the network, shows each player where they
/// start, and then loads the round scene chosen by SceneNumber. Start is a coroutine that sets the
/// timing and makes the final LoadLevel call. Update runs every frame: it pushes the choice, sets
/// the DangerBridgeP1 and DangerBridgeP2 flags and drives a looping logo and icon animation.
/// RandomPlayerPlace and SceneNumber are static, so all instances share them and they keep their
/// values across the scene change.
/// </summary>
[System.Serializable]
public class LoadingScreen2 : UnityEngine.MonoBehaviour {
    public UnityEngine.NetworkView NetView;
    [System.NonSerialized]
    public static int RandomPlayerPlace;
    public UnityEngine.GameObject PlayerPlaceTextGO;
    public UnityEngine.UI.Text PlayerPlaceText;
    [System.NonSerialized]
    public static int SceneNumber;
    public UnityEngine.AsyncOperation @async;
    public UnityEngine.Animator NinjaAnimation;
    public UnityEngine.GameObject CarregandoGO;
    public UnityEngine.GameObject FightArenaLogoGO;
    /// <summary>
    /// Countdown for the pulse animation in Update, cycling from 2 down to about 1.5. The
    /// constructor starts it at 2.
    /// </summary>
    public float Effect;
    public UnityEngine.GameObject FacebookGO;
    public UnityEngine.GameObject YoutubeGO;
    public UnityEngine.GameObject TwitterGO;
    public UnityEngine.Animator FadeEffect;
    public UnityEngine.GameObject CanhaoGO;
    public LoadingScreen2() => Effect = 2;
    public System.Collections.IEnumerator Start() {
        NinjaAnimation.SetTrigger("DABOnCanhao");
        // A new series of rounds: each round counts itself in as it loads.
        OnlineRoundStartDAB.RoundCount = 0;
        if (UnityEngine.Network.isServer) {
            // With int arguments the upper bound is excluded, so this yields only 1 or 2.
            RandomPlayerPlace = UnityEngine.Random.Range(1, 3);
            // The server waits 8 seconds in total and a client 7 (5.5 + 1.5), and both trigger the
            // fade 1.5 seconds before the load. When the peer is neither server nor client, both
            // blocks are skipped and the scene loads at once.
            yield return new UnityEngine.WaitForSeconds(6.5f);
            FadeEffect.SetTrigger("FadeOut");
            yield return new UnityEngine.WaitForSeconds(1.5f);
        }
        if (UnityEngine.Network.isClient) {
            yield return new UnityEngine.WaitForSeconds(5.5f);
            FadeEffect.SetTrigger("FadeOut");
            yield return new UnityEngine.WaitForSeconds(1.5f);
        }
        // At most one of these comparisons can match.
        if (SceneNumber == 0) UnityEngine.Application.LoadLevel("DangerBridgeRound0");
        if (SceneNumber == 1) UnityEngine.Application.LoadLevel("DangerBridgeRound1");
        if (SceneNumber == 2) UnityEngine.Application.LoadLevel("FightArenaRound2");
        if (SceneNumber == 3) UnityEngine.Application.LoadLevel("FightArenaRound3");
        if (SceneNumber == 4) UnityEngine.Application.LoadLevel("FightArenaRound4");
        if (SceneNumber == 5) UnityEngine.Application.LoadLevel("FightArenaRound5");
    }
    public void Update() {
        // The server sends its value to all peers, itself included, on every frame. A client
        // passes its own current value to the handler, which leaves it unchanged.
        if (UnityEngine.Network.isServer) NetView.RPC("OnlineRandomPlayerPlace", UnityEngine.RPCMode.All, new object[]{RandomPlayerPlace});
        if (UnityEngine.Network.isClient) OnlineRandomPlayerPlace(RandomPlayerPlace);
        // Because these static flags are rewritten every frame while the choice is 1 or 2, exactly
        // one player is set at the cannon and the other on the bridge.
        if (RandomPlayerPlace == 1) {
            DangerBridgeP1.OnCanhao = true;
            DangerBridgeP1.OnBridge = false;
            DangerBridgeP2.OnCanhao = false;
            DangerBridgeP2.OnBridge = true;
        }
        if (RandomPlayerPlace == 2) {
            DangerBridgeP1.OnCanhao = false;
            DangerBridgeP1.OnBridge = true;
            DangerBridgeP2.OnCanhao = true;
            DangerBridgeP2.OnBridge = false;
        }
        if (RandomPlayerPlace != 0) {
            PlayerPlaceTextGO.SetActive(true);
            // MyClientNumber selects whose flag is read: client 1 reads P1 and client 2 reads P2.
            // Any other number leaves the text as it was.
            if (FAMPVMultiplayerManager.MyClientNumber == 1) if (DangerBridgeP1.OnCanhao) PlayerPlaceText.text = "Voce vai comecar no Canhao"; else PlayerPlaceText.text = "Voce vai comecar na Ponte";
            if (FAMPVMultiplayerManager.MyClientNumber == 2) if (DangerBridgeP2.OnCanhao) PlayerPlaceText.text = "Voce vai comecar no Canhao"; else PlayerPlaceText.text = "Voce vai comecar na Ponte";
        }
        // fixedDeltaTime is a project setting, not the frame time, so every move below is the same
        // amount per frame. At 0.02 the cannon turns 2 degrees each frame, and its speed per
        // second follows the frame rate.
        float step = UnityEngine.Time.fixedDeltaTime;

        UnityEngine.Vector3 canhaoAngles = CanhaoGO.transform.rotation.eulerAngles;
        canhaoAngles.y -= 100 * step;
        CanhaoGO.transform.rotation = UnityEngine.Quaternion.Euler(canhaoAngles);

        UnityEngine.Vector3 facebookAngles = FacebookGO.transform.rotation.eulerAngles;
        facebookAngles.y -= 50 * step;
        FacebookGO.transform.rotation = UnityEngine.Quaternion.Euler(facebookAngles);

        UnityEngine.Vector3 youtubeAngles = YoutubeGO.transform.rotation.eulerAngles;
        youtubeAngles.y -= 50 * step;
        YoutubeGO.transform.rotation = UnityEngine.Quaternion.Euler(youtubeAngles);

        UnityEngine.Vector3 twitterAngles = TwitterGO.transform.rotation.eulerAngles;
        twitterAngles.y -= 50 * step;
        TwitterGO.transform.rotation = UnityEngine.Quaternion.Euler(twitterAngles);

        // Effect falls by the real frame time and jumps back to 2 once it drops below 1.5. That
        // reset frame sits at exactly 2 and runs neither branch. With a deltaTime of 0.125: 1.875
        // grows, then 1.75, 1.625 and 1.5 shrink, and 1.375 resets to 2.
        Effect -= UnityEngine.Time.deltaTime;
        if (!(Effect >= 1.5f)) Effect = 2;
        // Runs only while Effect is strictly between 1.75 and 2. Each move here is mirrored by an
        // opposite move in the next branch, so positions and scale come back only when both phases
        // run equally many frames.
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
        // Includes 1.75 itself, so the two branches never run in the same frame.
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
    /// <summary>
    /// Legacy RPC target for the NetView.RPC call in Update. It stores the server's choice in the
    /// shared static field.
    /// </summary>
    [UnityEngine.RPC]
    public void OnlineRandomPlayerPlace(int NewRandomPlayerPlace) => RandomPlayerPlace = NewRandomPlayerPlace;
}
