using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Platform-neutral interstitial contract: create with an ad unit ID, then LoadAd; IsLoaded tells
  /// whether ShowInterstitial has an ad. Being internal, only this assembly can implement or call
  /// it.
  /// </summary>
  internal interface IGoogleMobileAdsInterstitialClient {
    /// <summary>
    /// Creates an interstitial view.
    /// </summary>
    /// <param name="adUnitId">The ad unit ID.</param>
    void CreateInterstitialAd(string adUnitId);

    /// <summary>
    /// Loads an ad.
    /// </summary>
    /// <param name="request">An ad request.</param>
    void LoadAd(AdRequest request);

    /// <summary>
    /// Returns true if the ad has loaded.
    /// </summary>
    bool IsLoaded();

    /// <summary>
    /// Shows the interstitial view.
    /// </summary>
    void ShowInterstitial();

    /// <summary>
    /// Destroys the interstitial view.
    /// </summary>
    void DestroyInterstitial();

    /// <summary>
    /// Some ads require an in-app purchase listener. This call stores
    /// a reference to the listener which verifies the in-app purchase.
    /// </summary>
    /// <param name="listener">an in-app purchase listener</param>
    /// <param name="androidPublicKey">
    /// your public key provided by the Google Play Developer
    /// </param>
    void SetInAppPurchaseParams(IInAppPurchaseListener listener, String androidPublicKey);
  }
}
