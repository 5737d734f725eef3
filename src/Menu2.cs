/*
 * Secondary screen showing one tall image and a bottom button that returns to the menu scene.
 * Update refreshes textures and the loading flag; OnGUI draws them, with a full-screen loading
 * image last while a level loads.
 */
using UnityEngine;

public class Menu2 : MonoBehaviour
{
	public Texture2D icon6;
	public Texture2D icon6e;
	public Texture2D icon7;
	public Texture2D loadingTexture;
	public string mylocale;
	private bool loading = true;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Application.isLoadingLevel) {
			loading = true;
		} else {
			loading = false;
		}
		icon6 = Resources.Load ("icon6") as Texture2D;
		icon6e = Resources.Load ("icon6e") as Texture2D;
		icon7 = Resources.Load ("icon7") as Texture2D;
		
		loadingTexture = Resources.Load ("wait") as Texture2D;
	}
	
	void OnGUI ()
	{
		mylocale = Application.systemLanguage.ToString ();

		// Height comes from the width, not the screen height: width 800 gives an image 1040 tall,
		// so it can extend past the bottom button on short screens.
		GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*9/10,Screen.width * 1.3f),icon6,ScaleMode.StretchToFill);
		
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 7 / 8, Screen.width * 9 / 10, Screen.height * 1 / 12), icon7)) {
			Application.LoadLevel ("menu");
		}



		if (loading) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
		}
	}
}
