/*
 * Plays scripted sessions of the career scenes through the host and checks the printed lines,
 * object states and saved values that result. Each test builds a command script with the base
 * class's helpers, runs it and checks the whole output with EndsWith, Contains or line counts. A
 * few then step Engine.Frame themselves or read objects and Time.timeScale straight from the
 * engine. Times in the scripts are seconds that the host turns into 0.02 s frames, so the checks
 * sit just before or after the moment an effect is due.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CareerTests : Game
{
	/// <summary>
	/// These three ad lines are printed, in this order, when the pause panel or the Complete panel
	/// opens.
	/// </summary>
	const string PanelAds = "ad: ShownativeaddsmallBottomLeft\nad: ShownativeaddsmallBottomRight\nad: ShowHeyzapAdmobUnityStartapp\n";

	[Theory]
	[InlineData("easy", "EASY_LS")]
	[InlineData("medium", "NORMAL_LS")]
	[InlineData("hard", "HARD_LS")]
	public void EachDifficultyShowsTheChosenLevelsLayout(string difficulty, string script)
	{
		string output = Run(Level(difficulty, script, "LevelSeven") + "show Lev_1 Lev_7 Lev_12\n");
		Assert.EndsWith("Lev_1 inactive\nLev_7 active\nLev_12 inactive\n", output);
	}

	[Theory]
	[InlineData("pickm1", "M1", "dropm1", "maleWalk", -5)]
	[InlineData("pickf2", "F2", "dropf2", "walk", 5)]
	public void APickupWalksThePassengerToTheNearerDoorAndRefillsTheFuel(string pick, string passenger, string stop, string walk, float x)
	{
		// Thirty-six seconds bring up the fuel warning; the pickup then refills the bar and hides
		// the warning. Half a second of walking at speed 2 moves the passenger 1 unit from x -6 or
		// 6 towards its door, to -5 or 5.
		string output = Run(Easy("LevelOne") + "wait 36\nshow LowFuel\nenter " + pick + "\nshow FuelBar LowFuel " + stop + "\nwait 0.5\n");
		Assert.Contains("LowFuel active", output);
		Assert.Contains("FuelBar active fill 1 on\nLowFuel inactive", output);
		Assert.EndsWith(stop + " active\n", output);
		Transform walker = Object(passenger).transform;
		Assert.Equal(x, walker.position.x, 2);
		Assert.True(walker.GetComponent<Animation>().IsPlaying(walk));

		Rigidbody bus = Object("Bus").GetComponent<Rigidbody>();
		// While a passenger is boarding, a frame zeroes the bus's x and z velocity and keeps y:
		// (3, 1, 4) becomes (0, 1, 0).
		bus.velocity = new Vector3(3, 1, 4);
		Engine.Frame();
		Assert.Equal(new Vector3(0, 1, 0), bus.velocity);
		// Fifty more frames, one second, let the walker reach the door, vanish and ride under the
		// bus's transform.
		for (int frame = 0; frame < 50; frame++)
			Engine.Frame();
		Assert.False(walker.gameObject.activeSelf);
		Assert.Same(bus.transform, walker.parent);
	}

	[Fact]
	public void ADropShowsItsPassengerAndCompletesTheLevelThreeSecondsLater()
	{
		// Before the pickup, dropm3 is inactive and the host prints "no active". Entering pickm3
		// hides that pickup and shows dropm3, so the repeated pickup and the second drop each
		// print "no active". Complete is still hidden at 2.9 s and shown, with its ads, by 3.1 s.
		string output = Run(Easy("LevelOne") + "enter dropm3\nenter pickm3\nenter pickm3\nenter dropm3\nenter dropm3\nshow MD3\nwait 2.9\nshow Complete\nwait 0.2\nshow Complete\n");
		Assert.Contains("no active dropm3\nno active pickm3\nno active dropm3\nMD3 active\nComplete inactive\n" + PanelAds + "Complete active\n", output);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void DropOffPassengersIdleBeforeLeavingUnlessAWomanWasJustDropped()
	{
		// A dropped man is still there after 1.9 s and gone by 2.1 s; a dropped woman leaves after
		// a single 0.02 s frame.
		string output = Run(Easy("LevelOne") + "enter pickm1\nenter dropm1\nwait 1.9\nshow MD1\nwait 0.2\nshow MD1\n");
		Assert.EndsWith("MD1 active\nMD1 inactive\n", output);
		output = Run(Easy("LevelOne") + "enter pickf1\nenter dropf1\nshow FD1\nwait 0.02\nshow FD1\n");
		Assert.EndsWith("FD1 active\nFD1 inactive\n", output);
	}

	[Theory]
	[InlineData("easy", "EASY_LS", "level", "EasyLock")]
	[InlineData("medium", "NORMAL_LS", "levelnormal", "NormalLock")]
	[InlineData("hard", "HARD_LS", "levelhard", "HardLock")]
	public void CompletingALevelUnlocksTheNextAndReplayingOneDoesNotLowerIt(string difficulty, string script, string key, string locks)
	{
		string menu = "click CanvasControl Main_Menu\n" + Splash + "click MainMenu Play\nclick MainMenu career\nclick MainMenu " + difficulty + "\nwait 0.02\nshow " + locks + "4 " + locks + "5\n";
		string output = Run(Level(difficulty, script, "LevelThree") + "enter pickf1\nenter dropf1\nwait 3.1\n" + menu);
		Assert.EndsWith(locks + "4 inactive\n" + locks + "5 active\n", output);
		// Finishing level three saves 4 as the highest unlocked level, so lock 4 is hidden and
		// lock 5 is still shown.
		Assert.Equal(4, PlayerPrefs.GetInt(key));

		Run(Level(difficulty, script, "LevelOne") + "enter pickm1\nenter dropm1\nwait 3.1\n");
		Assert.Equal(4, PlayerPrefs.GetInt(key));
	}

	[Fact]
	public void PickupZonesShowTheDropSignAndDropZonesTheParking()
	{
		string output = Run(Easy("LevelOne") + "show Drop Parking\nenter dropm\nshow Parking\nenter pickf\nshow Drop Parking\nenter dropf\nshow Parking\nenter pickm\nshow Drop Parking\n");
		// Both signs start hidden. A drop zone shows Parking; a pickup zone shows Drop and hides
		// Parking.
		Assert.EndsWith("Drop inactive\nParking inactive\nParking active\nDrop active\nParking inactive\nParking active\nDrop active\nParking inactive\n", output);
	}

	[Fact]
	public void FuelDrainsWarnsAtThirtyPercentAndFailsWhenEmpty()
	{
		// The checks bracket a drain of 0.02 of the bar a second. At 9.9 s this gives 1 - 0.198 =
		// 0.802, shown as 0.8; the 30% mark at 35 s falls between the checks at 34.7 s and 35.2 s,
		// and the bar is empty at 50 s, before the 50.2 s check.
		string output = Run(Easy("LevelOne") + "wait 9.9\nshow FuelBar LowFuel\nwait 24.8\nshow LowFuel\nwait 0.5\nshow LowFuel\nwait 15\nshow Fail\n");
		Assert.Contains("FuelBar active fill 0.8 on\nLowFuel inactive", output);
		Assert.Equal(2, Count(output, "LowFuel inactive fill 1 on"));
		Assert.EndsWith("Fail active\n", output);
		Assert.Equal(1, Count(output, "ad: ShowHeyzapAdmobUnityStartapp"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void TheFuelWarningBlinksEveryHalfSecondWhileTimeRuns()
	{
		string output = Run(Easy("LevelOne") + "wait 35\nshow LowFuel\nwait 0.5\nshow LowFuel\nclick CanvasControl Pause\nwait 1.3\nshow LowFuel\nclick CanvasControl Resume\nwait 0.5\nshow LowFuel\n");
		// The warning is on at 35 s and off half a second later. It stays off through 1.3 s of
		// pause, because scaled time stands still, and is on again 0.5 s after resuming.
		Assert.Equal("on off off on", string.Join(" ", output.Split('\n').Where(l => l.StartsWith("LowFuel")).Select(l => l.Split(' ').Last())));
	}

	[Fact]
	public void AHitWarnsTheDriverForTwoSecondsAndTakesAFifthOfTheHealth()
	{
		string output = Run(Easy("LevelOne") + "hit damage\nshow Driver HealthBar\nwait 1.9\nshow Driver\nwait 0.2\nshow Driver Fail\n");
		Assert.EndsWith("Driver active\nHealthBar active fill 0.8 on\nDriver active\nDriver inactive\nFail inactive\n", output);
	}

	[Fact]
	public void HitsThatEmptyTheHealthFailTheLevel()
	{
		// Six hits of a fifth each would go below zero, but the Image clamps the fill at 0.
		string output = Run(Easy("LevelOne") + string.Concat(Enumerable.Repeat("hit damage\n", 6)) + "show HealthBar Fail\n");
		Assert.EndsWith("HealthBar active fill 0 on\nFail active\n", output);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void WaterShowsAndTurnsTheTyresUntilTheBusLeavesIt()
	{
		string output = Run(Easy("LevelOne") + "show Tyre1\nenter watersplash\nshow Tyre1 Tyre2 Tyre1Splash Tyre2Splash\n");
		Assert.EndsWith("Tyre1 inactive\nTyre1 active\nTyre2 active\nTyre1Splash active\nTyre2Splash active\n", output);
		Assert.Equal(5, Object("Tyre2").transform.rotation.eulerAngles.x);

		output = Run(Easy("LevelOne") + "enter watersplash\nexit watersplash\nshow Tyre1 Tyre2 Tyre1Splash Tyre2Splash\n");
		Assert.EndsWith("Tyre1 inactive\nTyre2 inactive\nTyre1Splash inactive\nTyre2Splash inactive\n", output);
	}

	[Fact]
	public void GlowCubesShowOneAtATimeAndTheLastTouchHidesTheLast()
	{
		string output = Run(Easy("LevelOne") + "show GloCube1 GloCube2 GloCube3\nenter GloCube\nshow GloCube1 GloCube2\nenter GloCube\nshow GloCube3\nenter GloCube\nshow GloCube3\n");
		// Each enter reaches the first active cube: touching GloCube1 hides it and shows GloCube2.
		Assert.Contains("GloCube1 active\nGloCube2 inactive\nGloCube3 inactive\nGloCube1 inactive\nGloCube2 active\n", output);
		Assert.EndsWith("GloCube3 active\nGloCube3 inactive\n", output);
	}

	[Fact]
	public void TheBusStartsAtOneOfTheSpawnPoints()
	{
		Run(Easy("LevelOne"));
		Transform bus = Object("Bus").transform;
		// Either spawn point may be chosen; the bus takes its position and facing, y 0 at z -20 or
		// 180 at z 20.
		Assert.Contains(bus.position.z, new[] { -20f, 20f });
		Assert.Equal(bus.position.z < 0 ? 0 : 180, bus.rotation.eulerAngles.y);
	}

	[Fact]
	public void EscapeShowsTheLoadedBackAdThenQuits()
	{
		// The first Escape uses up the ready back ad and the second quits. The host then stops
		// reading, so "show Bus" never prints.
		Assert.EndsWith("ad: back\nquit\n", Run(Easy("LevelOne") + "key Escape\nkey Escape\nshow Bus\n"));
	}

	[Fact]
	public void PauseStopsTimeUntilResume()
	{
		string output = Run(Easy("LevelOne") + "click CanvasControl Pause\nshow PausePanel\nwait 10\nshow FuelBar\nclick CanvasControl Resume\nshow PausePanel\nwait 10\nshow FuelBar\n");
		// While paused, ten seconds leave the fuel at 1. Resume removes the two bottom native ads,
		// and the next ten seconds drain the bar to 0.8.
		Assert.EndsWith(PanelAds + "PausePanel active\nFuelBar active fill 1 on\nad: DestroyNativeSmallBottomLeft\nad: DestroyNativeSmallBottomRight\nPausePanel inactive\nFuelBar active fill 0.8 on\n", output);
	}

	[Fact]
	public void RestartReloadsTheLevelAndMainMenuGoesBackToTheSplash()
	{
		string output = Run(Easy("LevelFour") + "hit damage\nclick CanvasControl Pause\nclick CanvasControl Restart\nwait 0.1\nshow HealthBar Lev_4 PausePanel\nclick CanvasControl Main_Menu\nwait 0.02\n");
		// Restart loads scene 2 a second time and brings the health back to full. Main Menu
		// removes four native ads before loading scene 0 and leaves time running.
		Assert.Equal(2, Count(output, "scene 2"));
		Assert.Contains("HealthBar active fill 1 on\nLev_4 active\nPausePanel inactive\nad: DestroyNativeSmallBottomLeft\nad: DestroyNativeSmallBottomRight\nad: DestroyNativeSmallTopLeft\nad: DestroyNativeSmallTopRight\nscene 0\n", output);
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("easy", "EASY_LS", "Nexteasy", 2)]
	[InlineData("medium", "NORMAL_LS", "Nextnormal", 3)]
	[InlineData("hard", "HARD_LS", "Nexthard", 4)]
	public void NextPlaysTheFollowingLevelOfTheSameDifficulty(string difficulty, string script, string next, int scene)
	{
		string output = Run(Level(difficulty, script, "LevelFive") + "enter pickm2\nenter dropm2\nwait 3.1\nclick CanvasControl " + next + "\nwait 0.1\nshow Lev_5 Lev_6\n");
		Assert.EndsWith("Lev_5 inactive\nLev_6 active\n", output);
		// Next loads the same difficulty's scene again, so its index is printed twice, and the
		// layout moves on to Lev_6.
		Assert.Equal(2, Count(output, "scene " + scene));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void NextAfterTheTwelfthLevelLoadsNothing()
	{
		string output = Run(Easy("LevelTwelve") + "click CanvasControl Nexteasy\nwait 0.1\n");
		// After the twelfth level, Next loads no scene, so "scene 2" is printed only once.
		Assert.Equal(1, Count(output, "scene 2"));
	}
}
