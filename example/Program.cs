// The start: plays Unity's part for one script of src/. It puts the script on a GameObject, as a
// scene holds it (for AppManager, it builds the AR scene), sends Start, plays one frame for each
// step and prints the objects' state after the last frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Vuforia;

public static class Program
{
	// The time between two frames, in seconds.
	private const float FRAME_TIME = 1f / 30;

	public static int Main(string[] args)
	{
		Type script = args.Length == 0 ? null : typeof(Menu).Assembly.GetType(args[0]);
		if (script == null || !script.IsSubclassOf(typeof(MonoBehaviour)) || script.IsAbstract || !args.Skip(1).All(step => Regex.IsMatch(step, @"^(\d+(\.\d+)?,\d+(\.\d+)?|\+\d+(\.\d+)?|pause)$")))
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- SCRIPT [STEP...]");
			Console.Error.WriteLine("SCRIPT: a script of src/, such as Menu or AppManager");
			Console.Error.WriteLine("STEP: X,Y taps that point, +S plays the frame S seconds after the last, pause pauses the app");
			return 2;
		}
		Run(args);
		return 0;
	}

	/// <summary>
	/// args: the script's name, then the steps. With no step it plays one frame.
	/// </summary>
	public static void Run(params string[] args)
	{
		List<GameObject> scene = args[0] == "AppManager" ? ArScene() : ScriptScene(typeof(Menu).Assembly.GetType(args[0]));
		foreach (GameObject gameObject in scene)
		{
			gameObject.SendMessage("Start");
		}
		if (args[0] == "AppManager")
		{
			// The camera finds the image target.
			scene[1].GetComponent<TrackableBehaviour>().OnTrackerUpdate(TrackableBehaviour.Status.TRACKED);
		}

		string[] steps = args.Length > 1 ? args.Skip(1).ToArray() : new string[] { "" };
		for (int frame = 0; frame < steps.Length; frame++)
		{
			Frame(scene, frame + 1, steps[frame]);
		}
		foreach (GameObject gameObject in scene)
		{
			Console.WriteLine(State(gameObject));
		}
	}

	/// <summary>
	/// The script on an object with a Renderer and an AudioSource, with its impact clip set where
	/// it has one, as the scene's Inspector sets it.
	/// </summary>
	static List<GameObject> ScriptScene(Type script)
	{
		GameObject gameObject = new GameObject(script.Name);
		gameObject.AddComponent<Renderer>();
		gameObject.AddComponent<AudioSource>();
		Component component = gameObject.AddComponent(script);
		FieldInfo impact = script.GetField("impact");
		if (impact != null)
		{
			impact.SetValue(component, new AudioClip { name = "impact" });
		}
		return new List<GameObject> { gameObject };
	}

	/// <summary>
	/// The AR scene: the camera with the settings panel, and an image target with its two models,
	/// the tower hidden; the two data sets loaded, StonesAndChips active.
	/// </summary>
	static List<GameObject> ArScene()
	{
		GameObject camera = new GameObject("ARCamera");
		camera.AddComponent<AppManager>();
		camera.AddComponent<ImageTargetUIEventHandler>();
		GameObject target = new GameObject("ImageTarget");
		target.AddComponent<ImageTargetBehaviour>();
		target.AddComponent<ImageTargetTrackableEventHandler>();

		ImageTracker tracker = TrackerManager.Instance.GetTracker<ImageTracker>();
		tracker.CreateDataSet().Load("QCAR/StonesAndChips.xml");
		tracker.CreateDataSet().Load("QCAR/Tarmac.xml");
		tracker.ActivateDataSet(tracker.GetDataSets().First());
		tracker.Start();

		return new List<GameObject> { camera, target, Model("tower", target, false), Model("teapot", target, true) };
	}

	static GameObject Model(string name, GameObject target, bool shown)
	{
		GameObject model = new GameObject(name);
		model.transform.parent = target.transform;
		model.AddComponent<Renderer>().enabled = shown;
		model.AddComponent<Collider>().enabled = shown;
		return model;
	}

	/// <summary>
	/// One frame: Update, then OnGUI, on every object, after the step's tap, time or pause.
	/// </summary>
	static void Frame(List<GameObject> scene, int number, string step)
	{
		float seconds = FRAME_TIME;
		Input.tap = null;
		if (step.StartsWith("+"))
		{
			seconds = float.Parse(step.Substring(1), CultureInfo.InvariantCulture);
		}
		else if (step == "pause")
		{
			foreach (GameObject gameObject in scene)
			{
				gameObject.SendMessage("OnApplicationPause", true);
			}
		}
		else if (step != "")
		{
			string[] point = step.Split(',');
			Input.tap = new Vector3(float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture), 0);
		}
		Time.deltaTime = seconds;
		Time.time += seconds;
		Time.frameCount = number;

		Console.WriteLine("-- frame " + number + " at " + Time.time.ToString("0.###", CultureInfo.InvariantCulture) + " s" + (step == "" ? "" : ": " + step));
		foreach (GameObject gameObject in scene)
		{
			gameObject.SendMessage("Update");
		}
		foreach (GameObject gameObject in scene)
		{
			gameObject.SendMessage("OnGUI");
		}
	}

	static string State(GameObject gameObject)
	{
		string state = gameObject.name + ": position " + gameObject.transform.position + " scale " + gameObject.transform.localScale;
		Renderer renderer = gameObject.GetComponent<Renderer>();
		if (renderer != null)
		{
			state += " color " + renderer.material.color + " renderer " + (renderer.enabled ? "on" : "off");
		}
		Collider collider = gameObject.GetComponent<Collider>();
		if (collider != null)
		{
			state += " collider " + (collider.enabled ? "on" : "off");
		}
		return state;
	}
}
