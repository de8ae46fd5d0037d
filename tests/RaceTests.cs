/*
 * Tests drive the race, menu and ad scripts through Runner on scenes built with the helpers from
 * Scene, which resets the engine and captures the console before each test. Each test adds named
 * objects and components, sets public fields directly or by name through reflection, then fires
 * clicks, trigger entries, key presses, frames and simulated waits. The checks read the captured
 * log, PlayerPrefs, Time.timeScale, which objects are active and the GUI texts. Helpers
 * VideoButton, Timer, Lap, Track and PausableRace build the shared setups. Lap only works after
 * Timer has created the objects it looks up by name.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The race's jobs and the menus around it: timers, checkpoints, finish, pause, ads and links.</summary>
public class RaceTests : Scene
{
	/// <summary>
	/// Each of the six text fields gets an object of the same name, so Shown can check them by
	/// field name. texttoshow starts inactive, so a reward that turns it on can be told apart from
	/// doing nothing.
	/// </summary>
	static AdEngineSelect VideoButton()
	{
		var button = Add<AdEngineSelect>("Video");
		// Set finds the field by reflection, so a misspelled name throws a NullReferenceException
		// from the null FieldInfo rather than being skipped.
		foreach (var field in new[] { "texttohide", "othertexttohide", "othertexttohide2", "othertexttoshow", "othertexttoshow2", "texttoshow" })
			Set(button, field, Obj(field));
		button.texttoshow.SetActive(false);
		return button;
	}

	[Fact]
	public void RewardedVideoWatchedThroughShowsTheReward()
	{
		Add<StartFunction>("Ads");
		var button = VideoButton();
		Runner.Click(button.gameObject);
		// Shown joins the names of the active objects with commas, so an empty string means all
		// three texts were hidden at the click itself, before any wait.
		Assert.Equal("", Shown("texttohide", "othertexttohide", "othertexttohide2"));
		// Half a second of simulated time is enough for the rewarded video to be fetched, shown
		// and completed in the log.
		Runner.Wait(0.5f);
		Assert.Contains("AdBuddiz fetches a rewarded video", Log);
		Assert.Contains("AdBuddiz shows a rewarded video", Log);
		Assert.True(button.texttoshow.activeSelf);
	}

	[Fact]
	public void VideoThatCompletesAfterTheButtonIsDisabledShowsNoReward()
	{
		var button = VideoButton();
		Runner.Click(button.gameObject);
		// The component is disabled after the click but before the video completes; the video
		// still shows, yet texttoshow must stay inactive.
		button.enabled = false;
		Runner.Wait(0.5f);
		Assert.Contains("AdBuddiz shows a rewarded video", Log);
		Assert.False(button.texttoshow.activeSelf);
	}

	/// <summary>
	/// Obj(tag, tag) gives each trigger the same name and tag, so the scripts can match them by tag
	/// and Lap can find them by name.
	/// </summary>
	static MonoBehaviour Timer(Type script)
	{
		var timer = Add(script, "Car") as MonoBehaviour;
		Set(timer, "objecttoshow", Obj("Banner"));
		foreach (var tag in new[] { "start", "mid", "TimeEnd" }) Obj(tag, tag);
		return timer;
	}

	/// <summary>
	/// The recorded time scales with Time.timeScale: at 0.5, Lap(123) records a 61.5 second lap.
	/// </summary>
	static void Lap(float seconds)
	{
		Runner.Enter(GameObject.Find("Car"), GameObject.Find("start"));
		Runner.Wait(seconds);
		Runner.Enter(GameObject.Find("Car"), GameObject.Find("TimeEnd"));
	}

	[Fact]
	public void LapTimerShowsTheClockAndSavesAFasterLap()
	{
		Timer(typeof(timeScript));
		Runner.Frame();
		// After one frame the best time reads the seeded 100 seconds, the value a new lap must
		// beat.
		Assert.Equal(100, PlayerPrefs.GetFloat("BestTime"));
		Runner.Enter(GameObject.Find("Car"), GameObject.Find("start"));
		Runner.Wait(0.5f);
		// Crossing start alone leaves the banner hidden.
		Assert.Equal("", Shown("Banner"));
		Runner.Enter(GameObject.Find("Car"), GameObject.Find("mid"));
		Runner.Wait(61);
		Assert.Equal("Banner", Shown("Banner"));
		// 61.5 seconds in total (0.5 plus 61) shows as 01:01:50, that is 1 minute, 1 second and 50
		// hundredths. The best time still reads zero because no lap has finished yet.
		Assert.Equal(new[] { "Best Time: 00:00:00", "Time: 01:01:50" }, Runner.GuiTexts);
		// The time scale is slowed just before the finish, so the next check proves that finishing
		// restores it to 1.
		Time.timeScale = 0.5f;
		Runner.Enter(GameObject.Find("Car"), GameObject.Find("TimeEnd"));
		Assert.Equal(1, Time.timeScale);
		// 61.5 beats 100, so it is saved, compared to three decimal places.
		Assert.Equal(61.5f, PlayerPrefs.GetFloat("BestTime"), 3);
		Runner.Frame();
		// The saved best appears only from the next frame's GUI pass.
		Assert.Equal("Best Time: 01:01:50", Runner.GuiTexts[0]);
	}

	[Theory]
	[InlineData(typeof(timeScript), "", true)]
	[InlineData(typeof(sandstimeScript), "Sands", true)]
	[InlineData(typeof(sandstimeScriptend), "Sands", true)]
	[InlineData(typeof(stadiumtimeScript), "Stadium", true)]
	[InlineData(typeof(stadiumtimeScriptend), "Stadium", true)]
	[InlineData(typeof(valleytimeScript), "Valley", false)]
	[InlineData(typeof(valleytimeScriptend), "Valley", true)]
	[InlineData(typeof(class7sandstimeScript), "Class7Sands", true)]
	[InlineData(typeof(Class7sandstimeScriptend), "Class7Sands", true)]
	[InlineData(typeof(Class7stadiumtimeScript), "Class7Stadium", true)]
	[InlineData(typeof(Class7stadiumtimeScriptend), "Class7Stadium", true)]
	[InlineData(typeof(Class7valleytimeScript), "Class7Valley", false)]
	[InlineData(typeof(Class7valleytimeScriptend), "Class7Valley", true)]
	public void OnlyAStrictlyFasterLapThanTheSeededHundredSecondsIsSaved(Type script, string track, bool resetsSpeed)
	{
		// Each script keys its PlayerPrefs with the track prefix. The last column says whether
		// finishing restores Time.timeScale; both valley start scripts leave it at 0.5.
		Timer(script);
		string[] parts = { track + "minutes", track + "seconds", track + "fraction" };
		// A 100 second lap only equals the seed, so the best time stays 100 and the three parts
		// stay 0.
		Lap(100);
		Assert.Equal(100, PlayerPrefs.GetFloat(track + "BestTime"));
		Assert.Equal(new[] { 0, 0, 0 }, parts.Select(PlayerPrefs.GetInt));
		Time.timeScale = 0.5f;
		// 61.5 / 0.5 = 123 simulated seconds at half speed records 61.5, saved as parts 1, 1 and
		// 50.
		Lap(61.5f / 0.5f);
		Assert.Equal(61.5f, PlayerPrefs.GetFloat(track + "BestTime"), 3);
		Assert.Equal(new[] { 1, 1, 50 }, parts.Select(PlayerPrefs.GetInt));
		Assert.Equal(resetsSpeed ? 1 : 0.5f, Time.timeScale);
	}

	/// <summary>
	/// Builds a car tagged with its own name and a three-checkpoint route, each checkpoint carrying
	/// the given script. One frame lets their start-up code run before the test enters anything.
	/// </summary>
	static (GameObject car, CarCheckpoint route, Renderer[] marks) Track(string car, Type script)
	{
		var route = Add<CarCheckpoint>(car);
		route.gameObject.tag = car;
		var marks = Enumerable.Range(0, 3).Select(i => Add<Renderer>("Checkpoint" + i)).ToArray();
		foreach (var m in marks) m.gameObject.AddComponent(script);
		route.checkPointArray = marks.Select(m => m.transform).ToArray();
		Runner.Frame();
		return (route.gameObject, route, marks);
	}

	[Fact]
	public void OnlyTheDueCheckpointCountsAndLeavingTheFirstAddsALap()
	{
		MainCamera();
		var lapText = GameObject.Find("MainCam").AddComponent<TextMesh>();
		var (player, _, marks) = Track("Player", typeof(checkpoints));
		// Entering checkpoint 1 while checkpoint 0 is due changes neither counter.
		Runner.Enter(marks[1].gameObject, player);
		Assert.Equal((0, 0), (CarCheckpoint.currentCheckpoint, CarCheckpoint.currentLap));
		// The due checkpoint advances to 1 and starts lap 1. The lap text is written to the
		// TextMesh on the main camera object.
		Runner.Enter(marks[0].gameObject, player);
		Assert.Equal((1, 1), (CarCheckpoint.currentCheckpoint, CarCheckpoint.currentLap));
		Assert.Equal("Lap: 1", lapText.text);
		// The next due checkpoint, index 1, is drawn at alpha 0.8 and the others at 0.2.
		Assert.Equal(new[] { 0.2f, 0.8f, 0.2f }, marks.Select(m => m.material.color.a));
		// Passing 1, 2 and then 0 completes the loop, which wraps back to checkpoint 1 and adds
		// lap 2.
		foreach (var i in new[] { 1, 2, 0 }) Runner.Enter(marks[i].gameObject, player);
		Assert.Equal((1, 2), (CarCheckpoint.currentCheckpoint, CarCheckpoint.currentLap));
		Assert.Equal("Lap: 2", lapText.text);
	}

	[Fact]
	public void AiCheckpointsCountOnlyTheAiCar()
	{
		var (ai, _, marks) = Track("AI", typeof(AIcheckpoints));
		// The counters are static on CarCheckpoint, so they are set to zero here to make the later
		// checks independent of earlier tests.
		CarCheckpoint.currentCheckpoint = CarCheckpoint.currentLap = 0;
		// A Player-tagged object passing an AI checkpoint counts for nothing.
		Runner.Enter(marks[0].gameObject, Obj("Player", "Player"));
		Assert.Equal((0, 0), (CarCheckpoint.currentCheckpoint, CarCheckpoint.currentLap));
		// After three AI passes the checkpoint index wraps from 2 back to 0 and the lap becomes 1.
		foreach (var i in new[] { 0, 1, 2 }) Runner.Enter(marks[i].gameObject, ai);
		Assert.Equal((0, 1), (CarCheckpoint.currentCheckpoint, CarCheckpoint.currentLap));
	}

	[Fact]
	public void FinishPlaysTheLastLapClipThenSwitchesCamerasAndLoadsTheLevel()
	{
		var finish = Add<FinishCameraTrigger>("Finish");
		finish.gameObject.AddComponent<AudioSource>();
		finish.lastlap = new AudioClip { name = "lastlap" };
		finish.levelToLoad = "Menu";
		finish.Camera1 = Add<Camera>("Camera1");
		finish.Camera2 = Add<Camera>("Camera2");
		finish.dashcam = Add<Camera>("Dash");
		finish.Camera2.enabled = false;
		var lap = Obj("Checkpoint1");
		// An AI car entering the finish does not count toward the passes checked next.
		Runner.Enter(finish.gameObject, Obj("AI"));
		// The object named Checkpoint1 counts as a lap pass; the last-lap clip must have played
		// once three passes are done.
		for (var pass = 1; pass <= 3; pass++) Runner.Enter(finish.gameObject, lap);
		Assert.Contains("PlayOneShot lastlap", Log);
		Runner.Enter(finish.gameObject, lap);
		// The fourth pass switches to Camera2 and turns off Camera1 and the dash camera.
		Assert.Equal((false, false, true), (finish.Camera1.enabled, finish.dashcam.enabled, finish.Camera2.enabled));
		// The level load comes at 3 seconds: nothing at 2.9, logged after 0.1 more.
		Runner.Wait(2.9f);
		Assert.DoesNotContain("LoadLevel", Log);
		Runner.Wait(0.1f);
		Assert.Contains("LoadLevel Menu", Log);
	}

	[Fact]
	public void FinishLineHidesOnTheFourthPass()
	{
		var finish = Add<FinishLineTrigger>("Finish");
		finish.finishline = Obj("Line");
		finish.levelToLoad = "Menu";
		var lap = Obj("Checkpoint1");
		for (var pass = 1; pass <= 3; pass++) Runner.Enter(finish.gameObject, lap);
		// The finish line stays visible through three passes and hides on the fourth, then the
		// level loads 3 seconds later.
		Assert.Equal("Line", Shown("Line"));
		Runner.Enter(finish.gameObject, lap);
		Assert.Equal("", Shown("Line"));
		Runner.Wait(3);
		Assert.Contains("LoadLevel Menu", Log);
	}

	[Fact]
	public void CountdownRunsAndATriggerContactShowsTheTriggerCountdown()
	{
		var timer = Add<CountdownTimer>("Timer");
		timer.countDownSeconds = 61;
		Obj("Sphere");
		Runner.Frame();
		// With 61 seconds set, the first frame draws no GUI text but logs the one-minute warning.
		Assert.Empty(Runner.GuiTexts);
		Assert.Contains("One Minute Left", Log);
		Runner.Enter(timer.gameObject, Obj("Car"));
		Runner.Wait(1.1f);
		// After a car enters the trigger and 1.1 seconds pass, the GUI shows "9" and the clock
		// 00:59.
		Assert.Equal(new[] { "9", "00:59" }, Runner.GuiTexts);
		Runner.Wait(60);
		Assert.Contains("Time is Over", Log);
		// After the time runs out, the car leaving the trigger hides Sphere.
		Runner.Exit(timer.gameObject, GameObject.Find("Car"));
		Assert.Equal("", Shown("Sphere"));
	}

	[Fact]
	public void LevelButtonBeepsWaitsAndLoadsTheLevel()
	{
		var button = Add<LevelButton>("Play");
		button.gameObject.AddComponent<AudioSource>();
		button.beep = new AudioClip { name = "beep" };
		button.levelToLoad = "Garage";
		Click("Play");
		// The beep plays at the click, and the load follows only after 0.5 seconds.
		Assert.Contains("PlayOneShot beep", Log);
		Assert.DoesNotContain("LoadLevel", Log);
		Runner.Wait(0.5f);
		Assert.Contains("LoadLevel Garage", Log);
	}

	[Theory]
	[InlineData(typeof(SoundLevelButton), 0.5f, false)]
	[InlineData(typeof(MenuButton), 3.5f, false)]
	[InlineData(typeof(MenuButtonWithText), 2, false)]
	[InlineData(typeof(LevelButton), 0.5f, true)]
	[InlineData(typeof(MenuButton), 3.5f, true)]
	public void MenuButtonsLoadOrQuitAfterTheirWait(Type script, float wait, bool quit)
	{
		// Each button type waits its own time before acting. QuitButton makes it quit instead of
		// loading, and every listed type needs both fields, or Set throws.
		var button = Add(script, "Button");
		button.gameObject.AddComponent<AudioSource>();
		Set(button, "levelToLoad", "Garage");
		Set(button, "QuitButton", quit);
		if (script == typeof(MenuButtonWithText))
		{
			Set(button, "texttohide", Obj("Old"));
			Set(button, "texttoshow", Obj("New"));
		}
		Runner.Click(button.gameObject);
		// Nothing is logged 0.1 seconds before the wait ends, and the action follows once it ends.
		Runner.Wait(wait - 0.1f);
		Assert.DoesNotContain(quit ? "Quit" : "LoadLevel", Log);
		Runner.Wait(0.1f);
		Assert.Contains(quit ? "Quit" : "LoadLevel Garage", Log);
	}

	[Fact]
	public void LoaderAndCutsceneLoadTheirLevels()
	{
		Add<LevelLoader>("Loader").levelToLoad = "Intro";
		// The loader needs no trigger; just over half a second of waiting is enough for it to load
		// its level.
		Runner.Wait(0.52f);
		Assert.Contains("LoadLevel Intro", Log);
		Add<CutsceneTrigger>("Cutscene").levelToLoad = "Level";
		// The cutscene trigger loads its level on entry, with no wait.
		Runner.Enter(GameObject.Find("Cutscene"), Obj("Car"));
		Assert.Contains("LoadLevel Level", Log);
	}

	[Theory]
	[InlineData(typeof(levelcomplete), "Start Screen")]
	[InlineData(typeof(levelcompleteintro), "Intro")]
	[InlineData(typeof(levelcompletelevel1), "Level")]
	[InlineData(typeof(levelcompletelevel2), "Level 2")]
	[InlineData(typeof(levelcompletelevel3), "Level 3")]
	[InlineData(typeof(levelcompletelevel4), "Level 4")]
	[InlineData(typeof(levelcompletelevel5), "Level 5")]
	[InlineData(typeof(levelcompletelevel6), "Level 6")]
	[InlineData(typeof(levelcompletesands1), "Sands 1 Intro")]
	[InlineData(typeof(levelcompletesands2), "Sands 2 Intro")]
	[InlineData(typeof(levelcompletesands3), "Sands 3 Intro")]
	[InlineData(typeof(levelcompletesands4), "Sands 4 Intro")]
	[InlineData(typeof(levelcompletesands5), "Sands 5 Intro")]
	[InlineData(typeof(levelcompletesands6), "Sands 6 Intro")]
	[InlineData(typeof(levelcompletesands7), "Sands 7 Intro")]
	[InlineData(typeof(levelcompletestadium1), "Stadium 1 Intro")]
	[InlineData(typeof(levelcompletestadium2), "Stadium 2 intro")]
	[InlineData(typeof(levelcompletestadium3), "Stadium 3 intro")]
	[InlineData(typeof(levelcompletestadium4), "Stadium 4 intro")]
	[InlineData(typeof(levelcompletestadium5), "Stadium 5 intro")]
	[InlineData(typeof(levelcompletestadium6), "Stadium 6 intro")]
	[InlineData(typeof(levelcompletestadium7), "Stadium 7 intro")]
	[InlineData(typeof(class7race1complete), "Class7race1intro")]
	[InlineData(typeof(class7race2complete), "Class7race2intro")]
	[InlineData(typeof(class7race3complete), "Class7race3intro")]
	[InlineData(typeof(class7race4complete), "Class7race4intro")]
	[InlineData(typeof(class7race5complete), "Class7race5intro")]
	[InlineData(typeof(class7race6complete), "Class7race6intro")]
	[InlineData(typeof(s1r1complete), "Sands 1 Race 1")]
	public void ClickMarksTheLevelCompleted(Type script, string level)
	{
		var mark = Add(script, "Done");
		// s1r1complete takes its level name from levelToUnlock, so the test sets it. The other
		// scripts each carry a fixed name, matched exactly, including case such as "Stadium 2
		// intro".
		if (mark is s1r1complete own) own.levelToUnlock = level;
		Click("Done");
		Assert.Equal(1, PlayerPrefs.GetInt("completed " + level));
	}

	static PauseMenuScript PausableRace()
	{
		var race = Obj("Race");
		var menu = race.AddComponent<PauseMenuScript>();
		menu.enabled = false;
		menu.levelToLoad = "Main Menu Level";
		menu.RestartLevel = "Race Level";
		race.AddComponent<HideCursorScript>();
		// One frame lets start-up run before escape is pressed, with the menu starting disabled.
		Runner.Frame();
		Runner.Key("escape");
		return menu;
	}

	[Fact]
	public void EscapePausesAndResumeUndoesIt()
	{
		var menu = PausableRace();
		// Pausing stops time, pauses audio, shows the cursor and enables the menu.
		Assert.Equal((0f, true, true, true), (Time.timeScale, AudioListener.pause, Cursor.visible, menu.enabled));
		Runner.Frame();
		// Blank GUI entries are filtered out, leaving just the three button labels in order.
		Assert.Equal(new[] { "Resume", "Main Menu", "Restart" }, Runner.GuiTexts.Where(t => t != ""));
		Runner.Button("Resume");
		// Resume restores normal time, unpauses audio and disables the menu.
		Assert.Equal((1f, false, false), (Time.timeScale, AudioListener.pause, menu.enabled));
		Runner.Frame();
		// The cursor is hidden again only after a further frame.
		Assert.False(Cursor.visible);
	}

	[Theory]
	[InlineData("Main Menu", "LoadLevel Main Menu Level")]
	[InlineData("Restart", "LoadLevel Race Level")]
	public void PauseMenuLoadsItsLevelAtNormalSpeed(string button, string logged)
	{
		PausableRace();
		Runner.Button(button);
		// Leaving through the pause menu first restores time scale 1 and unpauses audio, so the
		// loaded level does not start frozen.
		Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
		Assert.Contains(logged, Log);
	}

	[Fact]
	public void UnlockedAdsShowNoAdAndTheMarker()
	{
		MainCamera();
		Add<StartFunction>("Ads");
		Runner.Frame();
		// After one frame the ad start-up logs its publisher key and the caching of ads.
		Assert.Contains("AdBuddiz publisher key", Log);
		Assert.Contains("AdBuddiz caches ads", Log);
		Obj("GPLAY");
		Add<ADUnlocker>("Store");
		Click("GPLAY");
		// Clicking GPLAY with ADUnlocker in the scene stores adsunlocklevel 1.
		Assert.Equal(1, PlayerPrefs.GetInt("adsunlocklevel"));
		Add<Showlessads>("FewerAds");
		Runner.Frame();
		// Once unlocked, Showlessads shows no ad, while Showads still shows one.
		Assert.DoesNotContain("AdBuddiz shows an ad", Log);
		Add<Showads>("AlwaysAds");
		Runner.Frame();
		Assert.Contains("AdBuddiz shows an ad", Log);
		Obj("adshow");
		Obj("adnoshow");
		Add<Adspawner>("Marker");
		// Adding the marker shows adnoshow and hides adshow without waiting a frame.
		Assert.Equal("adnoshow", Shown("adshow", "adnoshow"));
	}

	[Fact]
	public void AdsShowUntilUnlocked()
	{
		Add<Showlessads>("FewerAds");
		Runner.Frame();
		// Without the unlock, Showlessads shows an ad after one frame.
		Assert.Contains("AdBuddiz shows an ad", Log);
	}

	[Theory]
	[InlineData(typeof(FacebookButton), "https://www.facebook.com/ExampleRacingPage?ref=hl")]
	[InlineData(typeof(RateFreeGameButton), "https://play.google.com/store/apps/details?id=com.example.grasstrack")]
	[InlineData(typeof(RateProGameButton), "https://play.google.com/store/apps/details?id=com.example.grasstrackpro")]
	public void LinkBeepsThenOpensThePage(Type script, string url)
	{
		var link = Add(script, "Link");
		link.gameObject.AddComponent<AudioSource>();
		Set(link, "beep", new AudioClip { name = "beep" });
		Click("Link");
		Assert.Contains("PlayOneShot beep", Log);
		Assert.DoesNotContain("OpenURL", Log);
		Runner.Wait(0.5f);
		// The newline after the URL makes the check match the whole logged address, not just a
		// prefix of a longer one.
		Assert.Contains("OpenURL " + url + Environment.NewLine, Log);
	}

	[Theory]
	[InlineData(typeof(TextSwapButton))]
	[InlineData(typeof(TextSwapOnClick))]
	public void TextsSwapHalfASecondAfterTheClick(Type script)
	{
		var swap = Add(script, "Swap");
		string[] hidden = { "texttohide", "othertexttohide", "othertexttohide2" }, shown = { "texttoshow", "othertexttoshow", "othertexttoshow2" };
		foreach (var n in hidden.Concat(shown)) Set(swap, n, Obj(n));
		foreach (var n in shown) GameObject.Find(n).SetActive(false);
		Click("Swap");
		// At the click all six texts are inactive: the three shown ones were switched off above,
		// and the hidden ones go off at once.
		Assert.Equal("", Shown(hidden.Concat(shown).ToArray()));
		Runner.Wait(0.5f);
		// Half a second later exactly the three shown texts are active.
		Assert.Equal(string.Join(",", shown), Shown(hidden.Concat(shown).ToArray()));
	}

	[Fact]
	public void ClickTurnsTheTextGreenAndTheLightSwitchToggles()
	{
		var text = Add<Renderer>("Title");
		Add<changecolor>("Paint").myTextMesh = text.gameObject;
		Click("Paint");
		// One click sets the linked object's material colour to green.
		Assert.Equal(Color.green, text.material.color);
		var lightSwitch = Add<LightSwitch>("Switch");
		lightSwitch.gameObject.AddComponent<AudioSource>();
		lightSwitch.beep = new AudioClip { name = "beep" };
		lightSwitch.linkedLight = Add<Light>("Lamp");
		var others = Enumerable.Range(1, 4).Select(i => Add<Light>("Other" + i)).ToArray();
		for (var i = 0; i < 4; i++) Set(lightSwitch, "lighttoturnoff" + (i + 1), others[i]);
		Click("Switch");
		// The first click turns off the linked light and all four others and plays the beep.
		Assert.False(lightSwitch.linkedLight.enabled);
		Assert.All(others, l => Assert.False(l.enabled));
		Assert.Contains("PlayOneShot beep", Log);
		Click("Switch");
		// The second click turns the linked light back on; the four others are not checked.
		Assert.True(lightSwitch.linkedLight.enabled);
	}

	[Theory]
	[InlineData(0, " R")]
	[InlineData(1, " N")]
	[InlineData(3, " 2")]
	public void SpeedometerShowsMphMetersAndGear(int gear, string shown)
	{
		var display = Add<SpeedDisplay>("Dash");
		display.speedText = Add<Text>("Speed");
		display.gearText = Add<Text>("Gear");
		display.rpmMeter = Add<Slider>("Rpm");
		display.boostMeter = Add<Slider>("Boost");
		display.vp = Add<VehicleParent>("Car");
		// A velMag of 20 must read "30 MPH".
		display.vp.velMag = 20;
		display.engine = display.vp.gameObject.AddComponent<Motor>();
		(display.engine.targetPitch, display.engine.maxPitch, display.engine.minPitch) = (1, 2.5f, 0.5f);
		(display.engine.boost, display.engine.maxBoost) = (1, 4);
		display.gearbox = display.vp.gameObject.AddComponent<GearboxTransmission>();
		// Gear 0 shows R, 1 shows N and 3 shows 2.
		display.gearbox.currentGear = gear;
		Runner.Frame();
		Assert.Equal(("30 MPH", shown), (display.speedText.text, display.gearText.text));
		// The boost of 1 out of a maximum of 4 gives the 0.25 on the boost meter.
		Assert.Equal((0.5f, 0.25f), (display.rpmMeter.value, display.boostMeter.value));
	}
}
