// Stands in for Unity's Transform: where an object is, and its place among its parent's children.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space
	{
		World
	}

	public class Transform : Component
	{
		internal readonly List<Transform> mChildren = new List<Transform>();
		private Transform mParent;

		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (mParent != null)
				{
					mParent.mChildren.Remove(this);
				}
				mParent = value;
				if (mParent != null)
				{
					mParent.mChildren.Add(this);
				}
			}
		}

		public void Translate(float x, float y, float z, Space relativeTo)
		{
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}
	}
}
