/*
 * Scene list menu: three title images split the screen into bands of twelfths, with image buttons
 * between them that load scenes. Update refreshes every texture from Resources each frame and
 * mirrors Application.isLoadingLevel into loading. OnGUI draws the back button, the list buttons,
 * then the titles, and finally a loading overlay. Each Choix flag records that a scene button was
 * pressed, so the overlay appears only while loading after such a press.
 */
using UnityEngine;

public class Menu3 : MonoBehaviour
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
	/// All start false and are only ever set to true here; the component does not clear them.
	/// </summary>
	private bool Choix0;
	private bool Choix1;
	private bool Choix2;
	private bool Choix3;
	private bool Choix4;
	private bool Choix5;
	private bool Choix6;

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
		
		icon00 = Resources.Load ("scene0") as Texture2D;
		icon0 = Resources.Load ("scene1") as Texture2D;
		icon1 = Resources.Load ("scene2") as Texture2D;
		icon2 = Resources.Load ("scene3") as Texture2D;
		icon3 = Resources.Load ("scene4") as Texture2D;
		icon4 = Resources.Load ("scene5") as Texture2D;
		icon5 = Resources.Load ("scene6") as Texture2D;
		icon6 = Resources.Load ("title0") as Texture2D;
		icon7 = Resources.Load ("title1") as Texture2D;
		icon8 = Resources.Load ("title2") as Texture2D;

		icon0e = Resources.Load ("back") as Texture2D;
		icon1e = Resources.Load ("scene2") as Texture2D;
		icon2e = Resources.Load ("scene3") as Texture2D;

		loadingTexture = Resources.Load ("wait") as Texture2D;
		loadingTexture2 = Resources.Load ("wait2") as Texture2D;
		loadingTexture3 = Resources.Load ("wait3") as Texture2D;
	}
	
	void OnGUI ()
	{
		mylocale = Application.systemLanguage.ToString ();

		// Square back button of width / 8 anchored to the bottom-left corner; on 800 by 1280 it is
		// 100 by 100 at y 1180.
		if (GUI.Button (new Rect (0, Screen.height - Screen.width / 8, Screen.width / 8, Screen.width / 8), icon0e)) {
			Application.LoadLevel ("menu");
		}
		// Rows are twelfths of the height, so this first button fills band 1 (y 1/12 to 2/12)
		// under the title in band 0.
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 1 / 12, Screen.width * 9 / 10, Screen.height / 12), icon00)) {

			// On iPhone this opens a document in the browser instead of loading a scene, so
			// neither path here sets a Choix flag.
			if(Application.platform == RuntimePlatform.IPhonePlayer) {
				Application.OpenURL ("http://course-portal.example/wp-content/uploads/2014/11/CoursIR.pdf");
			}else{
				Application.LoadLevel ("coursMenu");
			}

		}

		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 4 / 12, Screen.width * 9 / 10, Screen.height / 12), icon0)) {
			// Loading the scene and then setting the flag lets the overlay check below see that
			// this button started the current load.
			Application.LoadLevel ("Vuforia-ImageTarget1a");
			Choix1 = true;
		}
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 5 / 12, Screen.width * 9 / 10, Screen.height / 12), icon1)) {
			Application.LoadLevel ("Vuforia-ImageTarget1b");
			Choix2 = true;
		}
		if (GUI.Button (new Rect (Screen.width / 20, Screen.height * 8 / 12, Screen.width * 9 / 10, Screen.height / 12), icon3)) {
			Application.LoadLevel ("Vuforia-ImageTarget0");
			Choix4 = true;
		}
		// Titles fill bands 0, 3 and 7, which none of the buttons use, so drawing them after the
		// buttons causes no overlap.
		GUI.DrawTexture(new Rect(Screen.width/20,Screen.height*0/12,Screen.width*9/10,Screen.height/12),icon6);
		GUI.DrawTexture(new Rect(Screen.width/20,Screen.height*3/12,Screen.width*9/10,Screen.height/12),icon7);
		GUI.DrawTexture(new Rect(Screen.width/20,Screen.height*7/12,Screen.width*9/10,Screen.height/12),icon8);

		// Requires both a running load and a set flag, so loads started by the back or course
		// button show no overlay; every branch draws the same texture.
		if (loading) {
			if(Choix1){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix2){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix3){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix4){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix5){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix6){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}
			if(Choix0){
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loadingTexture, ScaleMode.StretchToFill);
			}	

		}
	}
}
