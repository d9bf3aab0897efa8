/*
 * Runs the menus and race scripts once, in the order a player meets them. Each step builds a
 * scene's objects through Host, sets public fields, then calls Awake or Start. It then taps one
 * screen point in a single GUI pass and prints what the scripts left in BrainScript, Application,
 * the GUI draw list or the live scene. State carries from step to step: the kept BrainScript
 * object holds the choices, while each LoadLevel drops every object not marked kept.
 */
using System;
using UnityEngine;
using static Host;
/// <summary>
/// Plays the Unity engine's part through the stand-in in stubs/, on a 960x640 screen: for each job,
/// in a player's order, it makes the objects that job's scene holds, calls the scripts' own Awake,
/// Start, OnGUI, FixedUpdate or OnTriggerEnter, taps a button at its screen point, and prints what
/// the scripts computed.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// The screen size is set before any script runs, and every tap below is given in these
		// 960x640 pixels.
		Screen.width = 960;
		Screen.height = 640;
		GameObject first = new GameObject("Brain");
		BrainScript brain = first.AddComponent<BrainScript>();
		// The dontDestroy Awake runs before any menu can call LoadLevel, so step 11 can check that
		// the Brain object outlived every level load.
		first.AddComponent<dontDestroy>().Awake();

		// Make gives each GUIStyle field a style named after it, which lets Drawn find a style by
		// that name.
		Tap(Make<start>().OnGUI, 480, 320);
		Console.WriteLine("1. Title screen: a tap loads level {0}", Application.loadedLevel);

		GameModeMenu modes = Make<GameModeMenu>();
		modes.Awake();
		Tap(modes.OnGUI, 255, 346);
		Console.Write("2. Game mode: mode 1 sets type {0}, loads level {1};", brain.type, Application.loadedLevel);
		// A fresh menu stands for a fresh scene: the first tap's level load took the earlier
		// menu's object out of the live list.
		modes = Make<GameModeMenu>();
		modes.Awake();
		Tap(modes.OnGUI, 705, 346);
		Console.WriteLine(" mode 2 opens a store page: {0}, type {1}, loads level {2}", Application.openedURL != null, brain.type, Application.loadedLevel);

		// starr2 is set before the track menu's Awake and OnGUI read it; the tests expect a star
		// value of 1 to hide track 2, and this one to draw it.
		brain.starr2 = 3;
		MapChanger tracks = Make<MapChanger>();
		tracks.Awake();
		Tap(tracks.OnGUI, 200, 220);
		Console.WriteLine("3. Track menu: track 2 drawn with map2st3 {0}, selectedrace {1}, loads level {2}, window {3} draws the loading overlay {4}", Drawn("map2st3"), brain.selectedrace, Application.loadedLevel, tracks.window, Drawn("loading"));

		CarSelection cars = Make<CarSelection>();
		cars.Awake();
		Tap(cars.OnGUI, 590, 200);
		Console.WriteLine("4. Car selection: car 3 sets selectedPlayerCar {0}, loads level {1}, window {2} covers the menu with fon3 {3}", brain.selectedPlayerCar, Application.loadedLevel, cars.window, Drawn("fon3"));

		SpecialCarMenu special = Make<SpecialCarMenu>();
		special.Awake();
		Tap(special.OnGUI, 835, 595);
		Console.WriteLine("5. Special car: sets selectedPlayerCar {0}, loads level {1}", brain.selectedPlayerCar, Application.loadedLevel);

		SecretCarMenu secret = Make<SecretCarMenu>();
		secret.Awake();
		Tap(secret.OnGUI, 835, 595);
		Console.WriteLine("6. Secret car: sets selectedPlayerCar {0}, loads level {1}", brain.selectedPlayerCar, Application.loadedLevel);

		// Spawns whichever car step 6 left in selectedPlayerCar. Instantiate names the copy with
		// "(Clone)" and places it at the start point, which is how the next line finds it.
		Track(12f, 0.5f, -40f).Awake();
		GameObject car = GameObject.live.Find(gameObject => gameObject.name.EndsWith("(Clone)"));
		Console.WriteLine("7. Race start: spawns {0} at {1}", car.name, car.transform.position);

		// The mission is live before the pick-up's Awake runs, in the same order as the tests'
		// Pickup helper.
		mission race = new GameObject("Mission").AddComponent<mission>();
		race.myTimer = 60f;
		TimeBonusPickup pickup = Make<TimeBonusPickup>();
		pickup.timeplus = 15;
		pickup.Awake();
		// The collider's object name matters: the tests expect one with another name to leave the
		// timer alone.
		pickup.OnTriggerEnter(new GameObject("timeplus").AddComponent<Collider>());
		Console.WriteLine("8. Time bonus: myTimer 60 becomes {0}, pick-up removed {1}", race.myTimer, !GameObject.live.Contains(pickup.gameObject));

		GameObject chassis = new GameObject("Chassis");
		Rigidbody body = chassis.AddComponent<Rigidbody>();
		Antiroll_Bar bar = chassis.AddComponent<Antiroll_Bar>();
		// Each wheel sits at y 0.5 with radius 0.3 and suspension 0.4. The left contact lies 0.5
		// below it and the right 0.42 below, so the bar sees a left-right difference.
		bar.WheelL = Wheel(-0.8f, 0.5f);
		bar.WheelR = Wheel(0.8f, 0.42f);
		bar.FixedUpdate();
		// The forces are listed in the order they were added, left wheel first, as the tests
		// check.
		Console.WriteLine("9. Anti-roll bar: {0} at the left wheel, {1} at the right", body.forces[0].force, body.forces[1].force);

		GameObject indicator = new GameObject("Brake");
		GUITexture texture = indicator.AddComponent<GUITexture>();
		// The GUITexture is added first so it is already on the object when Start runs.
		indicator.AddComponent<Breake>().Start();
		Console.WriteLine("10. Brake indicator: pixelInset {0}", texture.pixelInset);

		Console.WriteLine("11. Kept across levels: after the menus' level loads the BrainScript object is still live {0}, the secret car menu's object gone {1}", GameObject.live.Contains(first), !GameObject.live.Contains(secret.gameObject));
	}
}
