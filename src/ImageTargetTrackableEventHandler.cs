using UnityEngine;
using Vuforia;

/// <summary>
/// Sits on an image target and follows its TrackableBehaviour: isBeingTracked is true while the
/// camera sees the target or extends its tracking.
/// </summary>
public class ImageTargetTrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
	public bool isBeingTracked = false;

	void Start()
	{
		TrackableBehaviour trackableBehaviour = GetComponent<TrackableBehaviour>();
		if (trackableBehaviour != null)
		{
			trackableBehaviour.RegisterTrackableEventHandler(this);
		}
	}

	public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		isBeingTracked = newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED;
	}
}
