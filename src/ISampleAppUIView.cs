using UnityEngine;

/// <summary>
/// This is a screen lifecycle contract; the interface itself does not enforce the order in which
/// its methods are called.
/// </summary>
public interface ISampleAppUIView
{
	// Logic to set up a sample app screen
	void LoadView();
	
	// Logic to unload a sample app screen
	void UnLoadView();
	
	// Handle the UI frame update
	void UpdateUI(bool tf);
}
