// Stands in for Vuforia's TrackableBehaviour, ImageTargetBehaviour, ImageTarget and
// ITrackableEventHandler: a target in the scene, which the camera finds or loses when the host
// says so, and its extended tracking.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
	public interface ITrackableEventHandler
	{
		void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
	}

	public class TrackableBehaviour : MonoBehaviour
	{
		public enum Status
		{
			NOT_FOUND,
			DETECTED,
			TRACKED,
			EXTENDED_TRACKED
		}

		private readonly List<ITrackableEventHandler> mHandlers = new List<ITrackableEventHandler>();

		public Status CurrentStatus { get; private set; }

		public void RegisterTrackableEventHandler(ITrackableEventHandler handler)
		{
			mHandlers.Add(handler);
		}

		/// <summary>
		/// The host's side: the camera found or lost the target. Tells each registered handler.
		/// </summary>
		public void OnTrackerUpdate(Status newStatus)
		{
			Status previousStatus = CurrentStatus;
			CurrentStatus = newStatus;
			Console.WriteLine("TrackableBehaviour " + gameObject.name + " " + newStatus);
			foreach (ITrackableEventHandler handler in mHandlers)
			{
				handler.OnTrackableStateChanged(previousStatus, newStatus);
			}
		}
	}

	public class ImageTargetBehaviour : TrackableBehaviour
	{
		public ImageTarget ImageTarget { get; } = new ImageTarget();
	}

	public class ImageTarget
	{
		public bool StartExtendedTracking()
		{
			return Report("StartExtendedTracking");
		}

		public bool StopExtendedTracking()
		{
			return Report("StopExtendedTracking");
		}

		static bool Report(string call)
		{
			bool done = CameraDevice.Instance.hasExtendedTracking;
			Console.WriteLine("ImageTarget." + call + (done ? "" : ": refused, no extended tracking"));
			return done;
		}
	}
}
