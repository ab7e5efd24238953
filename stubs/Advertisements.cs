// Stand-in for Unity Ads (namespace UnityEngine.Advertisements). Nothing in this project
// initialises it, so no ad is ever ready.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool IsReady() { return false; }
		public static void Show() { Engine.say("Unity Ads shows an ad"); }
	}
}
