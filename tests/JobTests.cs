using UnityEngine;
using Xunit;
using static Host;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of shared/JOBS.md, then the branches they rest on. Each plays the engine: it makes
/// a scene's objects on a 960x640 screen, sets their fields, calls the scripts' own lifecycle methods
/// and taps at screen points (the 480x320 layout doubled).
/// </summary>
public class JobTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own BrainScript.
	/// </summary>
	private readonly BrainScript brain;

	/// <summary>
	/// Every test starts from an empty scene holding the first scene's kept BrainScript object.
	/// </summary>
	public JobTests()
	{
		// The live list, the loaded level, the opened page and the screen size are static and
		// outlive a test, so all of them go back to a known start here.
		GameObject.live.Clear();
		Application.loadedLevel = 0;
		Application.openedURL = null;
		Screen.width = 960;
		Screen.height = 640;
		GameObject keeper = new GameObject("Brain");
		brain = keeper.AddComponent<BrainScript>();
		keeper.AddComponent<dontDestroy>().Awake();
	}

	/// <summary>
	/// These helpers only build a menu and run its Awake; the caller's Tap gives it its one GUI
	/// pass.
	/// </summary>
	private GameModeMenu GameMode()
	{
		GameModeMenu menu = Make<GameModeMenu>();
		menu.Awake();
		return menu;
	}

	private MapChanger Tracks()
	{
		MapChanger menu = Make<MapChanger>();
		menu.Awake();
		return menu;
	}

	private CarSelection Cars()
	{
		CarSelection menu = Make<CarSelection>();
		menu.Awake();
		return menu;
	}

	[Fact]
	public void TitleTapLoadsLevelOneWhileWindowIsZero()
	{
		start title = Make<start>();
		Tap(title.OnGUI, 700, 500);
		Assert.Equal(1, Application.loadedLevel);

		Application.loadedLevel = 0;
		// With a nonzero window the same tap must load nothing, so loadedLevel is reset first to
		// tell the cases apart.
		title.window = 5;
		Tap(title.OnGUI, 700, 500);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void GameModeOneSetsTypeModeTwoOpensStoreBackLoadsLevelOne()
	{
		Tap(GameMode().OnGUI, 100, 200);
		Assert.Equal(1, brain.type);
		Assert.Equal(3, Application.loadedLevel);

		brain.type = 0;
		Application.loadedLevel = 0;
		// Mode 2 leaves type at the 0 set above, yet still loads level 3 and opens a page.
		Tap(GameMode().OnGUI, 600, 200);
		Assert.Equal(0, brain.type);
		Assert.Equal(3, Application.loadedLevel);
		Assert.NotNull(Application.openedURL);

		// The point (30, 580) in the bottom-left corner is the back button in every menu tested
		// here.
		Tap(GameMode().OnGUI, 30, 580);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void TapOutsideEveryButtonDoesNothing()
	{
		// The point (5, 5) hits no button, so every reset value must stay unchanged.
		Tap(GameMode().OnGUI, 5, 5);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Null(Application.openedURL);
		Assert.Equal(0, brain.type);
	}

	[Fact]
	public void TrackStoresRaceLoadsItsLevelAndShowsLoading()
	{
		brain.starr3 = 3;
		MapChanger menu = Tracks();
		Tap(menu.OnGUI, 320, 220);
		Assert.True(Drawn("map3st3"));
		// With starr3 at 3, only the style for that star value is drawn for track 3.
		Assert.False(Drawn("map3st0"));
		Assert.Equal(3, brain.selectedrace);
		Assert.Equal(7, Application.loadedLevel);
		Assert.Equal(4, menu.window);
		Assert.True(Drawn("loading"));

		// starr6 is still 0 here, and track 6 loads level 10; the next block shows that a value of
		// 3 loads it too.
		Tap(Tracks().OnGUI, 680, 220);
		Assert.Equal(6, brain.selectedrace);
		Assert.Equal(10, Application.loadedLevel);

		brain.starr6 = 3;
		Application.loadedLevel = 0;
		menu = Tracks();
		Tap(menu.OnGUI, 680, 220);
		Assert.Equal(10, Application.loadedLevel);
		Assert.Equal(4, menu.window);

		Tap(Tracks().OnGUI, 30, 580);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void TrackWithAnotherStarValueIsHidden()
	{
		// A star value of 1 draws neither track 2 style, so the tap at the spot where it would be
		// selects nothing, while track 1 at star value 0 is still drawn.
		brain.starr2 = 1;
		Tap(Tracks().OnGUI, 200, 220);
		Assert.False(Drawn("map2st0"));
		Assert.False(Drawn("map2st3"));
		Assert.True(Drawn("map1st0"));
		Assert.Equal(0, brain.selectedrace);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void LockedTracksOpenTheNoticeAndOkClosesIt()
	{
		MapChanger menu = Tracks();
		Tap(menu.OnGUI, 740, 220);
		Assert.Equal(5, menu.window);
		Assert.True(Drawn("locked"));
		Assert.Equal(0, Application.loadedLevel);

		// The same menu is tapped again, so its window state from the first tap carries over, and
		// the OK button closes the notice.
		Tap(menu.OnGUI, 480, 416);
		Assert.Equal(0, menu.window);

		Tap(menu.OnGUI, 560, 340);
		Assert.Equal(5, menu.window);
		Assert.Equal(0, brain.selectedrace);
	}

	[Fact]
	public void CarStoresItsNumberLoadsItsLevelAndCoversTheMenu()
	{
		CarSelection menu = Cars();
		Tap(menu.OnGUI, 590, 200);
		Assert.Equal(3, brain.selectedPlayerCar);
		Assert.Equal(17, Application.loadedLevel);
		Assert.Equal(5, menu.window);
		Assert.True(Drawn("fon3"));

		Tap(Cars().OnGUI, 30, 580);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void CarsSevenAndEightDoNothing()
	{
		CarSelection menu = Cars();
		// Two passes on one menu: neither tap on cars 7 and 8 chooses a car, loads a level or
		// opens a window, even though car 8 is drawn.
		Tap(menu.OnGUI, 590, 420);
		Tap(menu.OnGUI, 800, 420);
		Assert.True(Drawn("car8"));
		Assert.Equal(0, brain.selectedPlayerCar);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(0, menu.window);
	}

	[Fact]
	public void SpecialCarStoresSevenAndBackLoadsLevelTwo()
	{
		SpecialCarMenu menu = Make<SpecialCarMenu>();
		menu.Awake();
		// This tap lands on the same button as the example's tap at (835, 595).
		Tap(menu.OnGUI, 800, 590);
		Assert.Equal(7, brain.selectedPlayerCar);
		Assert.Equal(4, Application.loadedLevel);

		Tap(menu.OnGUI, 30, 580);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SecretCarStoresEightAndBackLoadsLevelTwo()
	{
		SecretCarMenu menu = Make<SecretCarMenu>();
		menu.Awake();
		Tap(menu.OnGUI, 800, 590);
		Assert.Equal(8, brain.selectedPlayerCar);
		Assert.Equal(4, Application.loadedLevel);

		Tap(menu.OnGUI, 30, 580);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void RaceStartSpawnsTheChosenCarAtTheStart()
	{
		brain.selectedPlayerCar = 5;
		Track(4f, 1f, -2f).Awake();
		GameObject car = GameObject.live.Find(gameObject => gameObject.name.EndsWith("(Clone)"));
		Assert.Equal("CAR5(Clone)", car.name);
		Assert.Equal(new Vector3(4f, 1f, -2f), car.transform.position);
	}

	[Fact]
	public void CarNumberWithNoCarSpawnsNothing()
	{
		brain.selectedPlayerCar = 9;
		RacingTrack track = Track(4f, 1f, -2f);
		// The count is taken after Track has made its prefabs, so only objects made by Awake would
		// change it.
		int count = GameObject.live.Count;
		track.Awake();
		Assert.Equal(count, GameObject.live.Count);
	}

	private TimeBonusPickup Pickup()
	{
		// The mission's timer of 10 plus timeplus 5 gives the 15 expected below.
		new GameObject("Mission").AddComponent<mission>().myTimer = 10f;
		TimeBonusPickup pickup = Make<TimeBonusPickup>();
		pickup.timeplus = 5;
		pickup.Awake();
		return pickup;
	}

	[Fact]
	public void TimeBonusAddsToTheTimerAndRemovesThePickup()
	{
		TimeBonusPickup pickup = Pickup();
		pickup.OnTriggerEnter(new GameObject("timeplus").AddComponent<Collider>());
		// The constructor emptied the scene, so FindObjectOfType can only return the mission made
		// by Pickup.
		Assert.Equal(15f, ((mission)UnityEngine.Object.FindObjectOfType(typeof(mission))).myTimer);
		Assert.DoesNotContain(pickup.gameObject, GameObject.live);
	}

	[Fact]
	public void ColliderWithAnotherNameGivesNoBonus()
	{
		TimeBonusPickup pickup = Pickup();
		pickup.OnTriggerEnter(new GameObject("car").AddComponent<Collider>());
		Assert.Equal(10f, ((mission)UnityEngine.Object.FindObjectOfType(typeof(mission))).myTimer);
		Assert.Contains(pickup.gameObject, GameObject.live);
	}

	private static Rigidbody AntiRoll(WheelCollider left, WheelCollider right)
	{
		GameObject chassis = new GameObject("Chassis");
		Rigidbody body = chassis.AddComponent<Rigidbody>();
		Antiroll_Bar bar = chassis.AddComponent<Antiroll_Bar>();
		bar.WheelL = left;
		bar.WheelR = right;
		bar.FixedUpdate();
		return body;
	}

	[Fact]
	public void AntiRollPushesTheLeftWheelDownAndTheRightUp()
	{
		// The wheels sit at x -1 and 1, with contacts 0.5 and 0.42 below them. The expected forces
		// are -1000 and +1000, in that order, applied at each wheel's own x and compared to one
		// decimal place.
		Rigidbody body = AntiRoll(Wheel(-1f, 0.5f), Wheel(1f, 0.42f));
		Assert.Equal(2, body.forces.Count);
		Assert.Equal(-1000f, body.forces[0].force.y, 1f);
		Assert.Equal(-1f, body.forces[0].position.x);
		Assert.Equal(1000f, body.forces[1].force.y, 1f);
		Assert.Equal(1f, body.forces[1].position.x);
	}

	[Fact]
	public void AirborneWheelIsFullyExtendedAndNotPushed()
	{
		WheelCollider left = Wheel(-1f, 0.5f);
		// With no contact, GetGroundHit returns false; the test expects the left wheel to get no
		// force and the right one 3500.
		left.contact = null;
		Rigidbody body = AntiRoll(left, Wheel(1f, 0.42f));
		Assert.Single(body.forces);
		Assert.Equal(3500f, body.forces[0].force.y, 1f);
		Assert.Equal(1f, body.forces[0].position.x);
	}

	private static Rect BrakeInset()
	{
		GameObject indicator = new GameObject("Brake");
		GUITexture texture = indicator.AddComponent<GUITexture>();
		indicator.AddComponent<Breake>().Start();
		return texture.pixelInset;
	}

	[Fact]
	public void BrakeIndicatorIsSizedFromTheImageAndScreen()
	{
		// On the 960x640 screen the expected inset is (10, 0, 240, 120).
		Assert.Equal(new Rect(10f, 0f, 240f, 120f), BrakeInset());
	}

	[Fact]
	public void BrakeIndicatorFillsTheHeightOfATwoToOneScreen()
	{
		Screen.width = 2000;
		Screen.height = 1000;
		// On a 2:1 screen the expected inset spans the full 2000x1000.
		Assert.Equal(new Rect(10f, 0f, 2000f, 1000f), BrakeInset());
	}

	[Fact]
	public void KeptObjectStaysWhenALevelLoads()
	{
		GameObject menu = Make<start>().gameObject;
		// LoadLevel is called directly, so only the kept flag decides which objects remain.
		Application.LoadLevel(2);
		Assert.Contains(brain.gameObject, GameObject.live);
		Assert.DoesNotContain(menu, GameObject.live);
	}
}
