/*
 * Declares internal contracts for the ads layer: a listener that receives ad lifecycle events, and
 * banner and interstitial clients that are created for an ad unit, loaded with an AdRequest, shown
 * and destroyed. Only the interstitial client reports whether it is loaded, and only the banner
 * can be hidden.
 */
using GoogleMobileAds.Api;


namespace GoogleMobileAds.Common
{
    // Interface to handle the delegate functionality for both interstitials and
    // banners.
    /// @cond
    internal interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }

    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }

    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
    /// @endcond
}
