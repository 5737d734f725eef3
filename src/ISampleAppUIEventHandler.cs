using UnityEngine;

/// <summary>
/// The logic behind a settings panel: it binds to the panel's controls, draws the panel, and tells
/// its owner when the panel should close or the about page should open.
/// </summary>
public abstract class ISampleAppUIEventHandler : MonoBehaviour
{
	public abstract event System.Action CloseView;
	public abstract event System.Action GoToAboutPage;

	// Draws the panel when tf is true
	public abstract void UpdateView(bool tf);

	// Connects the panel's controls to the logic
	public abstract void Bind();

	// Disconnects them and drops the panel
	public abstract void UnBind();

	public abstract void TriggerAutoFocus();

	// Sets the flash setting back to its default state
	public abstract void SetToDefault(bool tf);
}
