/*
 * Shows the first course page. Image "c1" is drawn near the top, its caption strip "coursMenup1"
 * sits in the bottom tenth of the screen, and a back button returns to "coursMenu". Update
 * refreshes the textures and the loading flag each frame, and OnGUI draws with them.
 */
using UnityEngine;

public class CourseOneScreen : MonoBehaviour
{
	public Texture2D icon00;
	public Texture2D icon0;
	public Texture2D icon1;
	public Texture2D icon2;
	public Texture2D icon3;
	public Texture2D icon4;
	public Texture2D icon5;
	public Texture2D icon6;
	public Texture2D icon7;
	public Texture2D icon8;
	public Texture2D icon0e;
	public Texture2D icon0ee;
	public Texture2D icon1e;
	public Texture2D icon2e;
	public Texture2D icon3e;
	public Texture2D icon4e;
	public Texture2D icon5e;
	bool Choix0;
	bool Choix1;
	bool Choix2;
	bool Choix3;
	bool Choix4;
	bool Choix5;
	bool Choix6;
	public Texture2D loadingTexture;
	public Texture2D loadingTexture2;
	public Texture2D loadingTexture3;
	bool loading = true;
	public string mylocale;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
				// Copies Application.isLoadingLevel into loading once per frame.
				if (Application.isLoadingLevel) {
						loading = true;
				} else {
						loading = false;
				}
		icon0 =  Resources.Load("c1") as Texture2D;
		icon0e =  Resources.Load("back") as Texture2D;
		icon0ee =  Resources.Load("coursMenup1") as Texture2D;
				loadingTexture = Resources.Load ("wait") as Texture2D;
				loadingTexture2 = Resources.Load ("wait2") as Texture2D;
				loadingTexture3 = Resources.Load ("wait3") as Texture2D;
		}
	void OnGUI(){
		// Refreshed on every OnGUI call with the enum name of the device language, e.g. "French".
		mylocale = Application.systemLanguage.ToString();
		if(GUI.Button(new Rect(0,Screen.height - Screen.width/8,Screen.width/8,Screen.width/8),icon0e)){
			Application.LoadLevel("coursMenu");
		}
		// The height comes from the width (width × 1.3), not the screen height: on a 1080 px wide
		// screen the page is 972 × 1404 px starting at x = 54, so it can run past the bottom edge.
		GUI.DrawTexture(new Rect(Screen.width*1/20,0,Screen.width*18/20,Screen.width*1.3f),icon0);
		// ScaleToFit keeps the caption's aspect ratio inside a strip 6/10 of the width wide,
		// starting at 2/10.
		GUI.DrawTexture(new Rect(Screen.width*2/10,Screen.height*9/10,Screen.width*6/10,Screen.height/10),icon0ee,ScaleMode.ScaleToFit);
}
}
