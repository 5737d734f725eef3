using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Vuforia;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a script from the start, as the example does, on a host set back to its defaults.
/// </summary>
public abstract class Play
{
	protected Play()
	{
		Application.isLoadingLevel = false;
		Application.platform = RuntimePlatform.Android;
		Time.time = 0;
		Time.frameCount = 0;
		CameraDevice.Instance = new CameraDevice();
		TrackerManager.Instance = new TrackerManager();
	}

	/// <summary>
	/// What the run printed, a part for each frame: [0] is what came before the first frame, and
	/// the last part ends with the objects' state.
	/// </summary>
	protected static string[] Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Run(args);
		return output.ToString().Split("-- frame ");
	}
}
