// Stands in for Unity's Resources: a texture for each Resources/NAME.png beside the program.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path)
		{
			if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
			{
				return null;
			}
			return new Texture2D { name = path };
		}
	}
}
