// Stand-in for the Unity engine: objects, game objects and components, kept plain. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		internal bool keepOnLoad;
		string _name = "";

		public virtual string name { get { return _name; } set { _name = value; } }

		public static implicit operator bool(Object exists) { return !ReferenceEquals(exists, null) && !exists.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (obj) Engine.ScheduleDestroy(obj, t); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component c ? c.gameObject : target as GameObject;
			if (go) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null, null); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Engine.Clone(original, position, rotation); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfField = true;
		public string tag = "Untagged";
		public int layer;
		Transform _transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, new Type[0]) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			_transform = typeof(RectTransform).IsAssignableFrom(components.FirstOrDefault() ?? typeof(object)) ? new RectTransform() : new Transform();
			Attach(_transform);
			Engine.objects.Add(this);
			foreach (Type t in components) if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
		}

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfField; } }
		public bool activeInHierarchy { get { return !destroyed && activeSelfField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>The old name of activeSelf / SetActive.</summary>
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (activeSelfField == value) return;
			bool before = activeInHierarchy;
			activeSelfField = value;
			if (before != activeInHierarchy) Engine.HierarchyActivityChanged(this, !before);
		}

		internal void Attach(Component c)
		{
			c.gameObjectField = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type componentType)
		{
			if (typeof(Transform).IsAssignableFrom(componentType) && componentType.IsInstanceOfType(_transform)) return _transform;
			if (componentType == typeof(RectTransform))
			{
				RectTransform rt = new RectTransform();
				Attach(rt);
				components.Remove(rt);
				components[components.IndexOf(_transform)] = rt;
				rt.TakeOver(_transform);
				_transform = rt;
				return rt;
			}
			Component c = (Component)Activator.CreateInstance(componentType);
			Attach(c);
			Engine.ComponentAdded(c);
			return c;
		}

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type); }
		public Component[] GetComponents(Type type) { return components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray(); }
		public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }

		public static GameObject Find(string name)
		{
			if (name.Contains("/"))
			{
				string[] path = name.Trim('/').Split('/');
				foreach (GameObject root in Engine.objects.ToArray())
				{
					if (root.transform.parent != null || root.name != path[0] || !root.activeInHierarchy) continue;
					Transform t = root.transform.Find(string.Join("/", path.Skip(1)));
					if (path.Length == 1) return root;
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			return Engine.objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return Engine.objects.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.objects.Where(go => go.tag == tag && go.activeInHierarchy).ToArray(); }
	}

	public class Component : Object
	{
		internal GameObject gameObjectField;

		public GameObject gameObject { get { return gameObjectField; } }
		public Transform transform { get { return gameObjectField.transform; } }
		public override string name { get { return gameObjectField.name; } set { gameObjectField.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		/// <summary>The old name of gameObject.active.</summary>
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public Component[] GetComponents(Type type) { return gameObject.GetComponents(type); }
		public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value) return;
				_enabled = value;
				if (this is MonoBehaviour mb && gameObject.activeInHierarchy) Engine.EnabledChanged(mb, value);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(System.Collections.IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(System.Collections.IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Engine.FindMethod(GetType(), methodName);
			object r = m.Invoke(this, m.GetParameters().Length == 0 ? new object[0] : new[] { value });
			Coroutine c = Engine.StartCoroutine(this, (System.Collections.IEnumerator)r);
			if (c != null) c.methodName = methodName;
			return c;
		}

		public void StopCoroutine(System.Collections.IEnumerator routine) { foreach (Coroutine c in coroutines.ToArray()) if (c.routine == routine) c.Stop(); }
		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
		public void StopCoroutine(string methodName) { foreach (Coroutine c in coroutines.ToArray()) if (c.methodName == methodName) c.Stop(); }
		public void StopAllCoroutines() { foreach (Coroutine c in coroutines.ToArray()) c.Stop(); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		/// <summary>
		/// Only one required type is kept, and there is only a one-type constructor. Unity's
		/// attribute also has two- and three-type constructors that fill m_Type1 and m_Type2.
		/// </summary>
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}
