/*
 * Runs each menu, course and marker script with its own taps or time steps and checks what the
 * frames print: textures with their rects and scale modes, tints, scene loads, opened URLs, sounds
 * and marker transforms. Each step's output is found at the frame of the same index, and frames[0]
 * holds what was printed at start-up, before any step. One test switches the platform after Play's
 * constructor has set Android, so a script can be checked for both platforms.
 */
using UnityEngine;
using Xunit;

public class ScreenTests : Play
{
	[Fact]
	public void MainMenuButtonsLoadAndOpenTheirPagesAndTheWaitPictureCoversALoad()
	{
		// Frame 1 draws the title, tints the pressed button red and loads menu2, with no wait
		// picture. Frame 2's output ends with the full-screen wait picture after the URL opens.
		string[] frames = Run("Menu", "540,700", "540,960", "540,1248", "225,1760", "900,1760");

		Assert.Contains("DrawTexture grandtitre1 (54, 144, 972, 384) StretchToFill", frames[1]);
		Assert.Contains("tint RGBA(1, 0, 0, 1)\nLoadLevel menu2\n", frames[1]);
		Assert.DoesNotContain("DrawTexture wait", frames[1]);
		Assert.Contains("OpenURL http://course-portal.example/wp-content/uploads/2014/11/SpectresIR.pdf", frames[2]);
		Assert.EndsWith("DrawTexture wait (0, 0, 1080, 1920) StretchToFill\n", frames[2]);
		Assert.Contains("Button icon2 (54, 1152, 972, 192) tint RGBA(0, 1, 0, 1)\nLoadLevel menu3\n", frames[3]);
		Assert.Contains("OpenURL http://course-portal.example/?page_id=2311", frames[4]);
		Assert.Contains("OpenURL http://course-portal.example/\n", frames[5]);
	}

	[Fact]
	public void TapOnNoButtonDoesNothing()
	{
		// 10,10 lies outside every button, so the frame must show neither a load nor a URL.
		string[] frames = Run("Menu", "10,10");

		Assert.DoesNotContain("LoadLevel", frames[1]);
		Assert.DoesNotContain("OpenURL", frames[1]);
	}

	[Fact]
	public void InfoPageShowsItsPictureAndGoesBack()
	{
		string[] frames = Run("Menu2", "540,1760");

		Assert.Contains("DrawTexture icon6 (54, 0, 972, 1404) StretchToFill", frames[1]);
		Assert.Contains("LoadLevel menu\n", frames[1]);
	}

	[Fact]
	public void SceneChooserLoadsEachSceneAndWaitsOnlyForATarget()
	{
		// Only the tap that loads a target scene (frame 3) draws the wait picture. The course menu
		// load in frame 2 must not draw it.
		string[] frames = Run("Menu3", "60,1850", "540,200", "540,700", "540,900", "540,1350");

		Assert.Contains("LoadLevel menu\n", frames[1]);
		Assert.Contains("LoadLevel coursMenu", frames[2]);
		Assert.DoesNotContain("DrawTexture wait", frames[2]);
		Assert.Contains("LoadLevel Vuforia-ImageTarget1a", frames[3]);
		Assert.Contains("DrawTexture wait (0, 0, 1080, 1920) StretchToFill", frames[3]);
		Assert.Contains("LoadLevel Vuforia-ImageTarget1b", frames[4]);
		Assert.Contains("LoadLevel Vuforia-ImageTarget0", frames[5]);
	}

	[Fact]
	public void SceneChooserOpensTheCourseDocumentOnIPhone()
	{
		// The same tap at 540,200 that loads coursMenu on Android opens the course document
		// instead.
		Application.platform = RuntimePlatform.IPhonePlayer;

		string[] frames = Run("Menu3", "540,200");

		Assert.Contains("OpenURL http://course-portal.example/wp-content/uploads/2014/11/CoursIR.pdf", frames[1]);
		Assert.DoesNotContain("LoadLevel", frames[1]);
	}

	[Fact]
	public void ChapterListLoadsEachChapter()
	{
		// After the back tap and the document tap, the eight chapter taps step down 192 pixels
		// each from y 288, so chapter n shows up in frames[n + 2]. For example, 540,288 loads
		// cours1 in frames[3].
		string[] frames = Run("CourseNavigation", "60,1850", "1000,1850", "540,288", "540,480", "540,672", "540,864", "540,1056", "540,1248", "540,1440", "540,1632");

		Assert.Contains("LoadLevel menu3", frames[1]);
		Assert.Contains("OpenURL http://courses.example/wp-content/uploads/2014/11/CoursIR.pdf", frames[2]);
		for (int chapter = 1; chapter <= 8; chapter++)
		{
			Assert.Contains("LoadLevel cours" + chapter + "\n", frames[chapter + 2]);
		}
	}

	[Theory]
	[InlineData("CourseOneScreen", 1, false)]
	[InlineData("CourseTwoScreen", 2, true)]
	[InlineData("Chapter3Page", 3, true)]
	[InlineData("Chapter4Page", 4, true)]
	[InlineData("Chapter5Page", 5, true)]
	[InlineData("Chapter6Page", 6, true)]
	[InlineData("Chapter7Page", 7, true)]
	[InlineData("Chapter8Page", 8, true)]
	public void ChapterPageShowsItsSlideAndTitleAndGoesBack(string script, int chapter, bool impact)
	{
		string[] frames = Run(script, "60,1850");

		// The impact sound plays before the first frame, and CourseOneScreen is the one script
		// that must not play it.
		Assert.Equal(impact, frames[0].Contains("PlayOneShot impact 0.7"));
		Assert.Contains("DrawTexture c" + chapter + " (54, 0, 972, 1404)", frames[1]);
		Assert.Contains("DrawTexture coursMenup" + chapter + " (216, 1728, 648, 192)", frames[1]);
		Assert.Contains("LoadLevel coursMenu", frames[1]);
	}

	[Fact]
	public void CourseSheetsShowOneAtATime()
	{
		string[] sheets = { "scene0", "c1", "scene2", "scene3", "scene4", "scene5" };

		// The six sheet taps move 108 pixels right each time from x 270. The last tap, at 54,1824,
		// falls inside the back button (x 0 to 108) and loads menu3 in frame 7.
		string[] frames = Run("MenuCours", "270,1824", "378,1824", "486,1824", "594,1824", "702,1824", "810,1824", "54,1824");

		Assert.Contains("PlayOneShot impact 0.7", frames[0]);
		Assert.Contains("Button back (0, 1728, 108, 192)", frames[1]);
		for (int choice = 0; choice < sheets.Length; choice++)
		{
			// Exactly one line per frame may draw into the sheet rect, which shows that an earlier
			// sheet stops being drawn once the next one is picked.
			Assert.Single(frames[choice + 1].Split('\n'), line => line.Contains("(54, 0, 972, 1404)"));
			Assert.Contains("DrawTexture " + sheets[choice] + " (54, 0, 972, 1404)", frames[choice + 1]);
		}
		Assert.Contains("LoadLevel menu3", frames[7]);
	}

	[Theory]
	[InlineData("MainPanel", 1)]
	[InlineData("P2couplage", 2)]
	[InlineData("P4couplage", 4)]
	public void LessonPanelBooksShowsTheSheetAndASecondTapHidesIt(string script, int scene)
	{
		// The first corner tap shows sheet c4a, the second one hides it in frame 2, and 60,1850
		// goes back.
		string[] frames = Run(script, "1010,1850", "1010,1850", "60,1850");

		Assert.Contains("DrawTexture scene" + scene + " (135, 1785, 810, 135) ScaleToFit", frames[1]);
		Assert.Contains("DrawTexture c4a (54, 0, 972, 1404)", frames[1]);
		Assert.DoesNotContain("c4a", frames[2]);
		Assert.Contains("LoadLevel menu3", frames[3]);
	}

	[Theory]
	[InlineData("P3intetmulti", 3)]
	[InlineData("P5Hvoisins", 5)]
	public void LessonPanelBooksLoadsTheCourse(string script, int scene)
	{
		// On these scripts the same corner tap loads the course menu instead of showing a sheet.
		string[] frames = Run(script, "1010,1850", "60,1850");

		Assert.Contains("DrawTexture scene" + scene + " (135, 1785, 810, 135) ScaleToFit", frames[1]);
		Assert.Contains("LoadLevel coursMenu", frames[1]);
		Assert.Contains("LoadLevel menu3", frames[2]);
	}

	[Theory]
	[InlineData("GraphicInterface2", 1)]
	[InlineData("GraphicInterface3", 2)]
	[InlineData("GraphicInterface4", 3)]
	public void IconBarLoadsTheOtherScenesAndItsOwnSlotIsInert(string script, int ownSlot)
	{
		string[] scenes = { "Vuforia-ImageTarget0", "Vuforia-ImageTarget2", "Vuforia-ImageTarget3", "Vuforia-ImageTarget4" };

		// Each tap is at the centre of a 154-pixel icon in the top row: x = 77 + 154 × slot. For
		// GraphicInterface2 (own slot 1), 231,77 draws myicon1s at (154, 0, 154, 154) and loads
		// nothing.
		string[] frames = Run(script, "77,77", "231,77", "385,77", "539,77");

		for (int slot = 0; slot < scenes.Length; slot++)
		{
			if (slot == ownSlot)
			{
				Assert.Contains("Button myicon" + slot + "s (" + slot * 154 + ", 0, 154, 154)", frames[slot + 1]);
				Assert.DoesNotContain("LoadLevel", frames[slot + 1]);
			}
			else
			{
				Assert.Contains("LoadLevel " + scenes[slot] + "\n", frames[slot + 1]);
			}
		}
		Assert.Contains("DrawTexture myicon4 (0, 0, 1080, 1920) ScaleToFit", frames[4]);
	}

	[Theory]
	[InlineData("Orbitale", "+0.1666667", "0.125", "RGBA(1, 1, 0, 0.7)")]
	[InlineData("Orbitale2", "+0.1666667", "0.125", "RGBA(1, 0, 1, 0.7)")]
	[InlineData("Orbitale3", "+0.125", "0.125", "RGBA(0, 1, 1, 0.7)")]
	[InlineData("Orbitale4", "+0.125", "0.125", "RGBA(0, 1, 0, 0.7)")]
	[InlineData("vibration", "+0.1666667", "0.09", "RGBA(1, 1, 1, 1)")]
	[InlineData("vibration2", "+0.1666667", "1.1", "RGBA(1, 1, 1, 1)")]
	[InlineData("Tetraedre", "+0.1666667", "1", "RGBA(0, 0, 1, 0.25)")]
	public void MarkerIsTintedAtStartAndPulses(string script, string time, string scale, string color)
	{
		// The one step is a time step of the form "+seconds", and frame 1 shows the tint and scale
		// that result.
		string[] frames = Run(script, time);

		Assert.Contains("scale (" + scale + ", " + scale + ", " + scale + ") color " + color, frames[1]);
	}

	[Fact]
	public void MarkerDriftsAlongZAtTwoUnitsASecond()
	{
		// The two time steps add up to 1.5 seconds, so at two units a second the marker reaches z
		// = 3 in frame 2.
		string[] frames = Run("TranslateRotateScale", "+1", "+0.5");

		Assert.Contains("position (0, 0, 3)", frames[2]);
	}
}
