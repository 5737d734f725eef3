using UnityEngine;

/// <summary>
/// A setting that is on or off. A tap flips it and raises TappedOn with the new state; Enable sets
/// the state without raising it.
/// </summary>
public class SampleAppUICheckButton
{
	public event System.Action<bool> TappedOn;

	private string mTitle;
	private bool mIsEnabled = false;

	public SampleAppUICheckButton(string title)
	{
		mTitle = title;
	}

	public bool IsEnabled
	{
		get
		{
			return mIsEnabled;
		}
	}

	public void Enable(bool tf)
	{
		mIsEnabled = tf;
	}

	public void Draw(Rect rect)
	{
		if (GUI.Button(rect, (mIsEnabled ? "[x] " : "[ ] ") + mTitle))
		{
			mIsEnabled = !mIsEnabled;
			if (TappedOn != null)
			{
				TappedOn(mIsEnabled);
			}
		}
	}
}
