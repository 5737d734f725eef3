// Stands in for Unity's UnityEngine.Object: a name, and the search over the live objects.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Every component of the live objects that is a type, in an array whose element type is
		/// that type.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = GameObject.sLive.SelectMany(o => o.mComponents).Where(type.IsInstanceOfType).ToArray();
			Object[] result = (Object[])Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return result;
		}
	}
}
