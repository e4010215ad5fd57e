using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Requests the start scene's ads for the unit ids that StartValues sets in GlobalValues.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {
	
	BannerView banner;
	InterstitialAd interstitial;
	
	public void call_banner(){
		banner=new BannerView(GlobalValues.banner_id,AdSize.Banner,AdPosition.Bottom);
		banner.LoadAd(new AdRequest());
	}
	
	public void call_interstitial(){
		interstitial=new InterstitialAd(GlobalValues.inter_id);
		interstitial.LoadAd(new AdRequest());
	}
}
