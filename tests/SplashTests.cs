/*
 * Checks the splash: scene 0 loads with its ads, the loading bar fills, and only after about 17
 * seconds does the menu scene 1 load.
 */
using Xunit;

public class SplashTests : Game
{
	[Fact]
	public void ShowsTheSplashAdsAndLoadsTheMenuAfter17Seconds()
	{
		string output = Run("wait 0.02\nshow LoadingBar\nwait 16.88\nshow LoadingBar\n");
		Assert.StartsWith("scene 0\nad: ShowStartappSplash\nad: ShownativeaddLargeTopLeft\nad: ShownativeaddLargeTopRight\nad: ShownativeaddsmallBottomLeft\n", output);
		Assert.Contains("LoadingBar active fill 0.14 on\nLoadingBar active fill 1 on\n", output);
		// At 16.9 seconds the bar is full but the menu has not loaded.
		Assert.DoesNotContain("scene 1", output);

		output = Run("wait 17.1\n");
		Assert.EndsWith("ad: DestroyNativeLargeTopLeft\nad: DestroyNativeLargeTopRight\nscene 1\nad: ShownativeaddsmallBottomRight\nad: ShownativeaddsmallTopLeft\nad: ShownativeaddsmallTopRight\n", output);
	}
}
