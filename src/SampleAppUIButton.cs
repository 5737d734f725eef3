using UnityEngine;

/// <summary>
/// A plain button that raises TappedOn when tapped.
/// </summary>
public class SampleAppUIButton
{
	public event System.Action TappedOn;

	private string mTitle;

	public SampleAppUIButton(string title)
	{
		mTitle = title;
	}

	public void Draw(Rect rect)
	{
		if (GUI.Button(rect, mTitle) && TappedOn != null)
		{
			TappedOn();
		}
	}
}
