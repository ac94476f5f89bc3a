// Stand-in for the Unity engine: the Animator keeps its parameters; nothing is animated. Its current state
// is the one the last trigger named, for one second of simulated time, then idle.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	public class Animator : Behaviour
	{
		internal readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		internal readonly HashSet<string> triggers = new HashSet<string>();

		public static int StringToHash(string name) { return name.GetHashCode(); }

		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool b) && b; }
		string state;
		float stateSince;

		public void SetTrigger(string name) { triggers.Add(name); state = name; stateSince = Time.time; }
		public void ResetTrigger(string name) { triggers.Remove(name); }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { nameHash = StringToHash("Base." + (state != null && Time.time - stateSince < 1f ? state : "Idle")) }; }
	}
}
