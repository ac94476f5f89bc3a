/*
 * Sets up a legacy-networking room for up to four players. With no connection open, OnGUI offers
 * to host or to list rooms from the master server. Hosting initializes a server, registers it,
 * counts the host as player 1 and spawns its character and the fruit group. A joining client
 * waits, asks the server to increment the player count, and receives the new count as its own slot
 * number. It then spawns the matching prefab at that slot's fixed position. While hosting, the
 * server broadcasts the count to every peer each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MultiPlayerCreateRoom : MonoBehaviour
{
    /// <summary>
    /// The master server groups hosts under this type name, and both registering and requesting use
    /// it, so only rooms made by this class are listed.
    /// </summary>
    string typeName;
    public string gameName;
    public InputField InputFieldNomeSala;

    bool isRefreshingHostList = false;
    HostData[] hostList;

    public GameObject playerPrefab;
    public GameObject player2Prefab;
    public GameObject player3Prefab;
    public GameObject player4Prefab;
    public GameObject FruitGroup;
    public GameObject ReturnObjects;

    public int numOfConnectedPlayers = 0;
    /// <summary>
    /// Static, so other scripts can read it without a reference. The host takes 1 and clients take
    /// 2 to 4.
    /// </summary>
    public static int MyClientNumber;

    public MultiPlayerCreateRoom()
    {
        typeName = "UniqueGameName";
    }

    // Use this for initialization
    public virtual void Start()
    {
        

    }

    public virtual void OnGUI()
    {
        // Read every GUI pass from the input field, falling back to the default name when it is
        // empty, before StartServer registers the room.
        gameName = (InputFieldNomeSala != null && InputFieldNomeSala.text != "") ? InputFieldNomeSala.text : "Sem nome";

        if (!Network.isClient && !Network.isServer)
        {
            if (GUI.Button(new Rect(100, 100, 250, 100), "Start Server"))
                StartServer();

            if (GUI.Button(new Rect(100, 250, 250, 100), "Refresh Hosts"))
                RefreshHostList();

            if (hostList != null)
            {
                for (int i = 0; i < hostList.Length; i++)
                {
                    // Buttons are stacked 110 pixels apart: host 0 at y 100, host 1 at y 210.
                    if (GUI.Button(new Rect(400, 100 + (110 * i), 300, 100), hostList[i].gameName))
                        JoinServer(hostList[i]);
                }
            }
        }
    }

    void StartServer()
    {
        // Allows 5 connections on port 25000, and uses NAT only when this machine has no public
        // address.
        Network.InitializeServer(5, 25000, !Network.HavePublicAddress());
        MasterServer.RegisterHost(typeName, gameName);
        // Found by name, so the scene needs an object named "ReturnObjects" carrying
        // ReturnBallsToArena. That component is switched on here, on the host.
        GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled = true;
    }

    public virtual void OnServerInitialized()
    {
        // Called directly, so the host counts itself and the count goes from 0 to 1 before its
        // player spawns.
        ServerNumberOfConnectedPlayers(numOfConnectedPlayers);
        SpawnPlayer();
    }

    // Update is called once per frame
    public virtual void Update()
    {

        // Set every frame so the device screen never dims during play.
        Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;

        if (Network.isServer)
            GetComponent<NetworkView>().RPC("NumberOfConnectedPlayers", RPCMode.All, numOfConnectedPlayers);
        if (Network.isClient)
            NumberOfConnectedPlayers(numOfConnectedPlayers);

        // Polling stays on until at least one host arrives; an empty reply clears the flag in
        // OnMasterServerEvent.
        if (isRefreshingHostList && MasterServer.PollHostList().Length > 0)
        {
            isRefreshingHostList = false;
            hostList = MasterServer.PollHostList();
        }
    }

    void RefreshHostList()
    {
        // A second press while a request is pending sends nothing new.
        if (!isRefreshingHostList)
        {
            isRefreshingHostList = true;
            MasterServer.RequestHostList(typeName);
        }
    }

    void OnMasterServerEvent(MasterServerEvent msEvent)
    {
        if (msEvent == MasterServerEvent.HostListReceived)
        {
            isRefreshingHostList = false;
            hostList = MasterServer.PollHostList();
        }
    }

    void JoinServer(HostData hostData)
    {
        Network.Connect(hostData);
    }

    public virtual IEnumerator OnConnectedToServer()
    {
        if (Network.isServer)
            GameObject.Find("ReturnObjects").GetComponent<ReturnBallsToArena>().enabled = true;

        NumberOfConnectedPlayers(numOfConnectedPlayers);

        yield return new WaitForSeconds(.2f);

        // These fixed waits stand in for an acknowledgement. SpawnPlayer later reads
        // MyClientNumber, so the server's reply has to arrive within the final half second, or the
        // old value is used.
        yield return new WaitForSeconds(.5f);

        // The increment happens on the server, whose answer to this client alone gives it the
        // number that picks its slot.
        GetComponent<NetworkView>().RPC("ServerNumberOfConnectedPlayers", RPCMode.Server, numOfConnectedPlayers);

        yield return new WaitForSeconds(.5f);
        SpawnPlayer();
    }

    public virtual void SpawnPlayer()
    {
        if (Network.isServer)
        {
            Network.Instantiate(playerPrefab, transform.position, transform.rotation, 0);

            // Network.Instantiate returns nothing here, so the new copy is found by its "(Clone)"
            // name and then placed. Slots 1 and 2 are mirror positions, as are slots 3 and 4.
            GameObject.Find("PlayerP1(Clone)").transform.position = new Vector3(5.27f, 6.025f, -5.38f);
            GameObject.Find("PlayerP1(Clone)").transform.eulerAngles = new Vector3(0f, -45f, 0f);

            // The fruit group is spawned only by the host, 10 units above the origin.
            Network.Instantiate(FruitGroup, Vector3.up * 10f, Quaternion.identity, 0);

            MyClientNumber = 1;
        }

        if (Network.isClient)
        {
            // A number outside 2 to 4, including a fifth connection, spawns nothing for this
            // client.
            if (MyClientNumber == 2)
            {
                // Trace: the host makes the count 1, the first client makes it 2, and the second
                // client receives 3, so the second client spawns P3.
                Network.Instantiate(player2Prefab, transform.position, transform.rotation, 0);
                GameObject.Find("PlayerP2(Clone)").transform.position = new Vector3(-5.27f, 6.025f, 5.38f);
                GameObject.Find("PlayerP2(Clone)").transform.eulerAngles = new Vector3(0f, 125f, 0f);
                MyClientNumber = 2;
            }
            if (MyClientNumber == 3)
            {
                Network.Instantiate(player3Prefab, transform.position, transform.rotation, 0);
                GameObject.Find("PlayerP3(Clone)").transform.position = new Vector3(3.42f, 6.025f, 4.8f);
                GameObject.Find("PlayerP3(Clone)").transform.eulerAngles = new Vector3(0f, -180f, 0f);
                MyClientNumber = 3;
            }
            if (MyClientNumber == 4)
            {
                Network.Instantiate(player4Prefab, transform.position, transform.rotation, 0);
                GameObject.Find("PlayerP4(Clone)").transform.position = new Vector3(-3.42f, 6.025f, -4.8f);
                GameObject.Find("PlayerP4(Clone)").transform.eulerAngles = new Vector3(0f, 0f, 0f);
                MyClientNumber = 4;
            }
        }
    }

    [RPC]
    public virtual void NumberOfConnectedPlayers(int NewnumOfConnectedPlayers)
    {
        numOfConnectedPlayers = NewnumOfConnectedPlayers;
    }

    [RPC]
    public virtual void ServerNumberOfConnectedPlayers(int NewServernumOfConnectedPlayers, NetworkMessageInfo info = default(NetworkMessageInfo))
    {
        // Always adds one; the argument is ignored. The new count goes to the player who asked
        // alone: the count broadcast each frame may already hold a client that joined just after.
        numOfConnectedPlayers = numOfConnectedPlayers + 1;
        // Sent only to info.sender, the peer that asked, which stores the count as its slot
        // number.
        GetComponent<NetworkView>().RPC("MyNumberOfConnectedPlayers", info.sender, numOfConnectedPlayers);
    }

    [RPC]
    public virtual void MyNumberOfConnectedPlayers(int NewMyClientNumber)
    {
        MyClientNumber = NewMyClientNumber;
    }
}
