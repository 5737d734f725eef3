using System.Linq;
using Vuforia;
using Xunit;

public class ArSettingsTests : Play
{
	// A double tap on a spot that the panel leaves free.
	const string Open = "540,1800 540,1800";

	static string[] Ar(string steps)
	{
		// The script name goes first and every space-separated step becomes its own argument, so
		// Open counts as two steps and shifts each later frame index by two.
		return Run(("AppManager " + steps).Split(' '));
	}

	[Fact]
	public void TapFocusesOnceAndDoubleTapShowsThePanel()
	{
		// The double tap lands on About's row: the panel, not yet on screen, takes none of it.
		string[] frames = Ar("540,1800 +1 540,300 540,300 +1");

		// Frame 1 is the single tap, which triggers one autofocus and then goes back to continuous
		// focus.
		Assert.Contains("SetFocusMode FOCUS_MODE_TRIGGERAUTO\nCameraDevice.SetFocusMode FOCUS_MODE_CONTINUOUSAUTO\n", frames[1]);
		Assert.DoesNotContain("Button", frames[2] + frames[3]);
		// The panel's first row sits at y 384 with height 192; About is one row higher, at y 192.
		Assert.Contains("Button [ ] Extended Tracking (108, 384, 864, 192)", frames[4]);
		Assert.Contains("Button [ ] About (108, 192, 864, 192)", frames[5]);
		// A tap on About's row while the panel is hidden must not load the info page.
		Assert.DoesNotContain("LoadLevel", string.Concat(frames));
	}

	[Fact]
	public void ExtendedTrackingSwapsTheModelsOfTheTrackedTarget()
	{
		// Both runs tap 540,480, which lies inside the Extended Tracking rect (x 108 to 972, y 384
		// to 576). The off run taps it a second time as its sixth step.
		string[] on = Ar(Open + " 540,480 " + Open);
		string[] off = Ar(Open + " 540,480 " + Open + " 540,480");

		Assert.Contains("Button [x] Extended Tracking", on[5]);
		Assert.Contains("tower: position (0, 0, 0) scale (1, 1, 1) color RGBA(1, 1, 1, 1) renderer on collider on", on[5]);
		Assert.Contains("teapot: position (0, 0, 0) scale (1, 1, 1) color RGBA(1, 1, 1, 1) renderer off collider off", on[5]);
		Assert.Contains("ImageTarget.StopExtendedTracking", off[6]);
		Assert.Contains("tower: position (0, 0, 0) scale (1, 1, 1) color RGBA(1, 1, 1, 1) renderer off collider off", off[6]);
		Assert.Contains("teapot: position (0, 0, 0) scale (1, 1, 1) color RGBA(1, 1, 1, 1) renderer on collider on", off[6]);
	}

	[Fact]
	public void RefusedExtendedTrackingStaysOffAndKeepsTheModels()
	{
		// ImageTarget.Report returns this flag, so both Start and Stop calls return false.
		CameraDevice.Instance.hasExtendedTracking = false;

		string[] frames = Ar(Open + " 540,480 " + Open);

		// Frame 3 is the tap on the checkbox. The refusal is logged there, and the box is still
		// unticked once the panel reopens in frame 5.
		Assert.Contains("LogWarning Extended Tracking Failed!", frames[3]);
		Assert.Contains("Button [ ] Extended Tracking", frames[5]);
		Assert.Contains("tower: position (0, 0, 0) scale (1, 1, 1) color RGBA(1, 1, 1, 1) renderer off collider off", frames[5]);
	}

	[Fact]
	public void FlashLightsTheTorchAndAPauseUnticksIt()
	{
		string[] frames = Ar(Open + " 540,864 " + Open + " pause");

		Assert.Contains("CameraDevice.SetFlashTorchMode True\n", frames[3]);
		Assert.Contains("Button [x] Flash", frames[5]);
		// Frame 6 is the pause step, which clears the box without another tap.
		Assert.Contains("Button [ ] Flash", frames[6]);
	}

	[Fact]
	public void FlashGoesBackOffWithoutATorch()
	{
		CameraDevice.Instance.hasTorch = false;

		string[] frames = Ar(Open + " 540,864 " + Open);

		Assert.Contains("CameraDevice.SetFlashTorchMode True: refused", frames[3]);
		Assert.Contains("Button [ ] Flash", frames[5]);
	}

	[Fact]
	public void AutofocusToggleSwitchesBetweenContinuousAndNormalFocus()
	{
		// The toggle's row is at y 576 to 768. Frame 3 turns it off, frame 4 is the first tap of
		// Open, and frame 6 turns it back on.
		string[] frames = Ar(Open + " 540,672 " + Open + " 540,672");

		Assert.Contains("CameraDevice.SetFocusMode FOCUS_MODE_NORMAL\n", frames[3]);
		// With the toggle off, a tap's one autofocus does not return to continuous focus.
		Assert.Contains("SetFocusMode FOCUS_MODE_TRIGGERAUTO\nLog FOCUS_MODE_TRIGGERAUTO\n", frames[4]);
		Assert.Contains("CameraDevice.SetFocusMode FOCUS_MODE_CONTINUOUSAUTO\n", frames[6]);
	}

	[Fact]
	public void FrontCameraFallsBackToTheBackCameraWhereThereIsNone()
	{
		// 300,1056 falls inside Front's rect (x 108 to 540, y 960 to 1152).
		string[] frames = Ar(Open + " 300,1056 " + Open);

		Assert.Contains("Init CAMERA_DIRECTION_FRONT: refused, no front camera", frames[3]);
		Assert.Contains("CameraDevice.Init CAMERA_DIRECTION_DEFAULT\n", frames[3]);
		// The radio pair shows Back selected after the fallback.
		Assert.Contains("Button ( ) Front (108, 960, 432, 192)\nButton (o) Back", frames[5]);
	}

	[Fact]
	public void DataSetOptionSwapsTheActiveDataSet()
	{
		// Both taps are on the y 1152 to 1344 row: 810 picks the right-hand data set and 300 the
		// left-hand one.
		string[] frames = Ar(Open + " 810,1248 " + Open + " 300,1248");

		Assert.Contains("DeactivateDataSet QCAR/StonesAndChips.xml\nImageTracker.Stop\nImageTracker.ActivateDataSet QCAR/Tarmac.xml\nImageTracker.Start\n", frames[3]);
		Assert.Contains("DeactivateDataSet QCAR/Tarmac.xml\nImageTracker.Stop\nImageTracker.ActivateDataSet QCAR/StonesAndChips.xml\n", frames[6]);
		// TrackerManager keeps its state after the run, so the data set left active can be read
		// here.
		Assert.Equal("QCAR/StonesAndChips.xml", TrackerManager.Instance.GetTracker<ImageTracker>().GetActiveDataSets().Single().Path);
	}

	[Fact]
	public void CloseAndEachSettingHideThePanelAndAboutLoadsTheInfoPage()
	{
		// Frame 3 taps Close and frame 7 taps a data set; the +1 step after each one gives the
		// panel a frame to disappear. 540,288 falls inside About's rect (y 192 to 384).
		string[] frames = Ar(Open + " 540,1440 +1 " + Open + " 810,1248 +1 " + Open + " 540,288");

		Assert.DoesNotContain("Button", frames[4]);
		Assert.DoesNotContain("Button", frames[8]);
		Assert.Contains("LoadLevel menu2", frames[11]);
	}
}
