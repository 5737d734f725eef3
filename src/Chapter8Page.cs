/*
 * Shows the chapter 8 page: a scaled chapter image, a bottom caption strip and a back button to
 * "coursMenu". Start plays an impact sound once. Update records whether a level is loading and
 * reloads the textures by name each frame. OnGUI draws them sized from the screen dimensions.
 */
using UnityEngine;

public class Chapter8Page : MonoBehaviour {

	public AudioClip impact;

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
	public Texture2D loadingTexture;
	public Texture2D loadingTexture2;
	public Texture2D loadingTexture3;




	bool loading=true;
	public string mylocale;


	bool Choix0;
	bool Choix1;
	bool Choix2;
	bool Choix3;
	bool Choix4;
	bool Choix5;
	bool Choix6;
	
	void Start()
	{
		// Depends on an AudioSource component on this GameObject. The clip plays once at 70%
		// volume.
		audio.PlayOneShot (impact,0.7f);
	}
	
	
	
	void Update () {
		
		if(Application.isLoadingLevel)
		{loading=true;}
		else 
		{loading=false;}

		// The fields are replaced every frame with Resources assets named "c8", "back" and
		// "coursMenup8". If a name has no asset, the field becomes null.
		icon0 = Resources.Load ("c8") as Texture2D;
		icon0e = Resources.Load ("back") as Texture2D;
		icon0ee = Resources.Load ("coursMenup8") as Texture2D;
		
		loadingTexture =  Resources.Load ("wait") as Texture2D;
		loadingTexture2 = Resources.Load ("wait2") as Texture2D;
		loadingTexture3 = Resources.Load ("wait3") as Texture2D;

	}
	
	
	void OnGUI()
	{
		mylocale=Application.systemLanguage.ToString();
		
		if(GUI.Button(new Rect(0, Screen.height-Screen.width/8, Screen.width/8, Screen.width/8),icon0e)){Application.LoadLevel("coursMenu");}
		// Image width is 18/20 of the screen, with a width/20 left margin, and its height is 1.3 ×
		// width. At 800 wide this gives 720x1040 at x=40; integer division drops remainders.
		GUI.DrawTexture(new Rect(Screen.width/20, 0, Screen.width*18/20, Screen.width*1.3f),icon0);
		GUI.DrawTexture(new Rect(Screen.width*2/10, Screen.height*9/10, Screen.width*6/10, Screen.height/10),icon0ee, ScaleMode.StretchToFill);

		if(loading)
		{
		}
	}	
}
