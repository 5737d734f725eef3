using UnityEngine;

/// <summary>
/// A row of options of which one is selected. A tap selects an option and raises TappedOnOption
/// with its index; EnableIndex selects one without raising it.
/// </summary>
public class SampleAppUIRadioButton
{
	public event System.Action<int> TappedOnOption;

	private string[] mOptions;
	private int mSelectedIndex;

	public SampleAppUIRadioButton(string[] options, int selectedIndex)
	{
		mOptions = options;
		mSelectedIndex = selectedIndex;
	}

	public void EnableIndex(int index)
	{
		mSelectedIndex = index;
	}

	/// <summary>
	/// The options share the row in equal parts, from left to right.
	/// </summary>
	public void Draw(Rect rect)
	{
		float width = rect.width / mOptions.Length;
		for (int i = 0; i < mOptions.Length; i++)
		{
			if (GUI.Button(new Rect(rect.x + i * width, rect.y, width, rect.height), (i == mSelectedIndex ? "(o) " : "( ) ") + mOptions[i]))
			{
				mSelectedIndex = i;
				if (TappedOnOption != null)
				{
					TappedOnOption(i);
				}
			}
		}
	}
}
