/*
 * Main menu drawn with IMGUI: a title banner, three tinted full-width buttons that load scenes or
 * open a web page, and two smaller buttons at the bottom that open pages in the browser. Update
 * tracks whether a level is loading and reassigns every texture from Resources, and OnGUI draws
 * from those fields. While loading, a stretched full-screen image is painted over the whole menu.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
	public Texture2D icon0;
	public Texture2D icon1;
	public Texture2D icon2;
	public Texture2D icon3;
	public Texture2D icon4;
	public Texture2D icon5;

	public Texture2D icon0e;
	public Texture2D icon1e;
	public Texture2D icon2e;
	public Texture2D icon3e;
	public Texture2D icon4e;
	public Texture2D icon5e;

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
		
		// These loads run on every frame rather than once, so each field always holds whatever its
		// resource name currently resolves to.
		icon0 = Resources.Load ("icon0") as Texture2D;
		icon1 = Resources.Load ("icon1") as Texture2D;
		icon2 = Resources.Load ("icon2") as Texture2D;
		icon3 = Resources.Load ("icon3") as Texture2D;
		icon4 = Resources.Load ("icon4") as Texture2D;
		icon5 = Resources.Load ("icon5") as Texture2D;
		icon0e = Resources.Load ("grandtitre1") as Texture2D;
		icon1e = Resources.Load ("icon1e") as Texture2D;
		icon2e = Resources.Load ("icon2e") as Texture2D;
		icon3e = Resources.Load ("icon3e") as Texture2D;
		icon4e = Resources.Load ("icon4e") as Texture2D;
		icon5e = Resources.Load ("icon5e") as Texture2D;
		
		loadingTexture = Resources.Load ("wait") as Texture2D;
	}
	

	
	void OnGUI ()
	{
		mylocale = Application.systemLanguage.ToString ();
		
		
		// Positions are fractions of the screen; on 720 by 1000 the banner sits at x 36, y 75, 648
		// wide and 200 tall, with the buttons below at y 300, 425 and 600.
		GUI.DrawTexture(new Rect(Screen.width/20,Screen.height*0.75f/10,Screen.width*9/10,Screen.height*2/10),icon0e);

		// GUI.color tints every control drawn after it, so each button takes the color set just
		// before it until the reset to white.
		GUI.color = Color.red;
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 3 / 10, Screen.width * 9 / 10, Screen.height / 10), icon0)) {
			Application.LoadLevel("menu2");
		}

		GUI.color = Color.yellow;
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 4.25f / 10, Screen.width * 9 / 10, Screen.height * 1.5f / 10), icon1)) {
			Application.OpenURL ("http://course-portal.example/wp-content/uploads/2014/11/SpectresIR.pdf");
		}

		GUI.color = Color.green;
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 6 / 10, Screen.width * 9 / 10, Screen.height / 10), icon2)) {
			Application.LoadLevel ("menu3");
		}

		GUI.color = Color.white;
		// The two bottom buttons are each a quarter of the width, placed at 1/12 and 8/12 of the
		// width and 7/8 down the screen.
		if (GUI.Button (new Rect (Screen.width * 1 / 12, Screen.height * 7 / 8, Screen.width * 3 / 12, Screen.height / 12), icon4)) {
			Application.OpenURL ("http://course-portal.example/?page_id=2311");
		}
		if (GUI.Button (new Rect (Screen.width * 8 / 12, Screen.height * 7 / 8, Screen.width * 3 / 12, Screen.height / 12), icon5)) {
			Application.OpenURL ("http://course-portal.example/");
		}
		
		// Drawn last so it covers the banner and buttons while a scene is loading.
		if (loading) {
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
		}
	}
}
