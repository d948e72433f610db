/*
 * Creates each scene's objects through the stub engine's constructors, so every object lands in
 * the engine's list. It fills the scripts' fields either directly or by reflection, for scripts
 * known only through a generic parameter or as MonoBehaviour. Build picks a layout by scene index;
 * the career and free layouts share the bus and pause-canvas helpers, and Passengers wires
 * numbered pickup and drop-off objects into a collision script by field name. Each object's
 * starting active flag is set here, before the engine's load pass, which sends OnEnable to the
 * scripts that begin live.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects and wires the scripts' fields as the scene files would. Objects the
/// scripts expect hidden start inactive; a trigger is an object tagged as the scripts test.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Index 0 is the splash, 1 the menu, 2 to 4 the career scenes, and anything above 4 is free
	/// mode. The three career indices share one layout and differ only in the unlock script on the
	/// Complete panel.
	/// </summary>
	public static void Build(int level)
	{
		if (level == 0)
			Splash();
		else if (level == 1)
			Menu();
		else if (level <= 4)
			Career(level);
		else
			Free();
	}

	static void Splash()
	{
		Obj("Splash").AddComponent<Loading>();
		GameObject bar = Obj("LoadingBar");
		// The Bar script drives the Image on its own object, whose fill is what the host's show
		// command prints.
		bar.AddComponent<Bar>().bar = bar.AddComponent<Image>();
	}

	static void Menu()
	{
		GameObject menu = Obj("Menu");
		menu.AddComponent<AudioSource>();
		MainMenu main = menu.AddComponent<MainMenu>();
		main.MainPanel = Obj("MainPanel");
		main.modeSelection = Obj("ModeSelection", false);
		main.difficultySelection = Obj("DifficultySelection", false);
		main.Setting = Obj("Setting", false);
		main.Quitpanel = Obj("Quitpanel", false);
		main.Loading = Obj("Loading", false);
		main.SOundOn = Obj("SoundOn");
		main.SOundOff = Obj("SoundOff", false);

		// Setting starts inactive, so this script gets OnEnable only when the menu shows that
		// panel, not at load.
		ControlSelection controls = main.Setting.AddComponent<ControlSelection>();
		controls.setting = main.Setting;
		controls.ButtonTick = Obj("ButtonTick");
		controls.SteeringTick = Obj("SteeringTick");
		controls.TiltTick = Obj("TiltTick");

		main.LevelSelection_easy = LevelPanel<EASY_LS, LevelUnoclImages>("LevelSelection_easy", "EasyLock", main);
		main.LevelSelection_normal = LevelPanel<NORMAL_LS, LevelUnoclImages1>("LevelSelection_normal", "NormalLock", main);
		main.LevelSelection_hard = LevelPanel<HARD_LS, LevelUnoclImages2>("LevelSelection_hard", "HardLock", main);
	}

	/// <summary>
	/// A level panel with its level buttons' script and the lock images of levels 2 to 12.
	/// </summary>
	static GameObject LevelPanel<TLevels, TLocks>(string name, string lockName, MainMenu main) where TLevels : MonoBehaviour, new() where TLocks : MonoBehaviour, new()
	{
		GameObject panel = Obj(name, false);
		TLevels levels = panel.AddComponent<TLevels>();
		// The panel script is known here only as MonoBehaviour, so its fields are set by name.
		Set(levels, "LevelSelection", panel);
		Set(levels, "difficultySelection", main.difficultySelection);
		Set(levels, "Loading", main.Loading);
		// Eleven lock images, numbered from 2: for EasyLock they run EasyLock2 to EasyLock12, all
		// active, in that order in the array.
		GameObject[] locks = new GameObject[11];
		for (int i = 0; i < locks.Length; i++)
			locks[i] = Obj(lockName + (i + 2));
		Set(panel.AddComponent<TLocks>(), "lockimages", locks);
		return panel;
	}

	static void Career(int level)
	{
		GameObject bus = Bus();
		GameObject canvas = Canvas();
		Fuel fuel = canvas.AddComponent<Fuel>();
		fuel.fuelbar = Obj("FuelBar").AddComponent<Image>();
		fuel.textsoundwarning = Obj("LowFuel", false);
		Flickering flickering = fuel.textsoundwarning.AddComponent<Flickering>();
		flickering.brightimage = fuel.textsoundwarning.AddComponent<Image>();
		fuel.failpanel = Obj("Fail", false);
		GameObject complete = Obj("Complete", false);
		if (level == 2)
			complete.AddComponent<LevelUnlock>();
		else if (level == 3)
			complete.AddComponent<LevelUnlock1>();
		else
			complete.AddComponent<LevelUnlock2>();

		Gameply_Menu layouts = canvas.AddComponent<Gameply_Menu>();
		// All twelve layouts start active; each Lev_i object goes into the field of the same name.
		for (int i = 1; i <= 12; i++)
			Set(layouts, "Lev_" + i, Obj("Lev_" + i));

		MaleCollision male = bus.AddComponent<MaleCollision>();
		male.fuelobj = fuel;
		male.comp = complete;
		// Both collision scripts sit on the bus and share the fuel script and the Complete panel,
		// with three passengers each.
		Passengers(male, 3, false);
		Femalecollision female = bus.AddComponent<Femalecollision>();
		female.fuelobj = fuel;
		female.comp = complete;
		Passengers(female, 3, true);

		EnableDisable signs = bus.AddComponent<EnableDisable>();
		signs.Drop = Obj("Drop");
		signs.Parking = Obj("Parking");
		// Zone triggers are tagged with their own names, so "enter pickm" in the host finds this
		// object and not pickm1.
		Trigger("pickm");
		Trigger("pickf");
		Trigger("dropm");
		Trigger("dropf");

		BeCarefull careful = bus.AddComponent<BeCarefull>();
		careful.driver = Obj("Driver", false);
		careful.health = Obj("HealthBar").AddComponent<Image>();
		careful.failpanel = fuel.failpanel;
		Obj("Damage", true, "damage");

		BikeWhele wheels = bus.AddComponent<BikeWhele>();
		wheels.tyre1 = Obj("Tyre1", false);
		wheels.tyre2 = Obj("Tyre2", false);
		wheels.tyre1splash = Obj("Tyre1Splash", false);
		wheels.tyre2splash = Obj("Tyre2Splash", false);
		Trigger("watersplash");

		// All three cubes share the tag GloCube and start active, so "enter GloCube" reaches
		// whichever active cube was created first.
		bus.AddComponent<GlowCubeCar3>().GloCube = new GameObject[] { Trigger("GloCube1", true, "GloCube"), Trigger("GloCube2", true, "GloCube"), Trigger("GloCube3", true, "GloCube") };

		BusSpawningpoints spawning = Obj("SpawnPoints").AddComponent<BusSpawningpoints>();
		spawning.bus = bus;
		spawning.points = new GameObject[] { Obj("Spawn1"), Obj("Spawn2") };
		// The spawn points sit at z -20 and z 20, and the second is turned 180 degrees about y.
		spawning.points[0].transform.position = new Vector3(0, 0, -20);
		spawning.points[1].transform.position = new Vector3(0, 0, 20);
		spawning.points[1].transform.rotation.eulerAngles = new Vector3(0, 180, 0);

		Obj("BackPlugin").AddComponent<StartAppBackPlugin>();
	}

	static void Free()
	{
		GameObject bus = Bus();
		GameObject[] sections = new GameObject[12];
		for (int i = 0; i < sections.Length; i++)
			sections[i] = Trigger("L" + i, i == 0);
		bus.AddComponent<Freescript>().levels = sections;
		Passengers(bus.AddComponent<FreeModePassenger>(), 6, false);
		Passengers(bus.AddComponent<Freefemale>(), 6, true);
		Canvas();
	}

	/// <summary>
	/// The bus, and its doors beside it; with no transform hierarchy here the doors keep their place.
	/// </summary>
	static GameObject Bus()
	{
		// The Player tag is what the host's Touch uses to find the bus.
		GameObject bus = Obj("Bus", true, "Player");
		bus.AddComponent<Rigidbody>();
		Obj("Door1").transform.position = new Vector3(-1.5f, 0, 0);
		Obj("Door2").transform.position = new Vector3(1.5f, 0, 0);
		return bus;
	}

	static GameObject Canvas()
	{
		GameObject canvas = Obj("Canvas");
		canvas.AddComponent<CanvasControl>().PausePanel = Obj("PausePanel", false);
		return canvas;
	}

	/// <summary>
	/// Wires count pickup passengers (M1.. or f1..), drop-off passengers (MD1.. or FD1..) and drop stops
	/// into the collision script, with a pickup trigger for each. Men wait nearer Door1, women nearer
	/// Door2.
	/// </summary>
	static void Passengers(MonoBehaviour collision, int count, bool female)
	{
		// Pickup objects are named with an upper-case letter, but the female pickup fields are f1,
		// f2 and so on. For a woman with i = 2 this makes triggers pickf2 and dropf2, sets field
		// f2 to object F2 at x 6, and sets field FD2 to object FD2 at x 0, z 10.
		string letter = female ? "F" : "M", pick = female ? "pickf" : "pickm", drop = female ? "dropf" : "dropm";
		GameObject[] stops = new GameObject[count];
		for (int i = 1; i <= count; i++)
		{
			Trigger(pick + i);
			// Drop stops start inactive and fill dropstop in number order, at index i - 1.
			stops[i - 1] = Trigger(drop + i, false);
			Set(collision, (female ? "f" : "M") + i, Passenger(letter + i, female, false, female ? 6 : -6));
			Set(collision, letter + "D" + i, Passenger(letter + "D" + i, female, true, 0));
		}
		Set(collision, "dropstop", stops);
	}

	static PassengerScript Passenger(string name, bool female, bool inBus, float x)
	{
		GameObject passenger = Obj(name);
		// Waiting passengers stand at x -6 or 6, outside the doors at -1.5 and 1.5; passengers
		// already in the bus sit at x 0, z 10.
		passenger.transform.position = new Vector3(x, 0, inBus ? 10 : 0);
		passenger.AddComponent<Animation>();
		PassengerScript script = passenger.AddComponent<PassengerScript>();
		script.busDoor = new Transform[2];
		script.Gender = female ? PassengerScript.gender.Female : PassengerScript.gender.Male;
		script.inBus = inBus;
		script.speedMoving = 2;
		script.stopDistance = 2;
		script.disappearAfter = 2;
		return script;
	}

	static GameObject Obj(string name, bool active = true, string tag = "Untagged")
	{
		GameObject gameObject = new GameObject(name);
		gameObject.tag = tag;
		gameObject.SetActive(active);
		return gameObject;
	}

	static GameObject Trigger(string name, bool active = true, string tag = null)
	{
		// Unless a tag is given, the tag is the name, which is what the host's enter and exit
		// commands look up.
		GameObject trigger = Obj(name, active, tag ?? name);
		trigger.AddComponent<Collider>();
		return trigger;
	}

	/// <summary>
	/// Sets a script's field by name, as a scene file does.
	/// </summary>
	static void Set(object script, string field, object value)
	{
		// Only public instance fields are found; for a misspelt or non-public name GetField
		// returns null, and the SetValue call then throws.
		script.GetType().GetField(field).SetValue(script, value);
	}
}
