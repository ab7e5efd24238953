// Stand-in for the StartApp SDK's wrapper: no ads are fetched. It prints each call; loadAd loads
// one, and the back button shows a loaded one and uses it up.
using UnityEngine;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static bool loaded;

		public static void loadAd()
		{
			loaded = true;
			Engine.say("StartApp loads an ad");
		}

		/// <summary>True when an ad was shown, so the app stays.</summary>
		public static bool onBackPressed(string gameObjectName)
		{
			if (!loaded) return false;
			loaded = false;
			Engine.say("StartApp shows its ad on back from " + gameObjectName);
			return true;
		}
	}
}
