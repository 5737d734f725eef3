/*
 * Draws the course menu screen with Unity's immediate-mode GUI. There is a back button in the
 * bottom-left corner, a button in the bottom-right that opens the course document in the system
 * browser, and eight full-width rows that each load a course scene. Update fetches every button
 * texture from Resources by name on each frame, and OnGUI reads those fields when it draws each
 * button.
 */
using UnityEngine;

public class CourseNavigation : MonoBehaviour
{
	public Texture2D Licon0;
	public Texture2D Kicon0;
	public Texture2D Licon1;
	public Texture2D Licon2;
	public Texture2D Licon3;
	public Texture2D Licon4;
	public Texture2D Licon5;
	public Texture2D Licon6;
	public Texture2D Licon7;
	public Texture2D Licon8;

	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame the textures are reassigned by resource name; a name with no matching
		// Texture2D gives null through the `as` cast, and the button is then drawn without an
		// image.
		Licon0 =  Resources.Load("back") as Texture2D;
		Kicon0 = Resources.Load("down") as Texture2D;
		Licon1 =  Resources.Load("coursMenup1") as Texture2D;
		Licon2 =  Resources.Load("coursMenup2") as Texture2D;
		Licon3 =  Resources.Load("coursMenup3") as Texture2D;
		Licon4 =  Resources.Load("coursMenup4") as Texture2D;
		Licon5 =  Resources.Load("coursMenup5") as Texture2D;
		Licon6 =  Resources.Load("coursMenup6") as Texture2D;
		Licon7 =  Resources.Load("coursMenup7") as Texture2D;
		Licon8 =  Resources.Load("coursMenup8") as Texture2D;
	}


	void OnGUI(){
		// Corner buttons are squares one eighth of the screen width on a side, e.g. 1080 px wide
		// gives 135 px, placed at y = Screen.height - 135 so they sit on the bottom edge.
		if(GUI.Button(new Rect(0,Screen.height - Screen.width/8,Screen.width/8,Screen.width/8),Licon0)){
			Application.LoadLevel("menu3");
		}
		if(GUI.Button(new Rect(Screen.width - Screen.width/8,Screen.height - Screen.width/8,Screen.width/8,Screen.width/8),Kicon0)){
			// Hands the document address to the operating system, which opens it outside the app.
			Application.OpenURL("http://courses.example/wp-content/uploads/2014/11/CoursIR.pdf");
		}
		// Rows start at x = width/20 (54 px on a 1080 px screen), are 9/10 of the width wide and a
		// tenth of the height tall; row n starts at n/10 of the height, so rows 1 to 8 cover 10%
		// to 90% of the screen.
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*1/10,Screen.width*9/10,Screen.height/10),Licon1)){
			Application.LoadLevel("cours1");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*2/10,Screen.width*9/10,Screen.height/10),Licon2)){
			Application.LoadLevel("cours2");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*3/10,Screen.width*9/10,Screen.height/10),Licon3)){
			Application.LoadLevel("cours3");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*4/10,Screen.width*9/10,Screen.height/10),Licon4)){
			Application.LoadLevel("cours4");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*5/10,Screen.width*9/10,Screen.height/10),Licon5)){
			Application.LoadLevel("cours5");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*6/10,Screen.width*9/10,Screen.height/10),Licon6)){
			Application.LoadLevel("cours6");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*7/10,Screen.width*9/10,Screen.height/10),Licon7)){
			Application.LoadLevel("cours7");
		}
		if(GUI.Button(new Rect(Screen.width*1/20,Screen.height*8/10,Screen.width*9/10,Screen.height/10),Licon8)){
			Application.LoadLevel("cours8");
		}

	}
}
