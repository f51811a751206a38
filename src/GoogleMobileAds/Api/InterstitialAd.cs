using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A full-screen ad. Its platform client reports back through IAdListener.
  /// </summary>
  public class InterstitialAd : IAdListener {
    private readonly IGoogleMobileAdsInterstitialClient client;

    /// <summary>
    /// Raised when an ad has loaded.
    /// </summary>
    public event EventHandler<EventArgs> AdLoaded;

    /// <summary>
    /// Creates an interstitial ad for the ad unit ID.
    /// </summary>
    public InterstitialAd(string adUnitId) {
      client = new AdClient(this);
      client.CreateInterstitialAd(adUnitId);
    }

    /// <summary>
    /// Loads an ad.
    /// </summary>
    public void LoadAd(AdRequest request) {
      client.LoadAd(request);
    }

    /// <summary>
    /// Returns true if an ad has loaded.
    /// </summary>
    public bool IsLoaded() {
      return client.IsLoaded();
    }

    /// <summary>
    /// Shows the ad that has loaded.
    /// </summary>
    public void Show() {
      client.ShowInterstitial();
    }

    void IAdListener.FireAdLoaded() {
      if (AdLoaded != null) {
        AdLoaded(this, EventArgs.Empty);
      }
    }

    void IAdListener.FireAdFailedToLoad(string message) { }
    void IAdListener.FireAdOpened() { }
    void IAdListener.FireAdClosing() { }
    void IAdListener.FireAdClosed() { }
    void IAdListener.FireAdLeftApplication() { }
  }
}
