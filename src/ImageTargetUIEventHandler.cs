/*
 * Connects the settings view of a Vuforia image-target scene to camera and tracker operations. The
 * View property creates the view the first time it is used. Bind subscribes the tap handlers and
 * turns on continuous autofocus; UnBind removes them, clears the extended-tracking flag, unloads
 * the view and drops it. Each tap handler attempts its device or tracker change, turns the view's
 * toggle back off when the device refuses, and then raises CloseView.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using Vuforia;

public class ImageTargetUIEventHandler : ISampleAppUIEventHandler
{
    public override event System.Action CloseView;
    public override event System.Action GoToAboutPage;

    /// <summary>
    /// Static, so the value is shared by all instances; set by the extended-tracking toggle and
    /// reset to false by UnBind.
    /// </summary>
    private static bool sExtendedTrackingIsEnabled = false;

    private ImageTargetUIView mView;
	/// <summary>
	/// Read by the flash handler, which turns the torch toggle back off when the front camera is
	/// active.
	/// </summary>
	private bool mCameraFacingFront = false;

    public ImageTargetUIEventHandler()
    {
    }

    #region PUBLIC_PROPERTIES

    public ImageTargetUIView View
    {
        // Lazy creation means UpdateView, Bind and SetToDefault all build and load the view if
        // needed; after UnBind nulls mView, the next access builds a new one.
        get
        {
            if (mView == null)
            {
                mView = new ImageTargetUIView();
                mView.LoadView();
            }

            return mView;
        }
    }

    public static bool ExtendedTrackingIsEnabled
    {
        get
        {
            return sExtendedTrackingIsEnabled;
        }
    }

    #endregion // PUBLIC_PROPERTIES

    #region ISampleAppUIEventHandler

    public override void UpdateView(bool tf)
    {
        View.UpdateUI(tf);
    }

    /// <summary>
    /// Each subscription must be matched by the same method reference in UnBind; calling Bind twice
    /// without UnBind would register each handler twice.
    /// </summary>
    public override void Bind()
    {
        View.mExtendedTracking.TappedOn += OnTappedToTurnOnTraking;
        View.mCameraFlashSettings.TappedOn += OnTappedToTurnOnFlash;
        View.mAutoFocusSetting.TappedOn += OnTappedToTurnOnAutoFocus;
        View.mCameraFacing.TappedOnOption += OnTappedToTurnCameraFacing;
        View.mDataSet.TappedOnOption += OnTappedOnDataSet;
        View.mCloseButton.TappedOn += OnTappedOnCloseButton;
		View.mAboutLabel.TappedOn += OnTappedOnAboutButton;

        // The autofocus toggle is switched on only if the device accepts continuous autofocus.
        EnableContinuousAutoFocus();
    }

    public override void UnBind()
    {
        // Unsubscribing happens before UnLoadView, while View still returns the loaded instance;
        // after mView is set to null, touching View would create a new view.
        View.mExtendedTracking.TappedOn -= OnTappedToTurnOnTraking;
        View.mCameraFlashSettings.TappedOn -= OnTappedToTurnOnFlash;
        View.mAutoFocusSetting.TappedOn -= OnTappedToTurnOnAutoFocus;
        View.mCameraFacing.TappedOnOption -= OnTappedToTurnCameraFacing;
        View.mDataSet.TappedOnOption -= OnTappedOnDataSet;
        View.mCloseButton.TappedOn -= OnTappedOnCloseButton;
		View.mAboutLabel.TappedOn -= OnTappedOnAboutButton;

        sExtendedTrackingIsEnabled = false;

		View.UnLoadView();
		mView = null;
    }

    public override void TriggerAutoFocus()
    {
        // Runs as a coroutine so the one-second wait does not block the frame.
        StartCoroutine(TriggerAutoFocusAndEnableContinuousFocusIfSet());
    }

    public override void SetToDefault(bool tf)
    {
        View.mCameraFlashSettings.Enable(tf);
    }
    
    #endregion // ISampleAppUIEventHandler

    #region PRIVATE_METHODS

    /// <summary>
    /// Requests a single autofocus pass, waits one second, then returns to continuous focus only if
    /// the toggle is still on. View.FocusMode changes only when the device accepts a mode.
    /// </summary>
    IEnumerator TriggerAutoFocusAndEnableContinuousFocusIfSet()
    {
        // Triger one autofocus operation and then re-enable continuous autofocus
        if (CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO))
        {
            View.FocusMode = CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO;
        }

        yield return new WaitForSeconds(1.0f);

        // If the toggle is off, the camera stays in trigger-auto mode after the pass.
        if (View.mAutoFocusSetting.IsEnabled)
        {
            if (CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO))
            {
                View.FocusMode = CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO;
            }
        }

        Debug.Log(View.FocusMode);
    }

    void OnTappedOnAboutButton(bool tf)
    {
        if (GoToAboutPage != null)
        {
            GoToAboutPage();
        }
    }

    /// <summary>
    /// If any image target fails to start or stop, the toggle and the flag are both forced off,
    /// whatever tf was. On success the flag takes tf and the displayed models are swapped.
    /// </summary>
    void OnTappedToTurnOnTraking(bool tf)
    {
        // Turn on or off the extended tracking
        if (!ExtendedTracking(tf))
        {
            View.mExtendedTracking.Enable(false);
            sExtendedTrackingIsEnabled = false;
        }
        else
        {
            sExtendedTrackingIsEnabled = tf;
            View.mExtendedTracking.Enable(tf);
            SwitchModels(tf);
        }

        OnTappedToClose();
    }

    void OnTappedToTurnOnFlash(bool tf)
    {
        // The torch request runs first; the toggle is turned back off if the device refuses or the
        // front camera is active.
        if (tf)
        {
            // Tries to turn on camera flash if:
            // 1) Torch is supported
            // 2) And camerafacing back
            if (!CameraDevice.Instance.SetFlashTorchMode(true) || mCameraFacingFront)
            {
                // graceful fail
                View.mCameraFlashSettings.Enable(false);
            }
        }
        else
        {
            CameraDevice.Instance.SetFlashTorchMode(false);
        }
		Debug.Log("CameraFacingFront = " + mCameraFacingFront );
        OnTappedToClose();
    }

    void EnableContinuousAutoFocus()
    {
        if (CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO))
        {
            View.FocusMode = CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO;
            View.mAutoFocusSetting.Enable(true);
        }
    }

    void OnTappedToTurnOnAutoFocus(bool tf)
    {
        if (tf)
        {
            // tf is true
            if (CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO))
            {
                View.FocusMode = CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO;
            }
            else
            {
                View.mAutoFocusSetting.Enable(false);
            }
        }
        else
        {
            // tf is false
            if (CameraDevice.Instance.SetFocusMode(CameraDevice.FocusMode.FOCUS_MODE_NORMAL))
            {
                View.FocusMode = CameraDevice.FocusMode.FOCUS_MODE_NORMAL;
            }
        }

        OnTappedToClose();
    }



    void OnTappedToTurnCameraFacing(int val)
    {
        // Option index 0 is the front camera and any other value means back. If the switch to
        // front fails, the camera returns to the default direction and index 1 is selected in the
        // view.
        if (val == 0)
        {
            // FRONT camera selected, turn the flash setting off
            View.mCameraFlashSettings.Enable(false);

            // facing front
            if (ChangeCameraDirection(CameraDevice.CameraDirection.CAMERA_DIRECTION_FRONT))
            {
                mCameraFacingFront = true;
            }
            else
            {
                // failed to switch to front facing camera
                // go back to default (back camera)
                ChangeCameraDirection(CameraDevice.CameraDirection.CAMERA_DIRECTION_DEFAULT);
                mCameraFacingFront = false;

                // update front facing section of UI
                View.mCameraFacing.EnableIndex(1);
            }
        }
        else
        {
            // facing back
            ChangeCameraDirection(CameraDevice.CameraDirection.CAMERA_DIRECTION_DEFAULT);
            mCameraFacingFront = false;
        }

        OnTappedToClose();

    }

    /// <summary>
    /// Restarts the camera in the default direction without a Deinit step, unlike
    /// ChangeCameraDirection.
    /// </summary>
    void ResetCameraFacingToBack()
    {
        CameraDevice.Instance.Stop();
        CameraDevice.Instance.Init(CameraDevice.CameraDirection.CAMERA_DIRECTION_DEFAULT);
        CameraDevice.Instance.Start();
        mCameraFacingFront = false;
    }

    /// <summary>
    /// Runs Stop, Deinit, Init, Start in that order; Start is called even when Init fails, and only
    /// Init's result is returned.
    /// </summary>
    bool ChangeCameraDirection(CameraDevice.CameraDirection direction)
    {
        bool cameraFacingChangedSuccessfully = false;

        CameraDevice.Instance.Stop();
        CameraDevice.Instance.Deinit();
        if (CameraDevice.Instance.Init(direction))
        {
            cameraFacingChangedSuccessfully = true;
        }
        CameraDevice.Instance.Start();

        return cameraFacingChangedSuccessfully;
    }

    void OnTappedOnDataSet(int val)
    {
        // Index 0 selects the data set whose path contains "StonesAndChips"; any other index
        // selects "Tarmac".
        if (val == 0)
        {
                ActivateDataSet("StonesAndChips");
        }
        else
        {
            ActivateDataSet("Tarmac");
        }
        OnTappedToClose();

    }

    void OnTappedToClose()
    {
        if (CloseView != null)
        {
            CloseView();
        }
    }

    void OnTappedOnCloseButton()
    {
        OnTappedToClose();
    }

    void ActivateDataSet(string datasetPath)
    {
        ImageTracker tracker = TrackerManager.Instance.GetTracker<ImageTracker>();
        var datasets = tracker.GetDataSets();
        // ToList takes a snapshot, so the loop below does not walk the tracker's collection while
        // data sets are being deactivated.
        var activeDataSets = tracker.GetActiveDataSets().ToList();

		foreach (DataSet ds in activeDataSets)
        {
            tracker.DeactivateDataSet(ds);
        }
        
        tracker.Stop();

        // Matching is by substring of the path, so zero, one or several data sets may be activated
        // before the tracker restarts.
        foreach (DataSet ds in datasets)
        {
            if (ds.Path.Contains(datasetPath))
            {
                tracker.ActivateDataSet(ds);
            }
        }
        
        tracker.Start();

    }

	/// <summary>
	/// For each tracked trackable, child renderers and colliders named "tower" follow tf and those
	/// named "teapot" take the opposite, so turning extended tracking on shows the tower and hides
	/// the teapot.
	/// </summary>
	private void SwitchModels(bool tf)
	{
		
		//Toggle model visibility:
		ImageTargetTrackableEventHandler[] trackableEventHandlers = FindObjectsOfType(typeof(ImageTargetTrackableEventHandler)) as ImageTargetTrackableEventHandler[];
		foreach(var it in trackableEventHandlers){							
			// Targets that are not currently tracked are left unchanged.
			if(it.isBeingTracked) {//We don't show the model, if it's not detected	marker:							
				Renderer[] renderers = it.GetComponentsInChildren<Renderer>();
				Collider[] colliders = it.GetComponentsInChildren<Collider>();
				foreach (Renderer r in renderers) {
					if(r.gameObject.name == "tower") r.enabled = tf;
					if(r.gameObject.name == "teapot") r.enabled = !tf;											
				}
				
				foreach (Collider col in colliders) {
					if(col.gameObject.name == "tower") col.enabled = tf;
					if(col.gameObject.name == "teapot") col.enabled = !tf;
				}
				
				
			}				
		}
	}

    

    /// <summary>
    /// Visits every trackable and keeps going after a failure. The result is false if any image
    /// target failed, and true when there are no image targets.
    /// </summary>
    bool ExtendedTracking(bool tf)
    {   //this will turn on (StartExtendedTracking) and off (StopExtendedTracking) the extended tracking for all image targets
        StateManager stateManager = TrackerManager.Instance.GetStateManager();

        bool succeeded = true;
        var behaviours = stateManager.GetTrackableBehaviours();
        foreach (var behaviour in behaviours)
        {
            // Trackables that are not image targets give null here and are skipped.
            ImageTargetBehaviour tb = behaviour as ImageTargetBehaviour;
  
            if (tb != null)
            {
                if (tf)
                {
                    if (!tb.ImageTarget.StartExtendedTracking())
                        succeeded = false;
                }
                else
                {
                    if (!tb.ImageTarget.StopExtendedTracking())
                        succeeded = false;
                }
            }
        }

        if (!succeeded)
        {
            Debug.LogWarning("Extended Tracking Failed!");
        }

        return succeeded;
    }

    #endregion // PRIVATE_METHODS

}
