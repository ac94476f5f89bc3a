// Stand-in for the Unity engine's legacy networking: Network, NetworkView with [RPC], BitStream and MasterServer.
// Peers are separate processes (one run of the start program each) talking over TCP on 127.0.0.1; a client talks
// only to the server, which passes on what is meant for the other clients and keeps the buffered calls for later
// joiners. What arrives is handled on the main thread by Network.Pump, which the frame loop calls once a frame;
// while this peer is a server, a client or connecting, Pump also paces the frames to the wall clock, so the
// simulated time runs together on connected peers. Scene views are known on every peer by their hierarchy path;
// Network.Instantiate's copies by their owner and number. The master server's room list lives in the stand-in
// server (stubs/GamesServer, pages master/...).
// Settings: UNITY_NETWORK_PORT replaces the port the game listens on (0: any free port); a port that another
// peer on this machine already holds is replaced by a free one, as each peer stands for its own device (the
// room list carries the real port). GAMES_SERVER (host:port of the stand-in server) is where what the game
// sends to MasterServer.ipAddress goes; unset, the master server can't be reached. No NAT is used.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;

namespace UnityEngine
{
	public enum RPCMode { Server, Others, All, OthersBuffered, AllBuffered }

	/// <summary>Marks a method that a NetworkView.RPC call may reach.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RPC : Attribute { }

	public enum NetworkConnectionError { NoError, ConnectionFailed, TooManyConnectedPlayers, InvalidPassword, AlreadyConnectedToAnotherServer }
	public enum NetworkDisconnection { LostConnection, Disconnected }
	public enum MasterServerEvent { RegistrationFailedNoServer, RegistrationSucceeded, HostListReceived }

	/// <summary>A peer: 0 is the server, then 1, 2, 3 in join order.</summary>
	public struct NetworkPlayer
	{
		internal int index;
		internal NetworkPlayer(int index) { this.index = index; }
		public override string ToString() { return index.ToString(); }
	}

	public struct NetworkViewID
	{
		internal string key;
		public override string ToString() { return key ?? ""; }
	}

	public struct NetworkMessageInfo
	{
		public NetworkPlayer sender;
	}

	public class NetworkView : Behaviour
	{
		public NetworkView() { Network.Claim(this); }

		/// <summary>What the view syncs from its owner: a Transform (its position and rotation), else the
		/// scripts' OnSerializeNetworkView.</summary>
		public Component observed;

		/// <summary>True on the peer that owns the view: the one that called Network.Instantiate, else the server
		/// (with no connection every view is this peer's).</summary>
		public bool isMine { get { return Network.OwnerOf(this) == Network.player.index; } }
		public NetworkViewID viewID { get { return new NetworkViewID { key = Network.KeyOf(this) }; } }

		public void RPC(string name, RPCMode mode, params object[] args) { Network.SendRPC(this, name, mode, args ?? new object[0]); }
		public void RPC(string name, NetworkPlayer target, params object[] args) { Network.SendRPC(this, name, target, args ?? new object[0]); }
	}

	public class BitStream
	{
		public bool isWriting;
		internal BinaryWriter writer;
		internal BinaryReader reader;

		public void Serialize(ref Vector3 value)
		{
			if (isWriting) Network.Write(writer, value);
			else value = Network.ReadVector3(reader);
		}

		public void Serialize(ref Quaternion value)
		{
			if (isWriting) Network.Write(writer, value);
			else value = Network.ReadQuaternion(reader);
		}
	}

	public class HostData
	{
		public string gameName, comment;
		public int connectedPlayers, playerLimit;
		public string[] ip;
		public int port;
	}

	public static class Network
	{
		const byte Hello = 1, Welcome = 2, Refuse = 3, Call = 4, Spawn = 5, Remove = 6, State = 7;

		sealed class Conn
		{
			internal readonly TcpClient tcp;
			internal readonly int session = Network.session;
			/// <summary>The peer at the other end; -1 until the server has let it in.</summary>
			internal int player = -1;

			internal Conn(TcpClient tcp)
			{
				this.tcp = tcp;
				tcp.NoDelay = true;
				new Thread(Read) { IsBackground = true }.Start();
			}

			void Read()
			{
				try
				{
					BinaryReader r = new BinaryReader(tcp.GetStream());
					while (true)
					{
						int n = r.ReadInt32();
						byte[] msg = r.ReadBytes(n);
						if (msg.Length < n) break;
						inbox.Enqueue((this, msg));
					}
				}
				catch (Exception) { }
				inbox.Enqueue((this, null));
			}

			internal void Send(byte[] msg)
			{
				try
				{
					NetworkStream s = tcp.GetStream();
					s.Write(BitConverter.GetBytes(msg.Length));
					s.Write(msg);
				}
				catch (Exception) { Close(); }
			}

			internal void Close() { try { tcp.Close(); } catch (Exception) { } }
		}

		sealed class Ident { internal string key; internal int owner; internal GameObject root; }
		sealed class Buffered { internal byte[] msg; internal string key; internal int sender; }

		static readonly ConcurrentQueue<(Conn, byte[])> inbox = new ConcurrentQueue<(Conn, byte[])>();
		static readonly List<Conn> clients = new List<Conn>();
		static readonly List<Buffered> buffer = new List<Buffered>();
		static readonly List<Action> later = new List<Action>();
		static readonly List<(double until, Func<bool> deliver)> waiting = new List<(double, Func<bool>)>();
		internal static readonly Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();
		static readonly ConditionalWeakTable<NetworkView, Ident> idents = new ConditionalWeakTable<NetworkView, Ident>();
		static readonly Dictionary<string, NetworkView> spawned = new Dictionary<string, NetworkView>();
		static readonly Dictionary<string, NetworkView> sceneViews = new Dictionary<string, NetworkView>();
		static readonly Dictionary<NetworkView, string> sceneKeys = new Dictionary<NetworkView, string>(ReferenceEqualityComparer.Instance);
		static readonly Stopwatch clock = Stopwatch.StartNew();
		static volatile int session;
		static TcpListener listener;
		static Conn server;
		static int me, nextPlayer, initialConnections, spawnCount, mapFrame = -1, mapCount;
		static string spawnKey;
		static int spawnOwner, spawnNext, spawnLeft;
		static double connectStarted, anchorWall, anchorSim;
		static float nextSync;
		static bool paced, leaving;
		internal static int listenPort;

		public static int maxConnections;
		public static string incomingPassword = "";
		public static string natFacilitatorIP = "";
		public static int natFacilitatorPort;

		public static bool isServer { get { return listener != null; } }
		public static bool isClient { get { return server != null && server.player == 0; } }
		public static NetworkPlayer player { get { return new NetworkPlayer(me); } }
		/// <summary>On the server the clients, in join order; on a client the server.</summary>
		public static NetworkPlayer[] connections
		{
			get { return isClient ? new[] { new NetworkPlayer(0) } : clients.Select(c => new NetworkPlayer(c.player)).ToArray(); }
		}
		/// <summary>How many clients the server lets in: maxConnections, no more than InitializeServer's count.</summary>
		internal static int Capacity { get { return maxConnections < 0 ? clients.Count : Math.Min(maxConnections, initialConnections); } }

		public static bool HavePublicAddress() { return false; }

		public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
		{
			if (isServer || server != null) return NetworkConnectionError.AlreadyConnectedToAnotherServer;
			string setting = Environment.GetEnvironmentVariable("UNITY_NETWORK_PORT");
			if (!string.IsNullOrEmpty(setting)) listenPort = int.Parse(setting);
			TcpListener l = Listen(listenPort) ?? Listen(0);
			Network.listenPort = ((IPEndPoint)l.LocalEndpoint).Port;
			listener = l;
			maxConnections = initialConnections = connections;
			me = 0;
			nextPlayer = 1;
			new Thread(() => { try { while (true) new Conn(l.AcceptTcpClient()); } catch (Exception) { } }) { IsBackground = true }.Start();
			later.Add(() => Engine.Broadcast("OnServerInitialized"));
			return NetworkConnectionError.NoError;
		}

		static TcpListener Listen(int port)
		{
			try
			{
				TcpListener l = new TcpListener(IPAddress.Loopback, port);
				l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
				l.Start();
				return l;
			}
			catch (SocketException) { return null; }
		}

		public static NetworkConnectionError Connect(HostData hostData)
		{
			if (isServer || server != null) return NetworkConnectionError.AlreadyConnectedToAnotherServer;
			TcpClient tcp = new TcpClient();
			try { tcp.Connect(IPAddress.Loopback, hostData.port); }
			catch (SocketException)
			{
				later.Add(() => Engine.Broadcast("OnFailedToConnect", NetworkConnectionError.ConnectionFailed));
				return NetworkConnectionError.NoError;
			}
			server = new Conn(tcp);
			connectStarted = clock.Elapsed.TotalSeconds;
			server.Send(Message(Hello, w => w.Write("")));
			return NetworkConnectionError.NoError;
		}

		/// <summary>Leaves: OnDisconnectedFromServer here (the server gets it too), and on the other side
		/// OnPlayerDisconnected (a client left) or OnDisconnectedFromServer (the server left). The peer keeps its
		/// player number, so what the others instantiated stays theirs (isMine false).</summary>
		public static void Disconnect() { Leave(NetworkDisconnection.Disconnected); }

		static void Leave(NetworkDisconnection why)
		{
			if (leaving) return;
			leaving = true;
			try { if (isServer || isClient) Engine.Broadcast("OnDisconnectedFromServer", why); }
			finally { leaving = false; Teardown(); }
		}

		static void Teardown()
		{
			if (isServer) MasterServer.UnregisterHost();
			session++;
			listener?.Stop();
			foreach (Conn c in clients) c.Close();
			server?.Close();
			listener = null;
			server = null;
			clients.Clear(); buffer.Clear(); later.Clear(); waiting.Clear();
		}

		/// <summary>Forgets every connection, prefab and room, as a new start of the game would.</summary>
		internal static void Reset()
		{
			Teardown();
			me = 0;
			while (inbox.TryDequeue(out _)) { }
			prefabs.Clear(); spawned.Clear();
			maxConnections = 0; incomingPassword = ""; paced = false;
			MasterServer.Reset();
		}

		// ---- calls ----

		internal static void SendRPC(NetworkView view, string name, RPCMode mode, object[] args)
		{
			if (!isServer && !isClient) return;
			string key = KeyOf(view);
			byte[] msg = CallMessage(key, name, mode, args);
			if (isClient) server.Send(msg);
			else if (mode != RPCMode.Server) Relay(msg, -1, Buffers(mode) ? key : null, me);
			if (mode == RPCMode.All || mode == RPCMode.AllBuffered || (isServer && mode == RPCMode.Server)) Invoke(view, name, args, me);
		}

		/// <summary>The call runs on that one player: here if it is this peer, else, from the server, on that client.</summary>
		internal static void SendRPC(NetworkView view, string name, NetworkPlayer target, object[] args)
		{
			if (!isServer && !isClient) return;
			if (target.index == me) { Invoke(view, name, args, me); return; }
			byte[] msg = CallMessage(KeyOf(view), name, RPCMode.Server, args);
			foreach (Conn c in clients.ToArray()) if (c.player == target.index) c.Send(msg);
		}

		static byte[] CallMessage(string key, string name, RPCMode mode, object[] args)
		{
			return Message(Call, w =>
			{
				w.Write(me); w.Write((byte)mode); w.Write(key); w.Write(name); w.Write(args.Length);
				foreach (object a in args) WriteValue(w, a);
			});
		}

		static bool Buffers(RPCMode mode) { return mode == RPCMode.AllBuffered || mode == RPCMode.OthersBuffered; }

		/// <summary>Runs the [RPC] methods of that name on the view's object.</summary>
		static void Invoke(NetworkView view, string name, object[] args, int sender)
		{
			bool found = false;
			foreach (Component c in view.gameObject.components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
				System.Reflection.MethodInfo m = Engine.FindMethod(mb.GetType(), name);
				if (m == null || !m.IsDefined(typeof(RPC), true)) continue;
				System.Reflection.ParameterInfo[] ps = m.GetParameters();
				object[] a = new object[ps.Length];
				for (int i = 0; i < ps.Length; i++)
				{
					Type t = ps[i].ParameterType;
					if (i < args.Length) a[i] = args[i] == null || t.IsInstanceOfType(args[i]) || !(args[i] is IConvertible) ? args[i] : Convert.ChangeType(args[i], t);
					else if (t == typeof(NetworkMessageInfo)) a[i] = new NetworkMessageInfo { sender = new NetworkPlayer(sender) };
				}
				Engine.Call(mb, name, a);
				found = true;
			}
			if (!found) Debug.Log("RPC call failed because the function '" + name + "' does not exist in any script attached to '" + view.gameObject.name + "'");
		}

		/// <summary>Copies the prefab and sends the copy to the other peers (buffered, for later joiners too).</summary>
		public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
		{
			string key = "#" + me + "." + ++spawnCount;
			Object copy = Make(prefab, me, key, position, rotation);
			GameObject source = prefab is Component c ? c.gameObject : (GameObject)prefab;
			string name = prefabs.FirstOrDefault(p => p.Value() == source).Key ?? source.name;
			byte[] msg = Message(Spawn, w => { w.Write(me); w.Write(key); w.Write(name); Write(w, position); Write(w, rotation); });
			if (isClient) server.Send(msg);
			else if (isServer) Relay(msg, -1, key + ".0", me);
			return copy;
		}

		static Object Make(Object prefab, int owner, string key, Vector3 position, Quaternion rotation)
		{
			GameObject source = prefab is Component pc ? pc.gameObject : (GameObject)prefab;
			spawnKey = key; spawnOwner = owner; spawnNext = 0; spawnLeft = Views(source.transform).Count();
			Object copy;
			try { copy = Object.Instantiate(prefab, position, rotation); }
			finally { spawnKey = null; }
			GameObject root = copy is Component cc ? cc.gameObject : (GameObject)copy;
			foreach (NetworkView v in Views(root.transform))
				if (idents.TryGetValue(v, out Ident id)) { id.root = root; spawned[id.key] = v; }
			return copy;
		}

		/// <summary>Gives each network view of a Network.Instantiate copy its owner and key as the copy is made.</summary>
		internal static void Claim(NetworkView view)
		{
			if (spawnKey == null || spawnLeft <= 0) return;
			idents.Add(view, new Ident { key = spawnKey + "." + spawnNext++, owner = spawnOwner });
			spawnLeft--;
		}

		static IEnumerable<NetworkView> Views(Transform t)
		{
			foreach (Component c in t.gameObject.components) if (c is NetworkView v && !v.destroyed) yield return v;
			foreach (Transform child in t.children.ToArray())
				foreach (NetworkView v in Views(child)) yield return v;
		}

		/// <summary>Destroys the object here and on the other peers; later joiners don't get it.</summary>
		public static void Destroy(GameObject gameObject)
		{
			if (!gameObject) return;
			NetworkView view = Views(gameObject.transform).FirstOrDefault();
			if (view != null && (isServer || isClient))
			{
				int depth = 0;
				for (Transform t = view.transform; t != gameObject.transform; t = t.parent) depth++;
				string key = KeyOf(view);
				byte[] msg = Message(Remove, w => { w.Write(me); w.Write(key); w.Write(depth); });
				if (isClient) server.Send(msg);
				else { Relay(msg, -1, null, me); Unbuffer(gameObject, key); }
			}
			Object.Destroy(gameObject);
		}

		public static void DestroyPlayerObjects(NetworkPlayer playerID)
		{
			foreach (string key in spawned.Keys.Where(k => !spawned[k]).ToArray()) spawned.Remove(key);
			foreach (GameObject root in spawned.Values.Select(v => idents.TryGetValue(v, out Ident id) && id.owner == playerID.index ? id.root : null)
				.Where(g => g).Distinct().ToArray())
				Destroy(root);
		}

		/// <summary>On the server: drops the buffered calls and instantiations the player sent.</summary>
		public static void RemoveRPCs(NetworkPlayer player) { buffer.RemoveAll(b => b.sender == player.index); }

		static void Unbuffer(GameObject go, string key)
		{
			HashSet<string> keys = new HashSet<string>(Views(go.transform).Select(KeyOf)) { key };
			buffer.RemoveAll(b => keys.Contains(b.key));
		}

		/// <summary>On the server: sends to every client but one; keeps the message for later joiners if asked.</summary>
		static void Relay(byte[] msg, int except, string bufferKey, int sender)
		{
			foreach (Conn c in clients.ToArray()) if (c.player != except) c.Send(msg);
			if (bufferKey != null) buffer.Add(new Buffered { msg = msg, key = bufferKey, sender = sender });
		}

		// ---- the views' keys: "#owner.n.i" for Network.Instantiate's copies, the hierarchy path for the others ----

		internal static int OwnerOf(NetworkView view) { return idents.TryGetValue(view, out Ident id) ? id.owner : 0; }

		internal static string KeyOf(NetworkView view)
		{
			if (idents.TryGetValue(view, out Ident id)) return id.key;
			if (mapFrame != Time.frameCount || mapCount != Engine.objects.Count || !sceneKeys.ContainsKey(view)) MapScene();
			return sceneKeys.TryGetValue(view, out string key) ? key : "";
		}

		static NetworkView Find(string key)
		{
			if (key.StartsWith("#")) return spawned.TryGetValue(key, out NetworkView s) && s ? s : null;
			if (mapFrame != Time.frameCount || mapCount != Engine.objects.Count) MapScene();
			return sceneViews.TryGetValue(key, out NetworkView v) && v ? v : null;
		}

		static void MapScene()
		{
			sceneViews.Clear(); sceneKeys.Clear();
			mapFrame = Time.frameCount; mapCount = Engine.objects.Count;
			Dictionary<string, int> seen = new Dictionary<string, int>();
			foreach (GameObject go in Engine.objects) if (go.transform.parent == null) MapTree(go, "", seen);
		}

		static void MapTree(GameObject go, string path, Dictionary<string, int> seen)
		{
			path += "/" + go.name;
			int n = seen[path] = seen.TryGetValue(path, out int before) ? before + 1 : 0;
			if (n > 0) path += "#" + n;
			int i = 0;
			foreach (Component c in go.components)
				if (c is NetworkView v && !v.destroyed)
				{
					if (!idents.TryGetValue(v, out _)) { sceneViews[path + ":" + i] = v; sceneKeys[v] = path + ":" + i; }
					i++;
				}
			foreach (Transform child in go.transform.children) MapTree(child.gameObject, path, seen);
		}

		// ---- the frame loop's part ----

		/// <summary>Called by the frame loop at the start of each frame: paces it to the wall clock while networking
		/// is on, then handles on the main thread what arrived and sends the owned views' state.</summary>
		internal static void Pump()
		{
			Pace();
			Action[] now = later.ToArray();
			later.Clear();
			foreach (Action a in now) a();
			MasterServer.Pump();
			double wall = clock.Elapsed.TotalSeconds;
			foreach (var w in waiting.ToArray()) if (w.deliver() || wall > w.until) waiting.Remove(w);
			while (inbox.TryDequeue(out var item)) Handle(item.Item1, item.Item2);
			if (server != null && server.player < 0 && wall - connectStarted > 10)
			{
				server.Close();
				server = null;
				Engine.Broadcast("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
			}
			if ((isClient || isServer && clients.Count > 0) && Time.unscaledTime >= nextSync)
			{
				nextSync = Time.unscaledTime + 1f / 15;
				SendState();
			}
			else if (!isClient && !isServer) nextSync = 0;
		}

		static void Pace()
		{
			if (!isServer && server == null) { paced = false; return; }
			double wall = clock.Elapsed.TotalSeconds;
			if (!paced) { paced = true; anchorWall = wall; anchorSim = Time.unscaledTime; }
			double ahead = (Time.unscaledTime + Engine.frameTime - anchorSim) - (wall - anchorWall);
			if (ahead > 0) Thread.Sleep(TimeSpan.FromSeconds(ahead));
			else if (ahead < -0.25) anchorWall -= ahead;
		}

		static void Handle(Conn c, byte[] msg)
		{
			if (c.session != session) { c.Close(); return; }
			if (msg == null) { Closed(c); return; }
			BinaryReader r = new BinaryReader(new MemoryStream(msg));
			byte type = r.ReadByte();
			if (type == Hello) { Accept(c, r.ReadString()); return; }
			if (c != server && !clients.Contains(c)) return;
			if ((type == Welcome || type == Refuse) && c != server) return;
			if (type == Welcome)
			{
				me = r.ReadInt32();
				c.player = 0;
				Engine.Broadcast("OnConnectedToServer");
				return;
			}
			if (type == Refuse)
			{
				server = null;
				c.Close();
				Engine.Broadcast("OnFailedToConnect", (NetworkConnectionError)r.ReadInt32());
				return;
			}
			int sender = r.ReadInt32();
			if (type == Call)
			{
				RPCMode mode = (RPCMode)r.ReadByte();
				string key = r.ReadString(), name = r.ReadString();
				object[] args = new object[r.ReadInt32()];
				for (int i = 0; i < args.Length; i++) args[i] = ReadValue(r);
				if (isServer && mode != RPCMode.Server) Relay(msg, sender, Buffers(mode) ? key : null, sender);
				Func<bool> deliver = () => { NetworkView v = Find(key); if (v != null) Invoke(v, name, args, sender); return v != null; };
				if (!deliver()) waiting.Add((clock.Elapsed.TotalSeconds + 3, deliver));
			}
			else if (type == Spawn)
			{
				string key = r.ReadString(), name = r.ReadString();
				Vector3 position = ReadVector3(r);
				Quaternion rotation = ReadQuaternion(r);
				if (isServer) Relay(msg, sender, key + ".0", sender);
				if (prefabs.TryGetValue(name, out Func<GameObject> prefab) && prefab() is GameObject go) Make(go, sender, key, position, rotation);
				else Debug.Log("Network.Instantiate: no prefab named '" + name + "' is registered");
			}
			else if (type == Remove)
			{
				string key = r.ReadString();
				int depth = r.ReadInt32();
				if (isServer) Relay(msg, sender, null, sender);
				NetworkView v = Find(key);
				if (v == null) { buffer.RemoveAll(b => b.key == key); return; }
				Transform t = v.transform;
				for (int i = 0; i < depth && t.parent != null; i++) t = t.parent;
				if (isServer) Unbuffer(t.gameObject, key);
				Object.Destroy(t.gameObject);
			}
			else if (type == State)
			{
				string key = r.ReadString();
				byte[] data = r.ReadBytes(r.ReadInt32());
				if (isServer) Relay(msg, sender, null, sender);
				NetworkView v = Find(key);
				if (v == null) return;
				BitStream stream = new BitStream { reader = new BinaryReader(new MemoryStream(data)) };
				try
				{
					if (v.observed is Transform t) { t.position = ReadVector3(stream.reader); t.rotation = ReadQuaternion(stream.reader); }
					else foreach (MonoBehaviour mb in Observers(v)) Engine.Call(mb, "OnSerializeNetworkView", stream, new NetworkMessageInfo { sender = new NetworkPlayer(sender) });
				}
				catch (EndOfStreamException) { }
			}
		}

		static void Accept(Conn c, string password)
		{
			if (!isServer || c.player >= 0) return;
			NetworkConnectionError error = !string.IsNullOrEmpty(incomingPassword) && password != incomingPassword ? NetworkConnectionError.InvalidPassword
				: clients.Count >= Capacity ? NetworkConnectionError.TooManyConnectedPlayers : NetworkConnectionError.NoError;
			if (error != NetworkConnectionError.NoError)
			{
				c.Send(Message(Refuse, w => w.Write((int)error)));
				c.Close();
				return;
			}
			c.player = nextPlayer++;
			clients.Add(c);
			c.Send(Message(Welcome, w => w.Write(c.player)));
			foreach (Buffered b in buffer) c.Send(b.msg);
			Engine.Broadcast("OnPlayerConnected", new NetworkPlayer(c.player));
		}

		static void Closed(Conn c)
		{
			if (c == server)
			{
				if (c.player < 0) { server = null; Engine.Broadcast("OnFailedToConnect", NetworkConnectionError.ConnectionFailed); }
				else Leave(NetworkDisconnection.LostConnection);
			}
			else if (clients.Remove(c)) Engine.Broadcast("OnPlayerDisconnected", new NetworkPlayer(c.player));
		}

		/// <summary>About 15 times a second: the owned views' OnSerializeNetworkView go to the other peers.</summary>
		static void SendState()
		{
			foreach (GameObject go in Engine.objects.ToArray())
				foreach (Component c in go.components.ToArray())
				{
					if (!(c is NetworkView v) || v.destroyed || !go.activeInHierarchy || !v.isMine) continue;
					MonoBehaviour[] observers = Observers(v);
					if (observers.Length == 0 && !(v.observed is Transform)) continue;
					MemoryStream data = new MemoryStream();
					BitStream stream = new BitStream { isWriting = true, writer = new BinaryWriter(data) };
					if (v.observed is Transform t) { Write(stream.writer, t.position); Write(stream.writer, t.rotation); }
					else foreach (MonoBehaviour mb in observers) Engine.Call(mb, "OnSerializeNetworkView", stream, new NetworkMessageInfo { sender = player });
					if (data.Length == 0) continue;
					string key = KeyOf(v);
					byte[] msg = Message(State, w => { w.Write(me); w.Write(key); w.Write((int)data.Length); w.Write(data.ToArray()); });
					if (isClient) server.Send(msg);
					else Relay(msg, -1, null, me);
				}
		}

		static MonoBehaviour[] Observers(NetworkView v)
		{
			return v.gameObject.components.OfType<MonoBehaviour>().Where(mb => !mb.destroyed && Engine.FindMethod(mb.GetType(), "OnSerializeNetworkView") != null).ToArray();
		}

		// ---- the wire ----

		static byte[] Message(byte type, Action<BinaryWriter> body)
		{
			MemoryStream m = new MemoryStream();
			BinaryWriter w = new BinaryWriter(m);
			w.Write(type);
			body(w);
			return m.ToArray();
		}

		internal static void Write(BinaryWriter w, Vector3 v) { w.Write(v.x); w.Write(v.y); w.Write(v.z); }
		internal static void Write(BinaryWriter w, Quaternion q) { w.Write(q.x); w.Write(q.y); w.Write(q.z); w.Write(q.w); }
		internal static Vector3 ReadVector3(BinaryReader r) { return new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); }
		internal static Quaternion ReadQuaternion(BinaryReader r) { return new Quaternion(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle()); }

		static void WriteValue(BinaryWriter w, object value)
		{
			switch (value)
			{
				case string s: w.Write((byte)1); w.Write(s); break;
				case int i: w.Write((byte)2); w.Write(i); break;
				case float f: w.Write((byte)3); w.Write(f); break;
				case bool b: w.Write((byte)4); w.Write(b); break;
				case Vector3 v: w.Write((byte)5); Write(w, v); break;
				case Quaternion q: w.Write((byte)6); Write(w, q); break;
				case NetworkPlayer p: w.Write((byte)7); w.Write(p.index); break;
				case NetworkViewID id: w.Write((byte)8); w.Write(id.key ?? ""); break;
				default: w.Write((byte)0); break;
			}
		}

		static object ReadValue(BinaryReader r)
		{
			switch (r.ReadByte())
			{
				case 1: return r.ReadString();
				case 2: return r.ReadInt32();
				case 3: return r.ReadSingle();
				case 4: return r.ReadBoolean();
				case 5: return ReadVector3(r);
				case 6: return ReadQuaternion(r);
				case 7: return new NetworkPlayer(r.ReadInt32());
				case 8: return new NetworkViewID { key = r.ReadString() };
				default: return null;
			}
		}
	}

	/// <summary>The room list, kept by the stand-in server named by the setting GAMES_SERVER; a room's players and
	/// limit follow the server's connections and maxConnections.</summary>
	public static class MasterServer
	{
		public static string ipAddress = "";
		public static int port;
		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
		static string[] room;
		static string sent, request;
		static bool announce;
		static HostData[] hosts = new HostData[0];

		public static void RegisterHost(string gameTypeName, string gameName) { RegisterHost(gameTypeName, gameName, ""); }
		public static void RegisterHost(string gameTypeName, string gameName, string comment)
		{
			room = new[] { gameTypeName, gameName, comment ?? "" };
			sent = null;
			announce = true;
		}

		public static void UnregisterHost()
		{
			if (room != null && sent != null) Ask("master/unregister", "ip", "127.0.0.1", "port", Network.listenPort.ToString());
			room = null;
		}

		/// <summary>The answer comes with the next frame; PollHostList gives the last answer (none at first).</summary>
		public static void RequestHostList(string gameTypeName) { request = gameTypeName; }
		public static HostData[] PollHostList() { return hosts; }

		internal static void Reset() { room = null; sent = request = null; hosts = new HostData[0]; ipAddress = ""; port = 0; }

		/// <summary>Registers the room (again when its players or limit changed) and fetches a requested list; the
		/// frame waits for the answers, as it does for WWW.</summary>
		internal static void Pump()
		{
			if (room != null && Network.isServer)
			{
				string state = Network.connections.Length + "\t" + Network.Capacity;
				if (state != sent)
				{
					string[] now = state.Split('\t');
					string reply = Ask("master/register", "type", room[0], "name", room[1], "comment", room[2], "players", now[0], "limit", now[1],
						"ip", "127.0.0.1", "port", Network.listenPort.ToString());
					if (reply == null) room = null;
					else sent = state;
					if (reply == null || announce)
					{
						announce = false;
						Engine.Broadcast("OnMasterServerEvent", reply == null ? MasterServerEvent.RegistrationFailedNoServer : MasterServerEvent.RegistrationSucceeded);
					}
				}
			}
			if (request != null)
			{
				string reply = Ask("master/list", "type", request);
				request = null;
				if (reply != null)
				{
					hosts = reply.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')).Where(f => f.Length >= 6).Select(f => new HostData
					{
						gameName = f[0], comment = f[1], connectedPlayers = Number(f[2]), playerLimit = Number(f[3]), ip = new[] { f[4] }, port = Number(f[5])
					}).ToArray();
					Engine.Broadcast("OnMasterServerEvent", MasterServerEvent.HostListReceived);
				}
			}
		}

		static int Number(string text) { return int.TryParse(text, out int n) ? n : 0; }

		static string Ask(string page, params string[] fields)
		{
			string server = Environment.GetEnvironmentVariable("GAMES_SERVER");
			if (string.IsNullOrEmpty(server)) return null;
			List<KeyValuePair<string, string>> form = new List<KeyValuePair<string, string>>();
			for (int i = 0; i + 1 < fields.Length; i += 2) form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
			try
			{
				HttpResponseMessage r = http.PostAsync("http://" + server + "/" + page, new FormUrlEncodedContent(form)).Result;
				return r.IsSuccessStatusCode ? r.Content.ReadAsStringAsync().Result : null;
			}
			catch (Exception) { return null; }
		}
	}
}
