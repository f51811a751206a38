namespace GoogleMobileAds.Common {
  /// <summary>
  /// Describes ad event callbacks.
  /// </summary>
  internal interface IAdListener {
    /// <summary>
    /// One method per ad event; only FireAdFailedToLoad carries a message.
    /// </summary>
    void FireAdLoaded();
    void FireAdFailedToLoad(string message);
    void FireAdOpened();
    void FireAdClosing();
    void FireAdClosed();
    void FireAdLeftApplication();
  }
}
