using UnityEngine;

/// <summary>
/// Starts the settings panel of an AR scene. It sits beside the ISampleAppUIEventHandler on the AR
/// camera's object: a tap focuses the camera once, a double tap shows the panel.
/// </summary>
public class AppManager : MonoBehaviour
{
	// Two taps closer than this, in seconds, make a double tap.
	private const float DOUBLE_TAP_TIME = 0.3f;

	private ISampleAppUIEventHandler mUIEventHandler;
	private bool mDisplaySettings = false;
	private float mLastTapTime = -1f;

	void Start()
	{
		mUIEventHandler = GetComponent<ISampleAppUIEventHandler>();
		mUIEventHandler.CloseView += OnCloseView;
		mUIEventHandler.GoToAboutPage += OnGoToAboutPage;
		mUIEventHandler.Bind();
	}

	/// <summary>
	/// While the panel shows, its own buttons take the taps.
	/// </summary>
	void Update()
	{
		if (mDisplaySettings || !Input.GetMouseButtonUp(0))
		{
			return;
		}

		if (Time.time - mLastTapTime < DOUBLE_TAP_TIME)
		{
			// The second tap of a double tap starts no new one.
			mDisplaySettings = true;
			mLastTapTime = -1f;
		}
		else
		{
			mUIEventHandler.TriggerAutoFocus();
			mLastTapTime = Time.time;
		}
	}

	void OnGUI()
	{
		mUIEventHandler.UpdateView(mDisplaySettings);
	}

	// The torch is off after a pause, so the flash setting is unticked.
	void OnApplicationPause(bool pause)
	{
		if (pause)
		{
			mUIEventHandler.SetToDefault(false);
		}
	}

	void OnDestroy()
	{
		mUIEventHandler.UnBind();
	}

	void OnCloseView()
	{
		mDisplaySettings = false;
	}

	void OnGoToAboutPage()
	{
		Application.LoadLevel("menu2");
	}
}
