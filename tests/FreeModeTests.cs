/*
 * Drives free mode through the shared command runner: each run passes the splash, picks free mode
 * from the menu and waits for its scene, then matches the printed lines. The tests cover the chain
 * of road sections, passenger pickup and drop-off, and the pause panel's buttons.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FreeModeTests : Game
{
	/// <summary>
	/// The 0.1 second wait lets the scene load and run before the commands that follow.
	/// </summary>
	const string Free = Splash + "click MainMenu Play\nclick MainMenu freemode\nwait 0.1\n";

	[Fact]
	public void EachSectionLeadsToTheNextAndTheLastWrapsToTheFirst()
	{
		// L1 through L11 are entered in order after L0, so the twelve sections form a loop:
		// leaving L11 turns L0 back on.
		string output = Run(Free + "show L0 L1\nenter L0\nshow L0 L1\n" + string.Concat(Enumerable.Range(1, 11).Select(i => "enter L" + i + "\n")) + "show L11 L0\n");
		Assert.EndsWith("L0 active\nL1 inactive\nL0 inactive\nL1 active\nL11 inactive\nL0 active\n", output);
	}

	[Theory]
	[InlineData("pickm6", "M6", "dropm6", "MD6")]
	[InlineData("pickf6", "F6", "dropf6", "FD6")]
	public void PassengersBoardAndAreDroppedWithNoCompletion(string pick, string passenger, string drop, string dropOff)
	{
		// The drop point entered before any pickup reports itself inactive, and a second pickup
		// entry does too, so a pickup works once. Then the drop point and passenger show, the
		// passenger hides within two seconds, dropping shows the drop-off figure, and the
		// four-second wait prints nothing.
		string output = Run(Free + "enter " + drop + "\nenter " + pick + "\nenter " + pick + "\nshow " + drop + " " + passenger + "\nwait 2\nshow " + passenger + "\nenter " + drop + "\nshow " + dropOff + "\nwait 4\n");
		Assert.EndsWith("no active " + drop + "\nno active " + pick + "\n" + drop + " active\n" + passenger + " active\n" + passenger + " inactive\n" + dropOff + " active\n", output);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PauseResumeRestartAndMainMenu()
	{
		// Resume prints the two native ad removals before the panel hides. Restart reloads scene 5
		// with L0 on again, and Main_Menu loads scene 0.
		string output = Run(Free + "enter L0\nclick CanvasControl Pause\nshow PausePanel\nclick CanvasControl Resume\nshow PausePanel\nclick CanvasControl Pause\nclick CanvasControl Restart\nwait 0.1\nshow L0 L1\nclick CanvasControl Main_Menu\nwait 0.02\n");
		Assert.Contains("PausePanel active\nad: DestroyNativeSmallBottomLeft\nad: DestroyNativeSmallBottomRight\nPausePanel inactive\n", output);
		Assert.Contains("scene 5\nad: DestroyNativeSmallBottomLeft\nad: DestroyNativeSmallBottomRight\nL0 active\nL1 inactive\n", output);
		Assert.Contains("\nscene 0\n", output);
		Assert.Equal(1, Time.timeScale);
	}
}
