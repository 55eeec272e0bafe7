// Stand-in for Unity: UnityEngine.Object, the base of every engine object. A destroyed object
// compares equal to null and tests false, as in Unity.
using System;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destruido;

		public static implicit operator bool (Object o) => !(o is null) && !o.destruido;

		public static bool operator == (Object a, Object b)
		{
			bool nulaA = !a, nulaB = !b;
			if (nulaA || nulaB) return nulaA && nulaB;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) => !(a == b);

		public override bool Equals (object otro) => otro is Object o ? this == o : otro == null && !this;

		public override int GetHashCode () => base.GetHashCode ();

		/// <summary>The object goes at the end of the frame, as in Unity.</summary>
		public static void Destroy (Object obj)
		{
			if (obj) Motor.porDestruir.Add (obj);
		}

		public static T Instantiate<T> (T original) where T : Object
		{
			if (original is GameObject go) return go.Clonar () as T;
			throw new NotSupportedException ("Instantiate only clones a GameObject here");
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.conservado = true;
		}

		public override string ToString () => name;
	}
}
