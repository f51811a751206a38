namespace GoogleMobileAds.Api {
  /// <summary>
  /// The size of a banner ad.
  /// </summary>
  public class AdSize {
    /// <summary>
    /// A banner as wide as the screen, its height fitted to the device.
    /// </summary>
    public static readonly AdSize SmartBanner = new AdSize();
  }
}
