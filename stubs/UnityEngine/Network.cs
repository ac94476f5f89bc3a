// Stand-in for the Unity engine's legacy networking: Network, NetworkView with [RPC], BitStream and the
// master server's room list. For now these only hold what is set on them; nothing is sent or received.
using System;

namespace UnityEngine
{
	public enum RPCMode { Server, Others, All, OthersBuffered, AllBuffered }

	/// <summary>Marks a method that a NetworkView.RPC call may reach.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RPC : Attribute { }

	public enum NetworkConnectionError { NoError }
	public enum NetworkDisconnection { }
	public enum MasterServerEvent { RegistrationFailedNoServer, RegistrationSucceeded }

	/// <summary>A peer: 0 is the server, then 1, 2, 3 in join order.</summary>
	public struct NetworkPlayer
	{
		internal int index;
		public override string ToString() { return index.ToString(); }
	}

	public struct NetworkViewID { }

	public struct NetworkMessageInfo { }

	public class NetworkView : Behaviour
	{
		/// <summary>True on the peer that owns the view; with no peers every view is the local one's.</summary>
		public bool isMine = true;
		public NetworkViewID viewID;

		public void RPC(string name, RPCMode mode, params object[] args) { }
	}

	public class BitStream
	{
		public bool isWriting;
		public void Serialize(ref Vector3 value) { }
		public void Serialize(ref Quaternion value) { }
	}

	public class HostData
	{
		public string gameName, comment;
		public int connectedPlayers, playerLimit;
	}

	public static class Network
	{
		public static bool isServer, isClient;
		public static NetworkPlayer player;
		public static NetworkPlayer[] connections = new NetworkPlayer[0];
		public static int maxConnections;
		public static string incomingPassword = "";
		public static string natFacilitatorIP = "";
		public static int natFacilitatorPort;

		public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat) { return NetworkConnectionError.NoError; }
		public static NetworkConnectionError Connect(HostData hostData) { return NetworkConnectionError.NoError; }
		public static void Disconnect() { }
		public static bool HavePublicAddress() { return false; }
		public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group) { return null; }
		public static void Destroy(GameObject gameObject) { }
		public static void DestroyPlayerObjects(NetworkPlayer playerID) { }
		public static void RemoveRPCs(NetworkPlayer player) { }
	}

	public static class MasterServer
	{
		public static string ipAddress = "";
		public static int port;

		public static void RegisterHost(string gameTypeName, string gameName) { RegisterHost(gameTypeName, gameName, ""); }
		public static void RegisterHost(string gameTypeName, string gameName, string comment) { }
		public static void UnregisterHost() { }
		public static void RequestHostList(string gameTypeName) { }
		public static HostData[] PollHostList() { return new HostData[0]; }
	}
}
