// Stands in for Vuforia's CameraDevice, the phone's camera. What the device has is settable; by
// default a back camera with a torch, every focus mode and extended tracking, and no front camera.
// Each call prints a line, and says so where the device refuses.
using System;
using System.Collections.Generic;

namespace Vuforia
{
	public class CameraDevice
	{
		public enum FocusMode
		{
			FOCUS_MODE_NORMAL,
			FOCUS_MODE_TRIGGERAUTO,
			FOCUS_MODE_CONTINUOUSAUTO
		}

		public enum CameraDirection
		{
			CAMERA_DIRECTION_DEFAULT,
			CAMERA_DIRECTION_FRONT
		}

		public static CameraDevice Instance { get; set; } = new CameraDevice();

		public bool hasTorch = true;
		public bool hasFrontCamera = false;
		public bool hasExtendedTracking = true;
		public List<FocusMode> focusModes = new List<FocusMode> { FocusMode.FOCUS_MODE_NORMAL, FocusMode.FOCUS_MODE_TRIGGERAUTO, FocusMode.FOCUS_MODE_CONTINUOUSAUTO };

		private CameraDirection mDirection = CameraDirection.CAMERA_DIRECTION_DEFAULT;

		public bool Init(CameraDirection direction)
		{
			if (direction == CameraDirection.CAMERA_DIRECTION_FRONT && !hasFrontCamera)
			{
				return Report("Init " + direction, false, "no front camera");
			}
			mDirection = direction;
			return Report("Init " + direction, true, null);
		}

		public bool Deinit()
		{
			return Report("Deinit", true, null);
		}

		public bool Start()
		{
			return Report("Start", true, null);
		}

		public bool Stop()
		{
			return Report("Stop", true, null);
		}

		public bool SetFocusMode(FocusMode mode)
		{
			return Report("SetFocusMode " + mode, focusModes.Contains(mode), "mode not supported");
		}

		/// <summary>
		/// Only the back camera has a torch; turning it off always succeeds.
		/// </summary>
		public bool SetFlashTorchMode(bool on)
		{
			bool done = !on || (hasTorch && mDirection != CameraDirection.CAMERA_DIRECTION_FRONT);
			return Report("SetFlashTorchMode " + on, done, "no torch on this camera");
		}

		static bool Report(string call, bool done, string why)
		{
			Console.WriteLine("CameraDevice." + call + (done ? "" : ": refused, " + why));
			return done;
		}
	}
}
