using UnityEngine;
using Vuforia;

/// <summary>
/// The settings panel of the AR scenes: a row for each setting, drawn with GUI. The controls exist
/// between LoadView and UnLoadView; a tap on one raises its event while UpdateUI(true) draws it.
/// </summary>
public class ImageTargetUIView : ISampleAppUIView
{
	#region PUBLIC_MEMBER_VARIABLES

	public SampleAppUICheckButton mAboutLabel;
	public SampleAppUICheckButton mExtendedTracking;
	public SampleAppUICheckButton mAutoFocusSetting;
	public SampleAppUICheckButton mCameraFlashSettings;
	public SampleAppUIRadioButton mCameraFacing;
	public SampleAppUIRadioButton mDataSet;
	public SampleAppUIButton mCloseButton;

	#endregion // PUBLIC_MEMBER_VARIABLES

	#region PUBLIC_PROPERTIES

	/// <summary>
	/// The focus mode that the camera last accepted.
	/// </summary>
	public CameraDevice.FocusMode FocusMode { get; set; }

	#endregion // PUBLIC_PROPERTIES

	#region ISampleAppUIView

	public void LoadView()
	{
		mAboutLabel = new SampleAppUICheckButton("About");
		mExtendedTracking = new SampleAppUICheckButton("Extended Tracking");
		mAutoFocusSetting = new SampleAppUICheckButton("Autofocus");
		mCameraFlashSettings = new SampleAppUICheckButton("Flash");
		mCameraFacing = new SampleAppUIRadioButton(new string[] { "Front", "Back" }, 1);
		mDataSet = new SampleAppUIRadioButton(new string[] { "Stones & Chips", "Tarmac" }, 0);
		mCloseButton = new SampleAppUIButton("Close");
	}

	public void UnLoadView()
	{
		mAboutLabel = null;
		mExtendedTracking = null;
		mAutoFocusSetting = null;
		mCameraFlashSettings = null;
		mCameraFacing = null;
		mDataSet = null;
		mCloseButton = null;
	}

	/// <summary>
	/// Each row is a tenth of the screen high and 8/10 of its width, from the second tenth down.
	/// </summary>
	public void UpdateUI(bool tf)
	{
		if (!tf)
		{
			return;
		}

		float x = Screen.width / 10;
		float width = Screen.width * 8 / 10;
		float height = Screen.height / 10;
		mAboutLabel.Draw(new Rect(x, height * 1, width, height));
		mExtendedTracking.Draw(new Rect(x, height * 2, width, height));
		mAutoFocusSetting.Draw(new Rect(x, height * 3, width, height));
		mCameraFlashSettings.Draw(new Rect(x, height * 4, width, height));
		mCameraFacing.Draw(new Rect(x, height * 5, width, height));
		mDataSet.Draw(new Rect(x, height * 6, width, height));
		mCloseButton.Draw(new Rect(x, height * 7, width, height));
	}

	#endregion // ISampleAppUIView
}
