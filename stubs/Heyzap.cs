// Stand-in for the Heyzap ad SDK: no ad network; Show prints which ad would show.
namespace Heyzap
{
	/// <summary>
	/// Only prints a line, where the real SDK shows a fetched ad.
	/// </summary>
	public static class HZInterstitialAd { public static void Show() => System.Console.WriteLine("(interstitial ad)"); }
	public static class HZIncentivizedAd { public static void Show() => System.Console.WriteLine("(incentivized ad)"); }
}
