// Scene BattleBash, the arena's part: the floor and walls, the ball return, the eight beach balls, the
// players as their prefabs hold them (body parts, hand, ray point, life bar) with the game's scripts wired
// as the inspector does, player 1's stick and touch buttons, and the minefield. Build() (BattleBashScene.cs)
// joins them to the menu and the match flow; a test may build a part alone, and Started() then leaves the
// match's control object as a begun match has it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class BattleBashScene
{
	/// <summary>Height of the arena floor; the players' feet and the balls rest on it.</summary>
	public const float Floor = -0.64f;
	/// <summary>Half the inner width of the square arena, centred on the origin.</summary>
	public const float Half = 7.5f;
	public static GameOffLineControl Control;
	public static Joystick Stick;

	static readonly Type[][] Scripts =
	{
		new[] { typeof(PlayerMovementPractice), typeof(StaminaP1Practice), typeof(PlayerAnimationsPractice), typeof(TakeObjectPractice), typeof(LifeP1IA), typeof(HitObjectsP1IA) },
		new[] { typeof(Player2MovementIA), typeof(Player2AnimationsIA), typeof(TakeObjectP2IA), typeof(LifeP2IA), typeof(HitObjectsP2IA) },
		new[] { typeof(Player3MovementIA), typeof(Player3AnimationsIA), typeof(TakeObjectP3IA), typeof(LifeP3IA), typeof(HitObjectsP3IA) },
		new[] { typeof(Player4MovementIA), typeof(Player4AnimationsIA), typeof(TakeObjectP4IA), typeof(LifeP4IA), typeof(HitObjectsP4IA) },
	};
	internal static readonly (string name, Vector3 at, float size)[] Parts =
	{
		("head", new Vector3(0, 1.55f, 0), 0.3f), ("chest", new Vector3(0, 1.15f, 0), 0.4f),
		("upper_arm.fk.R", new Vector3(0.3f, 1.2f, 0), 0.2f), ("upper_arm.fk.L", new Vector3(-0.3f, 1.2f, 0), 0.2f),
		("thigh_hose.R", new Vector3(0.12f, 0.65f, 0), 0.25f), ("thigh_hose.L", new Vector3(-0.12f, 0.65f, 0), 0.25f),
		("shin_hose.R", new Vector3(0.12f, 0.25f, 0), 0.2f), ("shin_hose.L", new Vector3(-0.12f, 0.25f, 0), 0.2f),
	};

	public static GameObject Node(string name, Transform parent, Vector3 at, params Type[] components)
	{
		GameObject go = LoadingScreenScene.Node(name, parent, components);
		go.transform.localPosition = at;
		return go;
	}

	public static BoxCollider Box(GameObject go, Vector3 center, Vector3 size, bool trigger = false)
	{
		BoxCollider b = go.AddComponent<BoxCollider>();
		b.center = center; b.size = size; b.isTrigger = trigger;
		return b;
	}

	/// <summary>What the inspector holds: the scripts' fields named in the table get those objects (a part's
	/// collider or transform where the field wants one); sound and texture fields get named assets.</summary>
	internal static void Inspector(GameObject go, Dictionary<string, object> values)
	{
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
			foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (values.TryGetValue(f.Name, out object v))
					f.SetValue(mb, f.FieldType.IsInstanceOfType(v) ? v : f.FieldType == typeof(Transform) ? ((GameObject)v).transform : ((GameObject)v).GetComponent(f.FieldType));
				else if ((f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Texture)) && f.GetValue(mb) == null)
					f.SetValue(mb, f.FieldType == typeof(Texture) ? new Texture { name = f.Name } : new AudioClip { name = f.Name });
			}
	}

	/// <summary>The match's control object as a begun match has it (its own flow not run).</summary>
	public static GameOffLineControl Started(int gameMode = 0)
	{
		Control = Node("GameControlOffline", null, Vector3.zero).AddComponent<GameOffLineControl>();
		Control.enabled = false;
		Control.gameMode = gameMode;
		Control.GameOffLineStarted = true;
		return Control;
	}

	/// <summary>Floor and walls (one collider object, "FightArenaRound0") and the camera.</summary>
	public static GameObject Arena()
	{
		GameObject arena = Node("FightArenaRound0", null, Vector3.zero);
		Box(arena, new Vector3(0, Floor - 0.5f, 0), new Vector3(120, 1, 2 * Half + 2));
		for (int side = -1; side <= 1; side += 2)
		{
			Box(arena, new Vector3(side * (Half + 0.5f), Floor + 1.5f, 0), new Vector3(1, 3, 2 * Half + 2));
			Box(arena, new Vector3(0, Floor + 1.5f, side * (Half + 0.5f)), new Vector3(2 * Half + 2, 3, 1));
		}
		if (!GameObject.FindWithTag("MainCamera")) Node("Main Camera", null, new Vector3(0, 12, -14), typeof(Camera), typeof(AudioSource)).tag = "MainCamera";
		return arena;
	}

	static Transform ThrowIn(int i, float yaw)
	{
		Transform t = Node("ReturnPoint" + i, null, Vector3.zero).transform;
		t.eulerAngles = new Vector3(0, yaw, 0);
		t.position = new Vector3(0, Floor + 4, 0) - t.forward * (Half + 1.5f);
		return t;
	}

	/// <summary>The eight beach balls on a ring of radius 3, the object that keeps their status, and the ball
	/// return: a trigger over the arena and three throw-in points past its walls.</summary>
	public static GameObject[] Balls()
	{
		GameObject[] balls = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			GameObject b = balls[i] = Node(i == 0 ? "BolaPraia" : "BolaPraia" + (i + 1), null, new Vector3(3 * (float)Math.Cos(i * Math.PI / 4), Floor + 0.3f, 3 * (float)Math.Sin(i * Math.PI / 4)), typeof(Rigidbody), typeof(SphereCollider), typeof(AudioSource), typeof(BallBattleBashStatus));
			b.GetComponent<SphereCollider>().radius = 0.3f;
			SphereCollider touch = b.AddComponent<SphereCollider>();
			touch.isTrigger = true; touch.radius = 0.35f;
			b.GetComponent<Rigidbody>().drag = 0.5f;
			Inspector(b, new Dictionary<string, object> { ["PlayerAudioSource"] = b.GetComponent<AudioSource>() });
		}
		BallsCheckStatusPrincipalMenu menuBall = Node("BallsCheckStatus", null, Vector3.zero, typeof(BallsCheckStatusPractice), typeof(BallsCheckStatusPrincipalMenu)).GetComponent<BallsCheckStatusPrincipalMenu>();
		for (int i = 0; i < 8; i++)
		{
			typeof(BallsCheckStatusPrincipalMenu).GetField(balls[i].name + "GO").SetValue(menuBall, balls[i]);
			typeof(BallsCheckStatusPrincipalMenu).GetField(balls[i].name + "Rig").SetValue(menuBall, balls[i].GetComponent<Rigidbody>());
		}
		GameObject area = Node("ReturnBallsToArena", null, new Vector3(0, Floor + 2.5f, 0));
		Box(area, Vector3.zero, new Vector3(2 * Half, 5, 2 * Half), true);
		ReturnBallsToArenaPractice r = area.AddComponent<ReturnBallsToArenaPractice>();
		r.StrengThrow = 10;
		r.ReturnPoint1 = ThrowIn(1, 90); r.ReturnPoint2 = ThrowIn(2, 210); r.ReturnPoint3 = ThrowIn(3, 330);
		return balls;
	}

	/// <summary>Player n (1 is the one on the touch screen, 2-4 the AI) as its prefab "PlayerPn" is made:
	/// body collider and rigidbody, the hit colliders, hand, throwing hand, ray point, shadow, life bar and
	/// jet pack, the prefab's scripts (or the given ones) wired; player 1 also gets the stick and buttons.</summary>
	public static GameObject Player(int n, Vector3 at, float yaw, params Type[] scripts)
	{
		GameObject p = Node("PlayerP" + n + "(Clone)", null, at, typeof(Rigidbody), typeof(AudioSource), typeof(Animator));
		p.transform.eulerAngles = new Vector3(0, yaw, 0);
		p.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		Dictionary<string, object> v = new Dictionary<string, object>
		{
			["ThisCollider"] = Box(p, new Vector3(0, 0.85f, 0), new Vector3(0.6f, 1.8f, 0.6f)),
			["ThisRigidbody"] = p.GetComponent<Rigidbody>(), ["PlayerAnimator"] = p.GetComponent<Animator>(),
			["FootStepAudioSource"] = Node("FootSteps", p.transform, Vector3.zero, typeof(AudioSource)).GetComponent<AudioSource>(),
			["RayTrans"] = Node("RayTrans", p.transform, new Vector3(0, 0.3f, 0.2f)),
			["FakeShadowGO"] = Node("FakeShadow", p.transform, Vector3.zero),
			["JetPackGO"] = Node("JetPack", p.transform, Vector3.zero),
		};
		((GameObject)v["JetPackGO"]).SetActive(false);
		GameObject hand = Node("MaoDireita", p.transform, new Vector3(0.25f, 1f, 0.3f));
		v["MaoDireita"] = hand; v["MaoDireitaLanca"] = v["Lanca"] = Node("MaoDireitaLanca", hand.transform, Vector3.zero);
		v["DropObject"] = Node("DropObject", p.transform, new Vector3(0, 1, 0.5f));
		GameObject bar = Node("LifeBar", p.transform, new Vector3(0, 2.2f, 0), typeof(MeshRenderer));
		bar.SetActive(false);
		v["LifeBar"] = bar; v["ThisMaterial"] = bar.GetComponent<MeshRenderer>();
		Type[] own = scripts.Length > 0 ? scripts : Scripts[n - 1];
		foreach (var (name, pos, size) in Parts)
		{
			GameObject part = Node(name, p.transform, pos);
			v[name] = part;
			Box(part, Vector3.zero, Vector3.one * size, true);
			if (scripts.Length == 0) part.AddComponent(own[own.Length - 1]);
		}
		v["PeitoGO"] = v["chest"]; v["HeadGO"] = v["head"]; v["BracoDireitoGO"] = v["upper_arm.fk.R"]; v["BracoEsquerdoGO"] = v["upper_arm.fk.L"];
		v[n == 2 ? "PegueBolaPraiaIA" : "PegueBolaPraia" + (n - 1) + "IA"] = true;
		for (int i = 0; i < own.Length - (scripts.Length == 0 ? 1 : 0); i++) p.AddComponent(own[i]);
		Inspector(p, v);
		if (n == 1) Hud();
		return p;
	}

	/// <summary>Player 1 at the corner CallStartGame puts it, and the AI players at the other corners, each
	/// AI aware of the others as the scene wires PlayerIA1GO-PlayerIA3GO.</summary>
	public static GameObject[] Players(int ais)
	{
		GameObject[] all = new GameObject[ais + 1];
		Vector3[] corners = { new Vector3(5.5f, Floor, -5.5f), new Vector3(-5.5f, Floor, 5.5f), new Vector3(-5.5f, Floor, -5.5f), new Vector3(5.5f, Floor, 5.5f) };
		for (int n = 0; n <= ais; n++) all[n] = Player(n + 1, corners[n], new[] { 315f, 135f, 45f, 225f }[n]);
		for (int n = 1; n <= ais; n++)
		{
			Dictionary<string, object> others = new Dictionary<string, object>();
			int k = 1;
			for (int m = 0; m <= ais; m++) if (m != n) others["PlayerIA" + k++ + "GO"] = all[m];
			Inspector(all[n], others);
		}
		return all;
	}

	/// <summary>Player 1's on-screen controls: the stick on "LeftJoystick" (and "LeftJoystickRight"), the
	/// stamina bar, and TouchButton1 (throw), 2 (run), 3 (jump), 4 (crouch).</summary>
	static void Hud()
	{
		foreach (string name in new[] { "LeftJoystickRight", "LeftJoystick" })
		{
			GameObject go = GameObject.Find(name) ?? Node(name, null, Vector3.zero);
			Stick = go.GetComponent<Joystick>() ?? go.AddComponent<Joystick>();
		}
		if (!GameObject.Find("Stamina")) Node("Stamina", null, Vector3.zero);
		for (int i = 1; i <= 4; i++) Node("TouchButton" + i, null, Vector3.zero, typeof(FATouchButtonsPractice));
	}

	public static FATouchButtonsPractice Button(int i) { return GameObject.Find("TouchButton" + i).GetComponent<FATouchButtonsPractice>(); }

	/// <summary>The 26 hidden mines (tag "Mine"), all placed at x, and the object that lays them out.</summary>
	public static GameObject[] Mines(float x)
	{
		GameObject[] mines = new GameObject[26];
		for (int i = 0; i < 26; i++)
		{
			GameObject m = mines[i] = Node("Mina", null, new Vector3(x, Floor, 0), typeof(MeshRenderer), typeof(AudioSource));
			m.tag = "Mine";
			Box(m, Vector3.zero, new Vector3(0.8f, 0.2f, 0.8f), true);
			GameObject blast = Node("Explosion", m.transform, Vector3.zero);
			blast.SetActive(false);
			GameObject towards = Node("ExplosionDirection", m.transform, Vector3.zero);
			towards.transform.localEulerAngles = new Vector3(-60, 0, 0);
			m.AddComponent<Mine>();
			Inspector(m, new Dictionary<string, object> { ["ExplosionEffectGO"] = blast, ["ExplosionDirecionTrans"] = towards, ["MineAudioSouce"] = m.GetComponent<AudioSource>() });
		}
		if (!GameObject.Find("CameraLookPointP1")) Node("CameraLookPointP1", null, Vector3.zero);
		Node("MinesPositionControl", null, Vector3.zero, typeof(MinesPositionControlOffLine));
		return mines;
	}
}
