using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// A banner ad. Its platform client reports back through IAdListener.
  /// </summary>
  public class BannerView : IAdListener {
    private readonly IGoogleMobileAdsBannerClient client;

    /// <summary>
    /// Raised when an ad fails to load.
    /// </summary>
    public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

    /// <summary>
    /// Creates a banner view of the given size at the given position.
    /// </summary>
    public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
      client = new AdClient(this);
      client.CreateBannerView(adUnitId, adSize, position);
    }

    /// <summary>
    /// Loads an ad into the banner view.
    /// </summary>
    public void LoadAd(AdRequest request) {
      client.LoadAd(request);
    }

    void IAdListener.FireAdFailedToLoad(string message) {
      if (AdFailedToLoad != null) {
        AdFailedToLoad(this, new AdFailedToLoadEventArgs { Message = message });
      }
    }

    void IAdListener.FireAdLoaded() { }
    void IAdListener.FireAdOpened() { }
    void IAdListener.FireAdClosing() { }
    void IAdListener.FireAdClosed() { }
    void IAdListener.FireAdLeftApplication() { }
  }
}
