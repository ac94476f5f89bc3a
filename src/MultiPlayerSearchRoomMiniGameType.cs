/*
 * Shows, in this object's Text, the comment of the master-server host chosen by
 * FAMPVMultiplayerManager.ServerNumber. The cached host list is read before a 0.1-second wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MultiPlayerSearchRoomMiniGameType : MonoBehaviour {

    public int ServerTypeMiniGame;
    public Text ThisText;
    HostData[] hostList;
   

    // Use this for initialization
    public virtual IEnumerator Start () {

        hostList = MasterServer.PollHostList();

        ServerTypeMiniGame = FAMPVMultiplayerManager.ServerNumber;
        yield return new WaitForSeconds(.1f);

        ThisText = (Text)GetComponent(typeof(Text));
        // ServerTypeMiniGame must index into the polled host list.
        ThisText.text = hostList[ServerTypeMiniGame].comment;

       

    }
}
