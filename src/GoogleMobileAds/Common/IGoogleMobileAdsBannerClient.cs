using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Represents a banner view client. This interface is a common abstraction over all
  /// platforms.
  /// </summary>
  internal interface IGoogleMobileAdsBannerClient {
    /// <summary>
    /// Creates a banner view.
    /// </summary>
    /// <param name="adUnitId">The ad unit ID.</param>
    /// <param name="adSize">Ad size.</param>
    /// <param name="position">Position.</param>
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

    /// <summary>
    /// Loads an ad.
    /// </summary>
    /// <param name="request">An ad request.</param>
    void LoadAd(AdRequest request);

    /// <summary>
    /// Shows the banner view.
    /// </summary>
    void ShowBannerView();

    /// <summary>
    /// Hides the banner view.
    /// </summary> 
    void HideBannerView(); 

    /// <summary>
    /// Destroys the banner view.
    /// </summary>
    void DestroyBannerView();
  }
}
