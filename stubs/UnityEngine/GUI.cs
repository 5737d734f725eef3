// Stands in for Unity's immediate-mode GUI. Its screen is standard output: a line for each button
// and picture drawn. A button is pressed when the host's tap of this frame lands in it.
using System;

namespace UnityEngine
{
	public enum ScaleMode
	{
		StretchToFill,
		ScaleToFit
	}

	public static class GUI
	{
		public static bool enabled { get; set; } = true;

		public static Color color { get; set; } = Color.white;

		public static bool Button(Rect position, Texture2D image)
		{
			return Button(position, image == null ? "null" : image.name);
		}

		public static bool Button(Rect position, string text)
		{
			Console.WriteLine("Button " + text + " " + position + Tint());
			return enabled && Input.tap.HasValue && position.Contains(Input.tap.Value);
		}

		public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode = ScaleMode.StretchToFill)
		{
			Console.WriteLine("DrawTexture " + (image == null ? "null" : image.name) + " " + position + " " + scaleMode + Tint());
		}

		static string Tint()
		{
			return color.Equals(Color.white) ? "" : " tint " + color;
		}
	}
}
