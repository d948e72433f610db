/*
 * Clicks main-menu buttons after the splash and matches the printed lines. The tests cover panel
 * switches, the click sound, ad calls, the audio pause, the steering choice, level loading and
 * lock images. Each test starts from the reset state set up by the base constructor.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	/// <summary>
	/// Each row gives the buttons clicked in order, then the last panel hidden and the panel shown.
	/// For example, "Play career easy" is three clicks, so three Menu sounds and no interstitial.
	/// </summary>
	[Theory]
	[InlineData("Play", "MainPanel inactive", "ModeSelection active")]
	[InlineData("Play career", "ModeSelection inactive", "DifficultySelection active")]
	[InlineData("Play career easy", "DifficultySelection inactive", "LevelSelection_easy active")]
	[InlineData("Play career medium", "DifficultySelection inactive", "LevelSelection_normal active")]
	[InlineData("Play career hard", "DifficultySelection inactive", "LevelSelection_hard active")]
	[InlineData("Play career Back_mode", "DifficultySelection inactive", "ModeSelection active")]
	[InlineData("Play Back_Mode", "ModeSelection inactive", "MainPanel active")]
	[InlineData("seting", "MainPanel inactive", "Setting active")]
	[InlineData("seting continu", "Setting inactive", "ModeSelection active")]
	[InlineData("seting Back_seting", "Setting inactive", "MainPanel active")]
	[InlineData("Play career easy Back_easy", "LevelSelection_easy inactive", "DifficultySelection active")]
	[InlineData("Play career medium Back_noraml", "LevelSelection_normal inactive", "DifficultySelection active")]
	[InlineData("Play career hard Back_hard", "LevelSelection_hard inactive", "DifficultySelection active")]
	public void ButtonsMoveBetweenPanelsWithTheClickSound(string buttons, string hidden, string shown)
	{
		string[] clicks = buttons.Split(' ');
		// Only the first word of each expected line, the object name, goes to show. The full lines
		// with their state are matched below.
		string output = Run(Splash + string.Concat(clicks.Select(b => "click MainMenu " + b + "\n")) + "show " + hidden.Split(' ')[0] + " " + shown.Split(' ')[0] + "\n");
		Assert.EndsWith(hidden + "\n" + shown + "\n", output);
		// Every click plays one menu sound. Each Back_ button also shows one interstitial, so
		// "Play career Back_mode" gives three sounds and one interstitial.
		Assert.Equal(clicks.Length, Count(output, "sound Menu"));
		Assert.Equal(clicks.Count(b => b.StartsWith("Back_")), Count(output, "ad: ShowInterstitial"));
	}

	[Fact]
	public void SoundButtonsPauseAndResumeAllAudio()
	{
		// While audio is paused, the trailing Play click prints no sound line, because the output
		// ends at the panel states. After SoundOff, the same click prints it again.
		string output = Run(Splash + "click MainMenu SoundOn\nshow SoundOn SoundOff\nclick MainMenu Play\n");
		Assert.True(AudioListener.pause);
		Assert.EndsWith("sound Menu\nSoundOn inactive\nSoundOff active\n", output);

		output = Run(Splash + "click MainMenu SoundOn\nclick MainMenu SoundOff\nshow SoundOn SoundOff\nclick MainMenu Play\n");
		Assert.False(AudioListener.pause);
		Assert.EndsWith("SoundOn active\nSoundOff inactive\nsound Menu\n", output);
	}

	[Fact]
	public void MoreOpensTheStorePage()
	{
		Assert.EndsWith("open https://play.google.com/store/apps/developer?id=Sample+Dev+House\n", Run(Splash + "click MainMenu More\n"));
	}

	[Fact]
	public void EscapeAsksBeforeQuitting()
	{
		// Escape on the mode panel prints an ad call and shows the quit panel. No then returns to
		// MainPanel rather than to the panel that was open.
		string output = Run(Splash + "click MainMenu Play\nkey Escape\nshow Quitpanel\nclick MainMenu No\nshow Quitpanel MainPanel\n");
		Assert.EndsWith("ad: ShowHeyzapAdmobUnityStartapp\nQuitpanel active\nsound Menu\nQuitpanel inactive\nMainPanel active\n", output);

		// The show after quit prints nothing, so quitting ends the command run.
		output = Run(Splash + "key Escape\nclick MainMenu Yes\nshow Quitpanel\n");
		Assert.EndsWith("sound Menu\nquit\n", output);
	}

	[Theory]
	[InlineData("Buttoncontrol", "ButtonTick", false, false)]
	[InlineData("steeringcontrol", "SteeringTick", false, true)]
	[InlineData("Tiltcontrol", "TiltTick", true, false)]
	public void ControlChoiceTicksItAndSetsTheSteering(string choice, string tick, bool accelerometer, bool steeringWheel)
	{
		// Both flags start true, so each choice must itself clear any flag it does not use. The
		// button choice clears both.
		RCC_Settings.instance.useAccelerometerForSteering = RCC_Settings.instance.useSteeringWheelForSteering = true;
		string output = Run(Splash + "click MainMenu seting\nwait 0.02\nclick ControlSelection " + choice + "\nshow ButtonTick SteeringTick TiltTick\n");
		foreach (string name in new[] { "ButtonTick", "SteeringTick", "TiltTick" })
			Assert.Contains(name + (name == tick ? " active" : " inactive"), output);
		Assert.Equal(accelerometer, RCC_Settings.instance.useAccelerometerForSteering);
		Assert.Equal(steeringWheel, RCC_Settings.instance.useSteeringWheelForSteering);
	}

	[Theory]
	[InlineData("easy", "EASY_LS", 2)]
	[InlineData("medium", "NORMAL_LS", 3)]
	[InlineData("hard", "HARD_LS", 4)]
	public void LevelButtonsLoadTheirDifficultysSceneWithTheLevel(string difficulty, string script, int scene)
	{
		// LevelEleven shows an interstitial and Loading, then loads scene 2, 3 or 4 for easy,
		// medium or hard.
		string output = Run(Splash + "click MainMenu Play\nclick MainMenu career\nclick MainMenu " + difficulty + "\nclick " + script + " LevelEleven\nshow Loading\nwait 0.02\n");
		Assert.EndsWith("ad: ShowInterstitial\nLoading active\nscene " + scene + "\n", output);
		// The class is named only by the row's string, so its static LevelSelected field is read
		// by reflection and must be 11.
		Assert.Equal(11, (int)typeof(EASY_LS).Assembly.GetType(script).GetField("LevelSelected").GetValue(null));
	}

	[Theory]
	[InlineData("easy", "EASY_LS", "Back_level_easy", "LevelSelection_easy")]
	[InlineData("medium", "NORMAL_LS", "Back_level_normal", "LevelSelection_normal")]
	[InlineData("hard", "HARD_LS", "Back_level_hard", "LevelSelection_hard")]
	public void LevelPanelBackReturnsToTheDifficulties(string difficulty, string script, string back, string panel)
	{
		string output = Run(Splash + "click MainMenu Play\nclick MainMenu career\nclick MainMenu " + difficulty + "\nclick " + script + " " + back + "\nshow " + panel + " DifficultySelection\n");
		Assert.EndsWith("ad: ShowInterstitial\n" + panel + " inactive\nDifficultySelection active\n", output);
	}

	[Theory]
	[InlineData("easy", "level", "EasyLock")]
	[InlineData("medium", "levelnormal", "NormalLock")]
	[InlineData("hard", "levelhard", "HardLock")]
	public void LockImagesHideUpToTheSavedLevel(string difficulty, string key, string locks)
	{
		// With 4 saved under the difficulty's key, locks 2 and 4 hide while 5 and 12 stay. Locks
		// up to and including the saved number are hidden.
		PlayerPrefs.SetInt(key, 4);
		string output = Run(Splash + "click MainMenu Play\nclick MainMenu career\nclick MainMenu " + difficulty + "\nwait 0.02\nshow " + locks + "2 " + locks + "4 " + locks + "5 " + locks + "12\n");
		Assert.EndsWith(locks + "2 inactive\n" + locks + "4 inactive\n" + locks + "5 active\n" + locks + "12 active\n", output);
	}

	[Fact]
	public void FreeModeShowsLoadingAndLoadsScene5()
	{
		string output = Run(Splash + "click MainMenu Play\nclick MainMenu freemode\nshow ModeSelection Loading\nwait 0.02\n");
		// Free mode removes two native ads before swapping the panels and loading scene 5.
		Assert.EndsWith("ad: DestroyNativeSmallBottomLeft\nad: DestroyNativeSmallBottomRight\nModeSelection inactive\nLoading active\nscene 5\n", output);
	}
}
