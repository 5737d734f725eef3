// Stands in for Unity's Application, Screen, Time, Input and Debug. What the host sets (the
// screen, the time and frame count, the platform, the tap of the coming frame) is settable here;
// loads, links and logs print a line, as no scene is loaded and no browser opened.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer
	}

	public enum SystemLanguage
	{
		French
	}

	public static class Application
	{
		/// <summary>
		/// Set by LoadLevel, since the level never finishes loading here.
		/// </summary>
		public static bool isLoadingLevel { get; set; }

		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

		public static SystemLanguage systemLanguage
		{
			get { return SystemLanguage.French; }
		}

		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
			isLoadingLevel = true;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1080;

		public static int height { get; set; } = 1920;
	}

	public static class Time
	{
		public static float time { get; set; }

		public static float deltaTime { get; set; }

		/// <summary>
		/// The number of the frame that plays, from 1.
		/// </summary>
		public static int frameCount { get; set; }
	}

	public static class Input
	{
		/// <summary>
		/// Where the tap of the coming frame lands, in screen pixels from the top left, or null.
		/// </summary>
		public static Vector3? tap { get; set; }

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && tap.HasValue;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("Log " + message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("LogWarning " + message);
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}
}
