// Stand-in for the ad layer (Heyzap, AdMob, Unity Ads and StartApp behind one AdsManager): each call
// prints one line "ad: <method name>".
using System;
using System.Runtime.CompilerServices;

public class AdsManager
{
	public static AdsManager Instance = new AdsManager();

	public void ShowStartappSplash() { Print(); }
	public void ShowInterstitial() { Print(); }
	public void ShowHeyzapAdmobUnityStartapp() { Print(); }
	public void ShownativeaddLargeTopLeft() { Print(); }
	public void ShownativeaddLargeTopRight() { Print(); }
	public void ShownativeaddsmallTopLeft() { Print(); }
	public void ShownativeaddsmallTopRight() { Print(); }
	public void ShownativeaddsmallBottomLeft() { Print(); }
	public void ShownativeaddsmallBottomRight() { Print(); }
	public void DestroyNativeLargeTopLeft() { Print(); }
	public void DestroyNativeLargeTopRight() { Print(); }
	public void DestroyNativeSmallTopLeft() { Print(); }
	public void DestroyNativeSmallTopRight() { Print(); }
	public void DestroyNativeSmallBottomLeft() { Print(); }
	public void DestroyNativeSmallBottomRight() { Print(); }

	static void Print([CallerMemberName] string method = null)
	{
		Console.WriteLine("ad: " + method);
	}
}
