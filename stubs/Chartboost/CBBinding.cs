// Stand-in for the Chartboost ad service, which cannot run here: it prints the call and caches
// nothing.
namespace Chartboost {
	public static class CBBinding {
		public static void cacheInterstitial(string location) {
			System.Console.WriteLine("chartboost: cache interstitial " + (location ?? "default"));
		}
	}
}
