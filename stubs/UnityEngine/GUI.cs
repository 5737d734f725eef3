// Stands in for Unity's immediate-mode GUI. Its screen is standard output: a line for each button
// and picture drawn. A button is pressed when the host's tap of this frame lands in it and it was
// on screen when the tap began: drawn at the same place in the frame before, or, in the first
// frame, drawn at all, as the screen that the scene opens with is what the user taps.
using System;
using System.Collections.Generic;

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

		// The places of the buttons drawn in the frame before and in this frame.
		static HashSet<Rect> drawnBefore = new HashSet<Rect>();
		static HashSet<Rect> drawnNow = new HashSet<Rect>();
		static int drawnFrame;

		public static bool Button(Rect position, Texture2D image)
		{
			return Button(position, image == null ? "null" : image.name);
		}

		public static bool Button(Rect position, string text)
		{
			Console.WriteLine("Button " + text + " " + position + Tint());
			if (Time.frameCount != drawnFrame)
			{
				drawnBefore = Time.frameCount == drawnFrame + 1 ? drawnNow : new HashSet<Rect>();
				drawnNow = new HashSet<Rect>();
				drawnFrame = Time.frameCount;
			}
			drawnNow.Add(position);
			bool onScreen = Time.frameCount <= 1 || drawnBefore.Contains(position);
			return enabled && onScreen && Input.tap.HasValue && position.Contains(Input.tap.Value);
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
