using System;
using System.Linq;
using MadLevelManager;
using UnityEngine;
using Xunit;

/// <summary>The garage's jobs: choices saved by a tap, shown by the spawners, applied on load.</summary>
public class GarageTests : Scene
{
	[Fact]
	public void TapOnACarSavesItsNumberAndATapElsewhereNothing()
	{
		// Runner.Click runs two frames, first with the button held and then with it going up, and
		// Physics.Raycast hits only the active object being clicked.
		MainCamera();
		Obj("PlayerCar3");
		Obj("Wall");
		Add<PlayerCarSelector>("Selector");
		Click("Wall");
		// Runner.Prefs is the live PlayerPrefs dictionary, so the tap on the wall must not write
		// any key at all, not even a zero.
		Assert.Empty(Runner.Prefs);
		Click("PlayerCar3");
		Assert.Equal(3, PlayerPrefs.GetInt("selectedPlayer"));
	}

	[Fact]
	public void RaceShowsTheChosenCarAndCarFiveTurnsSuspensionSpawnOff()
	{
		// The choice is saved before the spawner is added, because the spawner is checked with no
		// frame run, and that leaves only its Awake and OnEnable to have read it.
		PlayerPrefs.SetInt("selectedPlayer", 5);
		string[] names = { "PlayerCar1", "PlayerCar2", "PlayerCar3", "PlayerCar4", "PlayerCar5", "SuspensionSpawn" };
		foreach (var n in names) Obj(n);
		Add<Class7characterSpawner>("Spawner");
		// Car 5 shows its own car and hides the rest. The SuspensionSpawn object, which stays up
		// for cars 0 and 4 in the theory below, is hidden for this car.
		Assert.Equal("PlayerCar5", Shown(names));
	}

	[Fact]
	public void CarFiveShowsTheClassSevenMenu()
	{
		PlayerPrefs.SetInt("selectedPlayer", 5);
		Obj("f600menu");
		Obj("class7menu");
		Add<ClassLevelSpawner>("Menus");
		Assert.Equal("class7menu", Shown("f600menu", "class7menu"));
	}

	[Fact]
	public void CarChoiceOutlivesALevelLoad()
	{
		// LoadLevel destroys every object not marked by DontDestroyOnLoad, so finding Brain
		// afterwards means it was kept.
		Add<BrainScript>("Brain");
		var button = Obj("CarButton");
		button.AddComponent<CarSelectButton>();
		button.AddComponent<CarSelectionChecker>();
		// There is no camera here: Runner sends OnMouseDown and OnMouseUp straight to the clicked
		// object's behaviours, with no ray.
		Runner.Click(button);
		MadLevel.LoadLevelByName("Race");
		// A destroyed object converts to false through Object's implicit bool.
		Assert.False(button);
		Assert.Equal(1, GameObject.Find("Brain").GetComponent<BrainScript>().selectedPlayerCar);
	}

	[Fact]
	public void TapsUnlockEnginesAndTheSpawnersShowThem()
	{
		MainCamera();
		foreach (var n in new[] { "Pgarage", "Next Level", "Engine 2", "Engine 3" }) Obj(n);
		var menu = Obj("Menu");
		menu.AddComponent<EngineOneSelector>();
		menu.AddComponent<EngineTwoSelector>();
		menu.AddComponent<EngineThreeSelector>();
		Click("Pgarage");
		Click("Next Level");
		// GetInt reads 0 for a missing key, so each of the three values must have been written by
		// a tap.
		Assert.Equal(new[] { 1, 2, 3 }, new[] { "engine1", "engine2", "engine3" }.Select(PlayerPrefs.GetInt));
		string[] names = { "Locked1", "Unlocked1", "Locked2", "Unlocked2", "Locked3", "Unlocked3" };
		foreach (var n in names) Obj(n);
		var spawners = Obj("Spawners");
		spawners.AddComponent<Engine1spawner>();
		spawners.AddComponent<Engine2spawner>();
		spawners.AddComponent<Engine3spawner>();
		Assert.Equal("Unlocked1,Unlocked2,Unlocked3", Shown(names));
		// Turning the host off and on again sends OnDisable and then OnEnable, but not Awake or
		// Start, because started stays true. The check below therefore covers the OnEnable path
		// again.
		spawners.SetActive(false);
		spawners.SetActive(true);
		Assert.Equal("Unlocked1,Unlocked2,Unlocked3", Shown(names));
		// Guard logs a script's exception by its type name and lets the frame go on, so a failure
		// would show only in the log.
		Assert.DoesNotContain("Exception", Log);
	}

	[Theory]
	[InlineData(typeof(Engine2Selector), "Engine 2", "engine2", 2)]
	[InlineData(typeof(Engine3Selector), "Engine 3", "engine3", 3)]
	[InlineData(typeof(Susp1SelectButton), "susp1ul", "selectedsusp", 1)]
	[InlineData(typeof(Susp3SelectScript), "susp3ul", "selectedsusp", 3)]
	[InlineData(typeof(susp3Unlocker), "Next Level", "suspunlocklevel", 3)]
	[InlineData(typeof(Trans1SelectScript), "trans1ul", "selectedtrans", 1)]
	[InlineData(typeof(Trans3SelectScript), "trans3ul", "selectedtrans", 3)]
	[InlineData(typeof(Trans3Unlocker), "Next Level", "transunlocklevel", 3)]
	[InlineData(typeof(Sens1ObjectSelect), "sens1", "selectedsens", 1)]
	[InlineData(typeof(Sens1ObjectSelectAlt), "sens1", "selectedsens", 1)]
	[InlineData(typeof(Sens1Unlocker), "SensLow", "selectedsens", 1)]
	[InlineData(typeof(Sens2Unlocker), "SensMed", "selectedsens", 2)]
	[InlineData(typeof(Sens3Unlocker), "SensHigh", "selectedsens", 3)]
	public void TapOnItsButtonSavesTheChoice(Type script, string button, string key, int value)
	{
		// The same steps are used for every row: one object carrying the button's name, the script
		// on a separate Menu object, and a tap on the button.
		MainCamera();
		Obj(button);
		Add(script, "Menu");
		Click(button);
		Assert.Equal(value, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void ChosenEngineIsSavedHalfASecondAfterThePress()
	{
		string[] texts = { "Hide", "HideToo", "HideAlso", "Show", "ShowToo", "ShowAlso" };
		var button = Add<EngineSelectButton>("Engine");
		// The Hide texts start active and the Show texts start inactive, so each list is expected
		// to flip.
		foreach (var t in texts) Obj(t).SetActive(t.StartsWith("Hide"));
		foreach (var (field, t) in new[] { "texttohide", "othertexttohide", "othertexttohide2", "texttoshow", "othertexttoshow", "othertexttoshow2" }.Zip(texts))
			Set(button, field, Runner.Objects.Single(g => g.name == t));
		button.powernum = 1.3f;
		Runner.Click(button.gameObject);
		// Straight after the two click frames, the Hide texts are expected off and the Show texts
		// not yet on, and nothing is saved yet.
		Assert.Equal("", Shown(texts));
		Assert.Equal(0, PlayerPrefs.GetFloat("EnginePower"));
		// This runs Math.Round(0.5 / 0.02) = 25 frames, so Time.time moves on by 0.5 s at time
		// scale 1. A WaitForSeconds(0.5) started during the click becomes due within the 1e-4
		// tolerance.
		Runner.Wait(0.5f);
		Assert.Equal("Show,ShowToo,ShowAlso", Shown(texts));
		Assert.Equal(1, PlayerPrefs.GetInt("AssignedEngine"));
		var loader = Add<EnginePowerLoader>("Loader");
		foreach (var n in new[] { "Eng1", "Eng2", "Eng3" }) Obj(n);
		Add<Engspawner>("Spawner");
		// The frame gives the newly added loader and spawner their Main and Start calls.
		Runner.Frame();
		Assert.Equal(1.3f, loader.power);
		// The theory rows expect 0 for Eng1 and 1.6 for Eng3, so the saved 1.3 is expected to pick
		// Eng2.
		Assert.Equal("Eng2", Shown("Eng1", "Eng2", "Eng3"));
	}

	[Fact]
	public void EngineTuneIsAppliedOnLoad()
	{
		var motor = Add<GasMotor>("Car");
		motor.inertia = 0.7f;
		motor.power = 1.6f;
		Add<InertiaReducer>("Inertia").targetScript = motor;
		Add<PowerReducer>("Power").targetScript = motor;
		// The reducers act in Start, which this first frame calls. With these inputs, inertia is
		// expected to go from 0.7 to 0.55 and power from 1.6 to 1.3, compared to 5 decimal places.
		Runner.Frame();
		Assert.Equal(0.55f, motor.inertia, 5);
		Assert.Equal(1.3f, motor.power, 5);
		Assert.Contains("Inertia0.7=" + motor.inertia, Log);
	}

	[Fact]
	public void PowerAtMostOnePointTwoIsKept()
	{
		var motor = Add<Motor>("Car");
		motor.power = 1.2f;
		Add<PowerReducer>("Power").targetScript = motor;
		Runner.Frame();
		// A power of 1.2, at the limit, is compared exactly, so it must be left untouched.
		Assert.Equal(1.2f, motor.power);
	}

	[Fact]
	public void SuspensionUnlockAndChoiceShowInTheSpawners()
	{
		MainCamera();
		foreach (var n in new[] { "Next Level", "susp1ul", "susp2ul", "susp3ul", "Standard", "Racing", "Tuned" }) Obj(n);
		var menu = Obj("Menu");
		menu.AddComponent<Susp2Unlocker>();
		menu.AddComponent<Susp2SelectButton>();
		Click("Next Level");
		Click("susp2ul");
		Assert.Equal(2, PlayerPrefs.GetInt("suspunlocklevel"));
		var spawners = Obj("Spawners");
		spawners.AddComponent<Suspunlockspawn>();
		spawners.AddComponent<Suspspawner>();
		// suspunlocklevel 2 is expected to show the first two unlock tiles, and selectedsusp,
		// saved as 2 by the tap, is expected to pick Racing.
		Assert.Equal("susp1ul,susp2ul,Racing", Shown("susp1ul", "susp2ul", "susp3ul", "Standard", "Racing", "Tuned"));
		// The locked tile is hidden, and a ray never hits a hidden object.
		menu.AddComponent<Susp3SelectScript>();
		// GameObject.Find sees active objects only, so the hidden tile is found through
		// Runner.Objects.
		Runner.Click(Runner.Objects.First(g => g.name == "susp3ul"));
		Assert.Equal(2, PlayerPrefs.GetInt("selectedsusp"));
		// A level already past 2 is kept.
		PlayerPrefs.SetInt("suspunlocklevel", 3);
		Click("Next Level");
		Assert.Equal(3, PlayerPrefs.GetInt("suspunlocklevel"));
	}

	[Fact]
	public void TransmissionUnlockAndChoiceShowInTheSpawners()
	{
		MainCamera();
		foreach (var n in new[] { "Next Level", "trans1ul", "trans2ul", "trans3ul", "Standard", "Racing", "Tuned" }) Obj(n);
		var menu = Obj("Menu");
		menu.AddComponent<Trans2Unlocker>();
		menu.AddComponent<Trans2SelectScript>();
		Click("Next Level");
		Click("trans2ul");
		Assert.Equal(2, PlayerPrefs.GetInt("transunlocklevel"));
		var spawners = Obj("Spawners");
		spawners.AddComponent<Transunlockspawn>();
		spawners.AddComponent<TransSpawner>();
		// This mirrors the suspension test, with transunlocklevel and selectedtrans in place of
		// the suspension keys.
		Assert.Equal("trans1ul,trans2ul,Racing", Shown("trans1ul", "trans2ul", "trans3ul", "Standard", "Racing", "Tuned"));
		PlayerPrefs.SetInt("transunlocklevel", 3);
		Click("Next Level");
		Assert.Equal(3, PlayerPrefs.GetInt("transunlocklevel"));
	}

	[Fact]
	public void SensitivityChoiceShowsInTheSpawner()
	{
		MainCamera();
		foreach (var n in new[] { "sens3", "Low", "Medium", "High" }) Obj(n);
		Add<Sens3ObjectSelect>("Menu");
		Click("sens3");
		Add<SensSpawner>("Spawner");
		// selectedsens 3 is expected to show High, and the theory below expects 0 to show none of
		// the three.
		Assert.Equal("High", Shown("Low", "Medium", "High"));
	}

	[Theory]
	[InlineData(typeof(CharacterSpawner), "selectedPlayer", 0, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4", "PlayerCar1")]
	[InlineData(typeof(CharacterSpawner), "selectedPlayer", 3, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4", "PlayerCar3")]
	[InlineData(typeof(CharacterSpawner), "selectedPlayer", 5, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4", "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4")]
	[InlineData(typeof(CharacterSpawnerClass7test), "selectedPlayer", 0, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4,PlayerCar5", "PlayerCar1")]
	[InlineData(typeof(CharacterSpawnerClass7test), "selectedPlayer", 5, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4,PlayerCar5", "PlayerCar5")]
	[InlineData(typeof(Class7characterSpawner), "selectedPlayer", 0, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4,PlayerCar5,SuspensionSpawn", "PlayerCar1,SuspensionSpawn")]
	[InlineData(typeof(Class7characterSpawner), "selectedPlayer", 4, "PlayerCar1,PlayerCar2,PlayerCar3,PlayerCar4,PlayerCar5,SuspensionSpawn", "PlayerCar4,SuspensionSpawn")]
	[InlineData(typeof(ClassLevelSpawner), "selectedPlayer", 0, "f600menu,class7menu", "f600menu")]
	[InlineData(typeof(ClassLevelSpawner), "selectedPlayer", 6, "f600menu,class7menu", "f600menu,class7menu")]
	[InlineData(typeof(Engine1spawner), "engine1", 0, "Locked1,Unlocked1", "Locked1")]
	[InlineData(typeof(Engine2spawner), "engine2", 1, "Locked2,Unlocked2", "Locked2,Unlocked2")]
	[InlineData(typeof(Newplayerspawner), "AssignedEngine", 1, "Locked1,Unlocked1", "Unlocked1")]
	[InlineData(typeof(Newplayerspawner), "AssignedEngine", 0, "Locked1,Unlocked1", "Locked1")]
	[InlineData(typeof(Engspawner), "EnginePower", 0f, "Eng1,Eng2,Eng3", "Eng1")]
	[InlineData(typeof(Engspawner), "EnginePower", 1.6f, "Eng1,Eng2,Eng3", "Eng3")]
	[InlineData(typeof(Engspawner), "EnginePower", 1.5f, "Eng1,Eng2,Eng3", "Eng1,Eng2,Eng3")]
	[InlineData(typeof(Susp1spawner), "selectedsusp", 0, "Locked1,Unlocked1", "Locked1")]
	[InlineData(typeof(Susp1spawner), "selectedsusp", 1, "Locked1,Unlocked1", "Unlocked1")]
	[InlineData(typeof(Susp2spawner), "selectedsusp", 2, "Locked2,susp2ul", "susp2ul")]
	[InlineData(typeof(Suspspawner), "selectedsusp", 0, "Standard,Racing,Tuned", "Standard")]
	[InlineData(typeof(Suspspawner), "selectedsusp", 4, "Standard,Racing,Tuned", "Standard,Racing,Tuned")]
	[InlineData(typeof(MenuSuspspawner), "selectedsusp", 0, "susp1,susp2,susp3", "susp1")]
	[InlineData(typeof(MenuSuspspawner), "selectedsusp", 3, "susp1,susp2,susp3", "susp3")]
	[InlineData(typeof(Suspunlockspawn), "suspunlocklevel", 0, "susp1ul,susp2ul,susp3ul", "susp1ul")]
	[InlineData(typeof(Suspunlockspawn), "suspunlocklevel", 3, "susp1ul,susp2ul,susp3ul", "susp1ul,susp2ul,susp3ul")]
	[InlineData(typeof(Trans1spawner), "selectedtrans", 0, "Locked1,Unlocked1", "Locked1")]
	[InlineData(typeof(Trans1spawner), "selectedtrans", 1, "Locked1,Unlocked1", "Unlocked1")]
	[InlineData(typeof(Trans2spawner), "selectedtrans", 2, "Locked2,trans2ul", "trans2ul")]
	[InlineData(typeof(TransSpawner), "selectedtrans", 0, "Standard,Racing,Tuned", "Standard")]
	[InlineData(typeof(TransSpawner), "selectedtrans", 3, "Standard,Racing,Tuned", "Tuned")]
	[InlineData(typeof(Transunlockspawn), "transunlocklevel", 0, "trans1ul,trans2ul,trans3ul", "trans1ul")]
	[InlineData(typeof(Transunlockspawn), "transunlocklevel", 3, "trans1ul,trans2ul,trans3ul", "trans1ul,trans2ul,trans3ul")]
	[InlineData(typeof(SensSpawner), "selectedsens", 0, "Low,Medium,High", "")]
	[InlineData(typeof(SensSpawner), "selectedsens", 2, "Low,Medium,High", "Medium")]
	[InlineData(typeof(SensSpawner), "selectedsens", 4, "Low,Medium,High", "Low,Medium,High")]
	[InlineData(typeof(Adspawner), "adsunlocklevel", 0, "adshow,adnoshow", "adshow")]
	public void SpawnerShowsWhatTheSavedValueNames(Type spawner, string key, object value, string names, string shown)
	{
		// The value is stored with the type the spawner reads. GetInt reads 0 for a key held as a
		// float, so Engspawner's EnginePower rows pass floats such as 1.6f.
		if (value is float f) PlayerPrefs.SetFloat(key, f);
		else PlayerPrefs.SetInt(key, (int)value);
		foreach (var n in names.Split(',')) Obj(n);
		var host = Add(spawner, "Spawner").gameObject;
		Assert.Equal(shown, Shown(names.Split(',')));
		// Opened again after it hid some, the menu shows the same.
		host.SetActive(false);
		host.SetActive(true);
		Assert.Equal(shown, Shown(names.Split(',')));
		Assert.DoesNotContain("Exception", Log);
	}

	[Theory]
	[InlineData(typeof(Class7settersusp3), 0.12f)]
	[InlineData(typeof(Class7settersuspSANDS), 0.16f)]
	[InlineData(typeof(Class7settersuspstadium), 0.08f)]
	[InlineData(typeof(SuspensionRaiseMaxSetter), 0.25f)]
	[InlineData(typeof(variablesettersusp3), 0.08f)]
	[InlineData(typeof(variablesettersuspPRO), 0.18f)]
	public void SuspensionTuneRaisesEachWheel(Type setter, float step)
	{
		// Each wheel is its own object, so each setter field targetScript1 to targetScript4 points
		// at a different Suspension.
		var wheels = Enumerable.Range(1, 4).Select(i => Add<Suspension>("Wheel" + i)).ToArray();
		var script = Add(setter, "Setter");
		for (var i = 0; i < 4; i++)
		{
			wheels[i].suspensionDistance = 0.2f;
			Set(script, "targetScript" + (i + 1), wheels[i]);
		}
		// The first frame runs Start, after which every distance should be 0.2 plus the row's
		// step. For example, Class7settersusp3 is expected to give 0.32.
		Runner.Frame();
		Assert.All(wheels, w => Assert.Equal(0.2f + step, w.suspensionDistance, 5));
	}

	[Theory]
	[InlineData(typeof(variablesetterprotrans), 3)]
	[InlineData(typeof(variablesetterracingtrans), 10)]
	[InlineData(typeof(ShiftDelayBoost20), 20)]
	public void TransmissionTuneRaisesShiftDelay(Type setter, float step)
	{
		var gearbox = Add<GearboxTransmission>("Gearbox");
		gearbox.shiftDelay = 1;
		Set(Add(setter, "Setter"), "targetScript", gearbox);
		Runner.Frame();
		// The steps are whole numbers, so the sum is compared exactly. For example,
		// ShiftDelayBoost20 takes the delay from 1 to 21.
		Assert.Equal(1 + step, gearbox.shiftDelay);
	}

	[Theory]
	[InlineData(typeof(SteerDecreaseButton), -0.2f)]
	[InlineData(typeof(SteerIncreaseButton), 1)]
	[InlineData(typeof(SteerLargeIncreaseButton), 0.5f)]
	public void SteeringTuneChangesSteerFactor(Type setter, float change)
	{
		var input = Add<MobileInputGet>("Input");
		input.steerFactor = 1;
		Set(Add(setter, "Setter"), "targetScript", input);
		Runner.Frame();
		// The change may be negative: SteerDecreaseButton is expected to take the factor from 1 to
		// 0.8.
		Assert.Equal(1 + change, input.steerFactor, 5);
	}

	[Theory]
	[InlineData(typeof(Chasecamsetter), "chasecamset", "chasecam")]
	[InlineData(typeof(Dashcamsetter), "dashcamset", "dashcam")]
	[InlineData(typeof(Goprocamsetter), "goproset", "goprocam")]
	[InlineData(null, "", "dashcam")]
	public void CameraSpawnerShowsTheSavedCamera(Type setter, string logged, string shown)
	{
		// Each setter is expected to log its key word as soon as it is added. The null row adds no
		// setter, and the spawner is then expected to fall back to the dash camera.
		if (setter != null) Add(setter, "Setter");
		Assert.Contains(logged, Log);
		var spawner = Add<Cameraspawner>("Cameras");
		foreach (var n in new[] { "chasecam", "dashcam", "goprocam" }) Set(spawner, n, Obj(n));
		Runner.Frame();
		Assert.Equal(shown, Shown("chasecam", "dashcam", "goprocam"));
	}

	[Fact]
	public void CameraStarterTurnsTheDashCameraOnAfterFiveHundredths()
	{
		var starter = Add<camerastarter>("Starter");
		starter.dashcamstart = Obj("Dash");
		starter.dashcamstart.SetActive(false);
		starter.playercamstart = Obj("Player");
		// Each wait of 0.04 s is two frames, so time reaches 0.04 and then 0.08, one on each side
		// of 0.05.
		Runner.Wait(0.04f);
		Assert.Equal("Player", Shown("Dash", "Player"));
		Runner.Wait(0.04f);
		Assert.Equal("Dash", Shown("Dash", "Player"));
	}

	[Fact]
	public void NumberKeysLeaveExactlyThatCameraOn()
	{
		// Camera is a Behaviour, so each camera can be switched through enabled without hiding its
		// object.
		var cameras = Enumerable.Range(1, 9).Select(i => Add<Camera>("camera" + i)).ToArray();
		var camSwitch = Add<CameraSwitch>("Switch");
		for (var i = 0; i < 9; i++) Set(camSwitch, "camera" + (i + 1), cameras[i]);
		string On() => string.Join(",", cameras.Where(c => c.enabled).Select(c => c.name));
		// Before any key is pressed, the first frame is expected to leave camera1 alone enabled.
		Runner.Frame();
		Assert.Equal("camera1", On());
		foreach (var key in new[] { "2", "1", "9" })
		{
			// Runner.Key holds the key for one frame, and Input.GetKeyDown matches it by name.
			Runner.Key(key);
			Assert.Equal("camera" + key, On());
		}
	}

	[Fact]
	public void PcNumberKeysLeaveExactlyThatCameraActive()
	{
		var pcSwitch = Add<PCCameraSwitch>("Switch");
		pcSwitch.camera1 = Obj("camera1");
		pcSwitch.camera2 = Obj("camera2");
		pcSwitch.camera3 = Obj("camera3");
		// This switch works on whole objects, so its result is read from which objects are active
		// rather than from enabled.
		Runner.Frame();
		Assert.Equal("camera1", Shown("camera1", "camera2", "camera3"));
		Runner.Key("3");
		Assert.Equal("camera3", Shown("camera1", "camera2", "camera3"));
	}

	[Fact]
	public void GarageClicksSwapTheCameras()
	{
		var toStart = Add<CarselectcameraSwitch>("StartButton");
		var toTune = Add<CarselectcameraSwitchTUNE>("TuneButton");
		toStart.carselectcam = toTune.carselectcam = Obj("CarSelectCam");
		toStart.startgamecam = Obj("StartCam");
		toTune.tunecam = Obj("TuneCam");
		toTune.canvas = Obj("Canvas");
		// GameObject.Find still sees these three here because they are active until this line
		// turns them off.
		foreach (var n in new[] { "StartCam", "TuneCam", "Canvas" }) GameObject.Find(n).SetActive(false);
		Click("TuneButton");
		Assert.Equal("TuneCam,Canvas", Shown("CarSelectCam", "StartCam", "TuneCam", "Canvas"));
		// The TuneButton click hid CarSelectCam, so it is shown again for the second click to
		// hide.
		toStart.carselectcam.SetActive(true);
		Click("StartButton");
		Assert.Equal("StartCam,TuneCam,Canvas", Shown("CarSelectCam", "StartCam", "TuneCam", "Canvas"));
	}

	[Fact]
	public void CameraInputReachesTheOrbitCameraOnlyWithBothAxesNamed()
	{
		var cam = Add<CameraControl>("Orbit");
		var input = cam.gameObject.AddComponent<BasicCameraInput>();
		// Axis values stay in Runner.axes across frames, and GetAxis reads 0 for a name it has
		// never been given.
		Runner.Axis("Mouse X", 0.5f);
		Runner.Axis("Mouse Y", -1);
		input.xInputAxis = "Mouse X";
		Runner.Frame();
		// With only the X axis named, the orbit camera is expected to receive nothing, even though
		// Mouse X reads 0.5.
		Assert.Equal(0, cam.xInput);
		input.yInputAxis = "Mouse Y";
		Runner.Frame();
		Assert.Equal((0.5f, -1f), (cam.xInput, cam.yInput));
	}

	[Fact]
	public void ResetClearsEverySavedKey()
	{
		PlayerPrefs.SetInt("selectedPlayer", 2);
		PlayerPrefs.SetFloat("BestTime", 61.5f);
		Add<playerprefsdelete>("Reset");
		// After the tap, not even the float key may remain in PlayerPrefs.
		Click("Reset");
		Assert.Empty(Runner.Prefs);
	}
}
