/*
 * Builds a panel with the immediate-mode GUI. Start loads textures from Resources, and Update
 * copies whether a level is loading. OnGUI draws a wait overlay, a button back to menu3, a centre
 * image from the scene2 resource, and a button that toggles the supericon0s overlay.
 */
using UnityEngine;

public class P2couplage : MonoBehaviour {

	public Texture2D supericon0;
	public Texture2D supericon1;
	public Texture2D supericon2;
	public Texture2D supericon3;
	
	public Texture2D supericon0s;
	public Texture2D supericon1s;
	public Texture2D supericon2s;
	public Texture2D supericon3s;

	/// <summary>
	/// Flipped by the bottom-right button on each click; OnGUI draws the overlay only while it is
	/// true.
	/// </summary>
	private bool tables;

	public Texture2D loadingTexture;
	private bool loading = true;	
	
	void Start()
	{
		supericon0 = Resources.Load ("back") as Texture2D;
		supericon1 = Resources.Load("books") as Texture2D;
		supericon2 = Resources.Load("scene2") as Texture2D;
		supericon3 = Resources.Load("myicon3") as Texture2D;
		
		supericon0s = Resources.Load("c4a") as Texture2D;
		supericon1s = Resources.Load("myicon1s") as Texture2D;
		supericon2s = Resources.Load("myicon2s") as Texture2D;
		supericon3s = Resources.Load("myicon3s") as Texture2D;
		supericon3 = Resources.Load("myicon3") as Texture2D;
		
		loadingTexture = Resources.Load("wait") as Texture2D;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Application.isLoadingLevel) {loading = true;} else {loading = false;}
		
	}
	
	void OnGUI()
	{
		
		GUI.enabled = true;
		// Drawn before the buttons, which therefore stay visible above the wait texture.
		if (loading) {GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height),loadingTexture,ScaleMode.StretchToFill);}
		if(GUI.Button(new Rect(0, Screen.height - (Screen.width/8), Screen.width/8, Screen.width/8),supericon0)){Application.LoadLevel("menu3");}
		// Placed at x = Screen.width - Screen.width/8; at 800 wide that is 700, mirroring the left
		// button.
		if(GUI.Button(new Rect(Screen.width - (Screen.width/8), Screen.height - (Screen.width/8), Screen.width/8, Screen.width/8),supericon1)){tables = !tables;}
		// Spans the gap between the two square buttons: at 800 wide, x=100 and width 600, scaled
		// to fit inside.
		GUI.DrawTexture(new Rect(Screen.width/8,Screen.height - (Screen.width/8),Screen.width - 2*(Screen.width/8),Screen.width/8),supericon2,ScaleMode.ScaleToFit);
		
		// 18/20 of the width, centred with a 1/20 margin; its height of 1.3 × width reaches 1040
		// at 800 wide.
		if(tables){GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),supericon0s);}
		
	}
}
