using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// General callback for InAppPurchases originating from an ad.
  /// </summary>
  public interface IInAppPurchaseHandler {
    /// <summary>
    /// Gets the Android public key (provided by the developer).
    /// </summary>
    /// <value>The Android public key.</value>
    string AndroidPublicKey {
      // Read-only property, so an implementer may return a constant or a computed value; nothing
      // here lets callers set it.
      get;
    }

    /// <summary>
    /// Called when an in-app purchase originating from the ad finishes.
    /// </summary>
    /// <param name="result">the in-app purchase result.</param>
    void OnInAppPurchaseFinished(IInAppPurchaseResult result);

    /// <summary>
    /// Called when the developer should test a given SKU for validity.
    /// </summary>
    /// <returns><c>true</c>, if the SKU is valid, <c>false</c> otherwise.</returns>
    /// <param name="sku">SKU.</param>
    bool IsValidPurchase(string sku); 
  }
}
