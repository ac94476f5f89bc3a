// Stand-in for the UnityScript/Boo runtime: the few services the scripts converted from UnityScript call.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			return Convert.ChangeType(value, toType);
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (lhs is IConvertible && rhs is IConvertible && !(lhs is string) && !(rhs is string) && !(lhs is bool) && !(rhs is bool))
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
		/// <summary>Boo's + on two objects: joins them as text when either is a string.</summary>
		public static string op_Addition(object lhs, object rhs) { return Convert.ToString(lhs) + Convert.ToString(rhs); }

		/// <summary>Boo's truth test: null, false, zero and the empty string are false.</summary>
		public static bool ToBool(object value)
		{
			switch (value)
			{
				case null: return false;
				case bool b: return b;
				case string s: return s.Length > 0;
				case IConvertible c: return Convert.ToDouble(c) != 0;
				default: return true;
			}
		}
	}
}

namespace Boo.Lang { }
namespace Boo { }

namespace UnityScript.Lang
{
	/// <summary>UnityScript's growable Array of objects.</summary>
	public class Array : CollectionBase
	{
		public Array() { }
		public Array(int capacity) { InnerList.Capacity = capacity; }
		public Array(params object[] items) { InnerList.AddRange(items); }

		public void Add(object value) { InnerList.Add(value); }
		public void Sort() { InnerList.Sort(); }
		public object this[int index] { get { return InnerList[index]; } set { InnerList[index] = value; } }
		public int length { get { return Count; } }

		public System.Array ToBuiltin(Type type)
		{
			System.Array result = System.Array.CreateInstance(type, Count);
			for (int i = 0; i < Count; i++) result.SetValue(Convert.ChangeType(InnerList[i], type), i);
			return result;
		}
	}

	public static class Extensions
	{
		public static int get_length(System.Array a) { return a.Length; }
	}
}

namespace UnityScript { }
