/*
 * Builds a panel with the immediate-mode GUI. Start loads its textures from Resources, and Update
 * copies whether a level is loading. OnGUI draws the wait overlay, a menu3 button, a centre image
 * from the scene5 resource, and a button that opens coursMenu.
 */
using UnityEngine;

public class P5Hvoisins : MonoBehaviour {

	public Texture2D supericon0;
	public Texture2D supericon1;
	public Texture2D supericon2;
	public Texture2D supericon3;
	
	public Texture2D supericon0s;
	public Texture2D supericon1s;
	public Texture2D supericon2s;
	public Texture2D supericon3s;

    public Texture2D loadingTexture;
    /// <summary>
    /// Set in Update from Application.isLoadingLevel and used by OnGUI to cover the screen.
    /// </summary>
    private bool loading = true;
	
	void Start()
	{
		supericon0 = Resources.Load ("back") as Texture2D;
		supericon1 = Resources.Load("books") as Texture2D;
		supericon2 = Resources.Load("scene5") as Texture2D;
		supericon3 = Resources.Load("myicon3") as Texture2D;
		
		supericon0s = Resources.Load("myicon0s") as Texture2D;
		supericon1s = Resources.Load("myicon1s") as Texture2D;
		supericon2s = Resources.Load("myicon2s") as Texture2D;
		supericon3s = Resources.Load("myicon3s") as Texture2D;
		supericon3 = Resources.Load("myicon3") as Texture2D;

        loadingTexture = Resources.Load("wait") as Texture2D;
	}

	void Update () {

        if (Application.isLoadingLevel) { loading = true; } else { loading = false; }

	}
	
	void OnGUI()
	{

		GUI.enabled = true;
        // Drawn before the buttons, so they stay clickable and visible over it.
        if (loading) { GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill); }
		// At 800x600 this square spans (0,500) to (100,600), its side being Screen.width/8.
		if(GUI.Button(new Rect(0, Screen.height - (Screen.width/8), Screen.width/8, Screen.width/8),supericon0)){Application.LoadLevel("menu3");}
		// Loads the coursMenu scene; its x of Screen.width - Screen.width/8 is 700 at 800 wide.
		if(GUI.Button(new Rect(Screen.width - (Screen.width/8), Screen.height - (Screen.width/8), Screen.width/8, Screen.width/8),supericon1)){Application.LoadLevel("coursMenu");}
		// Centre strip between the buttons, 600 wide at 800, with the image shrunk to fit its
		// height of 100.
		GUI.DrawTexture(new Rect(Screen.width/8,Screen.height - (Screen.width/8),Screen.width - 2*(Screen.width/8),Screen.width/8),supericon2,ScaleMode.ScaleToFit);

	}
}
