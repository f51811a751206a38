namespace GoogleMobileAds.Api {
  /// <summary>
  /// A request for an ad, made with AdRequest.Builder.
  /// </summary>
  public class AdRequest {
    private AdRequest() {
    }

    /// <summary>
    /// Builds an AdRequest.
    /// </summary>
    public class Builder {
      /// <summary>
      /// Returns the request built.
      /// </summary>
      public AdRequest Build() {
        return new AdRequest();
      }
    }
  }
}
