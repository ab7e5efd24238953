// Stand-in for the AdMob plug-in (namespace admob): no ads are fetched. It prints each call and
// keeps which native banners are shown and whether an interstitial is ready.
using System.Collections.Generic;
using UnityEngine;

namespace admob
{
	public enum AdPosition { TOP_RIGHT, BOTTOM_RIGHT, BOTTOM_LEFT }

	public class AdSize
	{
		public readonly int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
	}

	public class Admob
	{
		static Admob instance = new Admob();
		public readonly HashSet<string> banners = new HashSet<string>();
		public bool interstitialReady;

		public static Admob Instance() { return instance; }
		internal static void reset() { instance = new Admob(); }

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string unitId, string name)
		{
			banners.Add(name);
			Engine.say("AdMob shows banner " + name + " " + size.width + "x" + size.height + " " + position);
		}

		public void removeNativeBanner(string name)
		{
			banners.Remove(name);
			Engine.say("AdMob removes banner " + name);
		}

		public void loadInterstitial()
		{
			interstitialReady = true;
			Engine.say("AdMob loads an interstitial");
		}

		public bool isInterstitialReady() { return interstitialReady; }

		public void showInterstitial()
		{
			Engine.say(interstitialReady ? "AdMob shows the interstitial" : "AdMob has no interstitial ready");
			interstitialReady = false;
		}
	}
}
