/*
 * Shows a course menu with Unity's immediate-mode GUI. Start plays a sound once, and Update
 * refreshes the textures and loading flag every frame. OnGUI draws a back button to menu3 and six
 * selector buttons along the bottom. It also draws the image for the current selection and, while
 * a level loads, a full-screen wait texture. The Choix flags are the only state carried between
 * GUI calls.
 */
using UnityEngine;

/// <summary>
/// Guarantees an AudioSource on the object, which Start plays the clip through.
/// </summary>
[RequireComponent (typeof(AudioSource))]

public class MenuCours : MonoBehaviour
{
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
	public Texture2D icon1e;
	public Texture2D icon2e;
	public Texture2D icon3e;
	public Texture2D icon4e;
	public Texture2D icon5e;

	public Texture2D loadingTexture;
	public Texture2D loadingTexture2;
    public Texture2D loadingTexture3;
	public string mylocale;
	private bool loading = true;
	/// <summary>
	/// Choix0 to Choix5 act as one selection: each button sets its own flag and clears the other
	/// five. All start false, so no image shows until a button is pressed.
	/// </summary>
	private bool Choix0;
	private bool Choix1;
	private bool Choix2;
	private bool Choix3;
	private bool Choix4;
	private bool Choix5;
	private bool Choix6;

	void Start()
	{

		// Plays impact once at 0.7 volume without replacing any clip already set on the source.
		audio.PlayOneShot(impact,0.7F);

	}

	// Update is called once per frame
	void Update () 
	{

		// Copied every frame so OnGUI can decide whether to cover the screen with the wait
		// texture.
		if (Application.isLoadingLevel) {loading = true;} else {loading = false;}

		// These loads run on every Update, so the fields always hold the Resources assets and any
		// value set in the Inspector is replaced.
		icon0 =  Resources.Load("scene0") as Texture2D;
		icon1 =  Resources.Load("c1") as Texture2D;
		icon2 =  Resources.Load("scene2") as Texture2D;
		icon3 =  Resources.Load("scene3") as Texture2D;
		icon4 =  Resources.Load("scene4") as Texture2D;
		icon5 =  Resources.Load("scene5") as Texture2D;
		icon6 =  Resources.Load("scene6") as Texture2D;

		icon0e = Resources.Load("back") as Texture2D;
		icon1e = Resources.Load("scene2") as Texture2D;
		icon2e = Resources.Load("scene3") as Texture2D;

		loadingTexture = Resources.Load("wait") as Texture2D;
		loadingTexture2 = Resources.Load("wait2") as Texture2D;
        loadingTexture3 = Resources.Load("wait3") as Texture2D;
		
	}

	void OnGUI()
	{
		// Refreshed on every GUI call from the system language enum's name.
		mylocale = Application.systemLanguage.ToString();

		// Bottom row cells are a tenth of the screen each: at 1000x800 a button is 100x80 at
		// y=720. This back button takes column 0, and the selectors take columns 2 to 7.
		if (GUI.Button (new Rect (Screen.width*0/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0e)) {Application.LoadLevel ("menu3");}
		// Every selector shows icon0 as its face; only the image drawn on selection differs.
		if (GUI.Button (new Rect (Screen.width*2/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=true;Choix1=false;Choix2=false;Choix3=false;Choix4=false;Choix5=false;}
		if (GUI.Button (new Rect (Screen.width*3/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=false;Choix1=true;Choix2=false;Choix3=false;Choix4=false;Choix5=false;}
		if (GUI.Button (new Rect (Screen.width*4/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=false;Choix1=false;Choix2=true;Choix3=false;Choix4=false;Choix5=false;}
		if (GUI.Button (new Rect (Screen.width*5/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=false;Choix1=false;Choix2=false;Choix3=true;Choix4=false;Choix5=false;}
		if (GUI.Button (new Rect (Screen.width*6/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=false;Choix1=false;Choix2=false;Choix3=false;Choix4=true;Choix5=false;}
		if (GUI.Button (new Rect (Screen.width*7/10, Screen.height*9/10, Screen.width*1/10,Screen.height/10),icon0)) {Choix0=false;Choix1=false;Choix2=false;Choix3=false;Choix4=false;Choix5=true;}
		// Selected images share one rect: at 1000 wide it is x=50, 900 wide and 1300 high, so it
		// can extend past the screen bottom.
		if (Choix0) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon0);}
		if (Choix1) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon1);}
		if (Choix2) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon2);}
		if (Choix3) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon3);}
		if (Choix4) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon4);}
		if (Choix5) {GUI.DrawTexture(new Rect(Screen.width/20,0,Screen.width*18/20,Screen.width*1.3f),icon5);}
		// Drawn last, so during a level load the wait texture covers the buttons and the selected
		// image.
		if (loading) {GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height),loadingTexture,ScaleMode.StretchToFill);}

	}



}
