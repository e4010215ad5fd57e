// Stand-in for the mobile ads plug-in, an ad service that cannot run here. BannerView and
// InterstitialAd hand each call to a platform client that only prints it: no ad is shown and no
// network is called.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize("Banner");
		readonly string name;

		AdSize(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}
	}

	public class AdRequest { }

	public class BannerView {
		readonly IGoogleMobileAdsBannerClient client = new PrintingAdClient();

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			client.CreateBannerView(adUnitId, adSize, position);
		}

		public void LoadAd(AdRequest request) {
			client.LoadAd(request);
		}
	}

	public class InterstitialAd {
		readonly IGoogleMobileAdsInterstitialClient client = new PrintingAdClient();

		public InterstitialAd(string adUnitId) {
			client.CreateInterstitialAd(adUnitId);
		}

		public void LoadAd(AdRequest request) {
			client.LoadAd(request);
		}
	}
}

namespace GoogleMobileAds.Common {
	/// <summary>Platform client that prints one "ad: ..." line a call, with the unit id.</summary>
	internal class PrintingAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
		string kind, adUnitId;

		void Print(string call, string detail = "") {
			Console.WriteLine("ad: " + call + " " + kind + " " + adUnitId + detail);
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
			kind = "banner";
			this.adUnitId = adUnitId;
			Print("create", " " + adSize + " " + position);
		}

		public void CreateInterstitialAd(string adUnitId) {
			kind = "interstitial";
			this.adUnitId = adUnitId;
			Print("create");
		}

		public void LoadAd(AdRequest request) { Print("load"); }
		public void ShowBannerView() { Print("show"); }
		public void HideBannerView() { Print("hide"); }
		public void DestroyBannerView() { Print("destroy"); }
		public bool IsLoaded() { return false; }
		public void ShowInterstitial() { Print("show"); }
		public void DestroyInterstitial() { Print("destroy"); }
	}
}
