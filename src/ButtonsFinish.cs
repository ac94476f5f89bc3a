/*
 * Drives the end-of-round button texts and what a click on them does in a networked match, using
 * trophy counts from OnlineTrofeusFA. Start labels the button by role and trophy state; OnClick
 * sets CallNextRound and VoltarAoMenu; FixedUpdate watches CallNextRound and starts
 * ServerCallNextRound, which either reloads the scene or opens the menu loading scene. The server
 * forwards CallNextRound to clients through the CheckCallNextRound RPC, so clients change scene
 * together with it. Static flags of OnlineEndGameFA and OnlineRoundStartFA are cleared before any
 * scene change.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class ButtonsFinish : MonoBehaviour {
    public NetworkView NetView;
    public bool ThisIsButtonVerResultadosGO;
    public bool ThisIsButtonContinuarGO;
    public Text ThisText;
    /// <summary>
    /// Once true, FixedUpdate starts the scene change; on a server with no winner yet it is also
    /// pushed to the clients.
    /// </summary>
    public bool CallNextRound;
    public bool CallGameFinished;
    public GameObject ResultadosGO;
    public GameObject AguardeOServerGO;
    /// <summary>
    /// Picks the branch in ServerCallNextRound: false reloads the current scene, true goes to the
    /// menu loading scene.
    /// </summary>
    public bool VoltarAoMenu;

    IEnumerator Start() {
        NetView = GetComponent<NetworkView>();
        ThisText = GetComponent<Text>();
        // The role comes only from the GameObject name, so a renamed object gets neither behavior.
        if (gameObject.name == "ProximaPartidaText") ThisIsButtonContinuarGO = true;
        if (gameObject.name == "ResultadosText") ThisIsButtonVerResultadosGO = true;
        // Labels are chosen from the trophy counts as they stand 0.1 s after start.
        yield return new WaitForSeconds(0.1f);
        if (ThisIsButtonContinuarGO) {
            if (Network.isServer) {
                // While nobody has 3 trophies the server shows the next-match label; a count of
                // exactly 3 switches to "Continuar", marks a return to the menu and clears Jogar.
                if (OnlineTrofeusFA.Player1Trofeus < 3 && OnlineTrofeusFA.Player2Trofeus < 3 && OnlineTrofeusFA.Player3Trofeus < 3 && OnlineTrofeusFA.Player4Trofeus < 3) ThisText.text = "Proxima Partida";
                if (OnlineTrofeusFA.Player1Trofeus == 3 || OnlineTrofeusFA.Player2Trofeus == 3 || OnlineTrofeusFA.Player3Trofeus == 3 || OnlineTrofeusFA.Player4Trofeus == 3) {
                    ThisText.text = "Continuar";
                    VoltarAoMenu = true;
                    FAMPVMultiplayerManager.Jogar = false;
                }
            }
            if (Network.isClient) {
                // A client cannot start the next match itself, so without a winner it shows
                // "Aguarde"; OnClick checks this exact text.
                if (OnlineTrofeusFA.Player1Trofeus < 3 && OnlineTrofeusFA.Player2Trofeus < 3 && OnlineTrofeusFA.Player3Trofeus < 3 && OnlineTrofeusFA.Player4Trofeus < 3) ThisText.text = "Aguarde";
                if (OnlineTrofeusFA.Player1Trofeus == 3 || OnlineTrofeusFA.Player2Trofeus == 3 || OnlineTrofeusFA.Player3Trofeus == 3 || OnlineTrofeusFA.Player4Trofeus == 3) {
                    ThisText.text = "Continuar";
                    VoltarAoMenu = true;
                    FAMPVMultiplayerManager.Jogar = false;
                }
            }
        }
    }

    void FixedUpdate() {
        if (ThisIsButtonContinuarGO) {
            // Offline, or as a server whose clients have all left, the button can only lead back
            // to the menu, and this is rechecked every fixed step.
            if ((!Network.isClient && !Network.isServer) || (Network.isServer && Network.connections.Length == 0)) {
                ThisText.text = "Continuar";
                VoltarAoMenu = true;
            }
        }
        if (ThisIsButtonContinuarGO) {
            // A new coroutine is started on every fixed step while the flag stays true, until the
            // scene load replaces this object.
            if (CallNextRound) StartCoroutine(ServerCallNextRound());
            if (Network.isServer && CallNextRound && OnlineTrofeusFA.Player1Trofeus < 3 && OnlineTrofeusFA.Player2Trofeus < 3 && OnlineTrofeusFA.Player3Trofeus < 3 && OnlineTrofeusFA.Player4Trofeus < 3) NetView.RPC("CheckCallNextRound", RPCMode.Others, CallNextRound);
            // With the flag false this only writes false again; a client's flag turns true through
            // the server's RPC or its own "Continuar" click.
            if (Network.isClient && !CallNextRound && OnlineTrofeusFA.Player1Trofeus < 3 && OnlineTrofeusFA.Player2Trofeus < 3 && OnlineTrofeusFA.Player3Trofeus < 3 && OnlineTrofeusFA.Player4Trofeus < 3) CheckCallNextRound(CallNextRound);
        }
    }

    public void OnClick() {
        if (ThisIsButtonContinuarGO) {
            if (Network.isServer) {
                OnlineEndGameFA.EndGame = false;
                OnlineRoundStartFA.RoundStartNow = false;
                if (OnlineTrofeusFA.Player1Trofeus < 3 && OnlineTrofeusFA.Player2Trofeus < 3 && OnlineTrofeusFA.Player3Trofeus < 3 && OnlineTrofeusFA.Player4Trofeus < 3) CallNextRound = true;
            }
            if ((!Network.isClient && !Network.isServer) || (Network.isServer && Network.connections.Length == 0)) {
                CallNextRound = true;
                VoltarAoMenu = true;
                OnlineEndGameFA.EndGame = false;
                OnlineRoundStartFA.RoundStartNow = false;
                FAMPVMultiplayerManager.Jogar = false;
            }
            // The waiting panel replaces the results for 3 s, after which WaitClient hides it
            // again.
            if (Network.isClient && ThisText.text == "Aguarde") {
                AguardeOServerGO.SetActive(true);
                ResultadosGO.SetActive(false);
                StartCoroutine(WaitClient());
            }
            if (Network.isClient && ThisText.text == "Continuar") {
                CallNextRound = true;
                VoltarAoMenu = true;
            }
            if (Network.isServer && ThisText.text == "Continuar") {
                CallNextRound = true;
                VoltarAoMenu = true;
            }
        }
        if (ThisIsButtonVerResultadosGO) ResultadosGO.SetActive(true);
    }

    public IEnumerator WaitClient() {
        yield return new WaitForSeconds(3f);
        AguardeOServerGO.SetActive(false);
    }

    public IEnumerator ServerCallNextRound() {
        yield return new WaitForSeconds(0.1f);
        // The static flags are cleared in both branches, so the next scene starts with the
        // end-game and round-start states false.
        if (!VoltarAoMenu) {
            Application.LoadLevel(Application.loadedLevel);
            OnlineEndGameFA.EndGame = false;
            OnlineRoundStartFA.RoundStartNow = false;
        } else {
            LoadingScreenMenus.SceneNumber = 0;
            Application.LoadLevel("LoadingScreenMenus");
            OnlineEndGameFA.EndGame = false;
            OnlineRoundStartFA.RoundStartNow = false;
        }
    }

    /// <summary>
    /// Receives the server's flag; a true value makes this client's FixedUpdate start the same
    /// scene change.
    /// </summary>
    [RPC]
    public void CheckCallNextRound(bool NewCallNextRound) {
        CallNextRound = NewCallNextRound;
    }
}
