// Stand-in for the Heyzap SDK's interstitial: no ads are fetched. It prints each call; fetch makes
// one available and show uses it up.
using UnityEngine;

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		public static bool available;

		public static bool IsAvailable() { return available; }

		public static void fetch()
		{
			available = true;
			Engine.say("Heyzap fetches an interstitial");
		}

		public static void show()
		{
			Engine.say(available ? "Heyzap shows the interstitial" : "Heyzap has no interstitial");
			available = false;
		}
	}
}
