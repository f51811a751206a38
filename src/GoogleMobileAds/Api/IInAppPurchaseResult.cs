namespace GoogleMobileAds.Api {
  /// <summary>
  /// Result of an in-app purchase originating from an ad.
  /// </summary>
  public interface IInAppPurchaseResult {
    /// <summary>
    /// Gets the product identifier (also known as SKU) of the in-app purchase.
    /// </summary>
    /// <value>The product identifier.</value>
    string ProductId { get; }

    /// <summary>
    /// Finishes the purchase. The developer should finish the purchase after providing the 
    /// purchased product.
    /// </summary>
    void FinishPurchase();
  }
}
