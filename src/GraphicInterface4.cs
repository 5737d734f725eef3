/*
 * Renders four square icon buttons across the top edge that load scenes by name, and shows a
 * loading picture while a level is loading. Start loads the normal and s-suffixed textures from
 * Resources, Update refreshes the loading flag from Application.isLoadingLevel, and OnGUI draws
 * from both. The fourth slot shows its s-suffixed texture and is inert.
 */
using UnityEngine;

public class GraphicInterface4 : MonoBehaviour
{
	public Texture2D supericon0;
	public Texture2D supericon1;
	public Texture2D supericon2;
	public Texture2D supericon3;

	public Texture2D supericon0s;
	public Texture2D supericon1s;
	public Texture2D supericon2s;
	public Texture2D supericon3s;

	public Texture2D loadingTexture;
	private bool loading = true;


	// Use this for initialization
	void Start ()
	{
		supericon0 = Resources.Load ("myicon0") as Texture2D;
		supericon1 = Resources.Load ("myicon1") as Texture2D;
		supericon2 = Resources.Load ("myicon2") as Texture2D;
		supericon3 = Resources.Load ("myicon3") as Texture2D;

		supericon0s = Resources.Load ("myicon0s") as Texture2D;
		supericon1s = Resources.Load ("myicon1s") as Texture2D;
		supericon2s = Resources.Load ("myicon2s") as Texture2D;
		supericon3s = Resources.Load ("myicon3s") as Texture2D;

		supericon3 = Resources.Load ("myicon3") as Texture2D;


		loadingTexture = Resources.Load ("myicon4") as Texture2D;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Application.isLoadingLevel) {
			loading = true;
		} else {
			loading = false;
		}
	}

	void OnGUI ()
	{
		GUI.enabled = true;
		if (loading) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.ScaleToFit);
		}
		// Button height equals its width, Screen.width / 7, so the row stays square at any height;
		// on a 700-wide screen each is 100 by 100.
		if (GUI.Button (new Rect (0, 0, Screen.width / 7, Screen.width / 7), supericon0)) {
			Application.LoadLevel ("Vuforia-ImageTarget0");
		}
		if (GUI.Button (new Rect (Screen.width / 7, 0, Screen.width / 7, Screen.width / 7), supericon1)) {
			Application.LoadLevel ("Vuforia-ImageTarget2");
		}
		if (GUI.Button (new Rect (Screen.width * 2 / 7, 0, Screen.width / 7, Screen.width / 7), supericon2)) {
			Application.LoadLevel ("Vuforia-ImageTarget3");
		}	
		// This branch is empty, so a press here leaves the current scene in place.
		if (GUI.Button (new Rect (Screen.width * 3 / 7, 0, Screen.width / 7, Screen.width / 7), supericon3s)) {
		}

	}
}
