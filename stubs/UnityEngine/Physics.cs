// Stand-in for the Unity engine: physics kept small. Colliders have world bounds (box size and centre,
// sphere radius, else the object's scale); Raycast hits them. Each fixed step a rigidbody moves by its
// velocity (gravity, drag, frozen axes; none when kinematic) and stops against colliders that have no
// rigidbody; overlaps of a trigger with another collider send OnTriggerEnter / Stay / Exit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Bounds
	{
		public Vector3 center, extents;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size / 2; }
		public Vector3 size { get { return extents * 2; } }
		public Vector3 min { get { return center - extents; } }
		public Vector3 max { get { return center + extents; } }

		public bool Intersects(Bounds b)
		{
			return min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
		}

		/// <summary>The point lies inside, not on the surface: a ray from there does not see this collider.</summary>
		internal bool Holds(Vector3 p)
		{
			const float e = 1e-3f;
			return p.x > min.x + e && p.x < max.x - e && p.y > min.y + e && p.y < max.y - e && p.z > min.z + e && p.z < max.z - e;
		}

		/// <summary>Distance along the ray to the box, or -1 when the ray misses it.</summary>
		internal float Ray(Vector3 origin, Vector3 dir)
		{
			float tmin = 0, tmax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float o = i == 0 ? origin.x : i == 1 ? origin.y : origin.z, d = i == 0 ? dir.x : i == 1 ? dir.y : dir.z;
				float lo = i == 0 ? min.x : i == 1 ? min.y : min.z, hi = i == 0 ? max.x : i == 1 ? max.y : max.z;
				if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return -1; continue; }
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				tmin = Math.Max(tmin, Math.Min(t1, t2));
				tmax = Math.Min(tmax, Math.Max(t1, t2));
				if (tmin > tmax) return -1;
			}
			return tmin;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		protected virtual Vector3 LocalSize { get { return Vector3.one; } }
		protected virtual Vector3 LocalCenter { get { return Vector3.zero; } }

		public Bounds bounds
		{
			get
			{
				// Only a box accounts for rotation. A sphere is scaled per axis, so a non-uniform
				// scale stretches it, while Unity scales its radius by the largest axis. A
				// MeshCollider here is a scaled unit cube, not its mesh's bounds.
				Vector3 s = Vector3.Scale(transform.lossyScale, LocalSize);
				if (!(this is BoxCollider)) return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
				// a turned box: the world box that holds it
				Quaternion q = transform.rotation;
				Vector3 a = q * new Vector3(s.x, 0, 0), b = q * new Vector3(0, s.y, 0), c = q * new Vector3(0, 0, s.z);
				return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Math.Abs(a.x) + Math.Abs(b.x) + Math.Abs(c.x), Math.Abs(a.y) + Math.Abs(b.y) + Math.Abs(c.y), Math.Abs(a.z) + Math.Abs(b.z) + Math.Abs(c.z)));
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		public Vector3 center;
		protected override Vector3 LocalSize { get { return size; } }
		protected override Vector3 LocalCenter { get { return center; } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
		public Vector3 center;
		protected override Vector3 LocalSize { get { return Vector3.one * radius * 2; } }
		protected override Vector3 LocalCenter { get { return center; } }
	}

	public class MeshCollider : Collider { }

	/// <summary>
	/// Unity's CharacterController is a capsule with height and radius, and its velocity is
	/// read-only. Here it keeps the unit-cube bounds of Collider, and velocity is a plain field.
	/// </summary>
	public class CharacterController : Collider
	{
		public Vector3 velocity;
	}

	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32,
		FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
		public bool useGravity = true;
		public bool isKinematic;
		public bool freezeRotation;
		public RigidbodyConstraints constraints;

		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
		/// <summary>
		/// There is no mass here, so the force acts as if the body weighed one. Unity's default
		/// force mode divides by mass.
		/// </summary>
		public void AddForce(Vector3 force) { velocity += force * Time.fixedDeltaTime; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Vector3 point;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		internal static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Reset() { ignored.Clear(); touching.Clear(); }

		static Rigidbody Attached(Collider c)
		{
			for (Transform t = c.transform; t != null; t = t.parent) { Rigidbody rb = t.gameObject.GetComponent<Rigidbody>(); if (rb) return rb; }
			return null;
		}

		/// <summary>One fixed step: bodies move, then triggers report what they overlap.</summary>
		internal static void Step()
		{
			float dt = Time.fixedDeltaTime;
			List<Collider> all = new List<Collider>();
			List<Rigidbody> moving = new List<Rigidbody>();
			foreach (GameObject go in Engine.objects.ToArray())
				if (go.activeInHierarchy)
				{
					foreach (Collider c in go.GetComponents<Collider>()) if (c.enabled) all.Add(c);
					Rigidbody body = go.GetComponent<Rigidbody>();
					if (body && !body.isKinematic) moving.Add(body);
				}
			// Unlike Unity, two rigidbodies pass through each other, and no OnCollision messages
			// are sent.
			List<Collider> still = all.Where(c => !c.isTrigger && Attached(c) == null).ToList();
			foreach (Rigidbody rb in moving)
			{
				RigidbodyConstraints f = rb.constraints;
				Vector3 v = rb.velocity;
				if (rb.useGravity) v += gravity * dt;
				v *= Mathf.Clamp01(1 - rb.drag * dt);
				if ((f & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0;
				if ((f & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0;
				if ((f & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0;
				rb.transform.position += v * dt;
				foreach (Collider own in rb.GetComponents<Collider>())
					foreach (Collider wall in still)
					{
						if (own.isTrigger || !own.enabled || ignored.Contains((own, wall))) continue;
						Bounds a = own.bounds, b = wall.bounds;
						if (!a.Intersects(b)) continue;
						// out along the axis of least overlap; the speed into the wall stops
						Vector3 over = new Vector3(Math.Min(a.max.x - b.min.x, b.max.x - a.min.x), Math.Min(a.max.y - b.min.y, b.max.y - a.min.y), Math.Min(a.max.z - b.min.z, b.max.z - a.min.z));
						Vector3 axis = over.x <= over.y && over.x <= over.z ? Vector3.right : over.y <= over.z ? Vector3.up : Vector3.forward;
						float side = Vector3.Dot(a.center - b.center, axis) < 0 ? -1 : 1;
						rb.transform.position += axis * (side * Vector3.Dot(over, axis));
						if (Vector3.Dot(v, axis) * side < 0) v -= axis * Vector3.Dot(v, axis);
					}
				rb.velocity = v;
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			Bounds[] bounds = all.Select(c => c.bounds).ToArray();
			Rigidbody[] bodies = all.Select(Attached).ToArray();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					if (!all[i].isTrigger && !all[j].isTrigger || bodies[i] == null && bodies[j] == null || bodies[i] == bodies[j]) continue;
					if (!ignored.Contains((all[i], all[j])) && bounds[i].Intersects(bounds[j])) now.Add((all[i], all[j]));
				}
			foreach (var (a, b) in now) Tell(a, b, touching.Contains((a, b)) || touching.Contains((b, a)) ? "OnTriggerStay" : "OnTriggerEnter");
			HashSet<Collider> live = new HashSet<Collider>(all);
			foreach (var (a, b) in touching)
				if (!now.Contains((a, b)) && !now.Contains((b, a)) && live.Contains(a) && live.Contains(b)) Tell(a, b, "OnTriggerExit");
			touching = now;
		}

		static void Tell(Collider a, Collider b, string message)
		{
			foreach (MonoBehaviour mb in a.GetComponents<MonoBehaviour>()) if (a && b) Engine.Call(mb, message, b);
			foreach (MonoBehaviour mb in b.GetComponents<MonoBehaviour>()) if (a && b) Engine.Call(mb, message, a);
		}

		public static void IgnoreCollision(Collider collider1, Collider collider2) { IgnoreCollision(collider1, collider2, true); }
		public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore)
		{
			if (ignore) { ignored.Add((collider1, collider2)); ignored.Add((collider2, collider1)); }
			else { ignored.Remove((collider1, collider2)); ignored.Remove((collider2, collider1)); }
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
		{
			return Raycast(origin, direction, out RaycastHit hit, maxDistance);
		}

		/// <summary>The nearest enabled, non-trigger collider whose bounds the ray meets within maxDistance (not one it starts inside).</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			float best = float.MaxValue;
			foreach (GameObject go in Engine.objects.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				foreach (Collider c in go.GetComponents<Collider>())
				{
					if (!c.enabled || c.isTrigger || c.bounds.Holds(origin)) continue;
					// Only the axis-aligned bounds are tested, so a sphere can be hit at its box
					// corners, unlike in Unity.
					float t = c.bounds.Ray(origin, dir);
					if (t < 0 || t > maxDistance || t >= best) continue;
					best = t;
					hitInfo = new RaycastHit { collider = c, distance = t, point = origin + dir * t };
				}
			}
			return hitInfo.collider != null;
		}
	}
}
