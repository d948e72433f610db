// Stand-in for the StartApp SDK's back-key ad: loadAd() readies one back ad; onBackPressed shows it
// (prints "ad: back") and returns true when one is ready, else returns false.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool ready;

		public static void loadAd()
		{
			ready = true;
		}

		public static bool onBackPressed(string gameObjectName)
		{
			if (!ready)
				return false;
			ready = false;
			Console.WriteLine("ad: back");
			return true;
		}
	}
}
