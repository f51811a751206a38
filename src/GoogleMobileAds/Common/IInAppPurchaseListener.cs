using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  /// <summary>
  /// Used to communicate with IInAppPurchaseHandler which will react
  /// to events.
  /// </summary>
  internal interface IInAppPurchaseListener {
    /// <summary>
    /// Notifies the GameObject wrapper (for instance Interstitial or BannerView), for a
    /// given IInAppPurchaseListener, that an InAppPurchase has completed.
    /// </summary>
    /// <param name="result">Result for the InAppPurchase.</param>
    void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

    /// <summary>
    /// Tests the validity of the given product id.
    /// </summary>
    /// <returns><c>true</c>, if SKU is valid, <c>false</c> otherwise.</returns>
    /// <param name="sku">SKU.</param>
    bool FireIsValidPurchase(string sku);
  }
}
