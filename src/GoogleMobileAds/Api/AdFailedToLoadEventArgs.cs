using System;

namespace GoogleMobileAds.Api {
  /// <summary>
  /// Event arguments for an ad that failed to load.
  /// </summary>
  public class AdFailedToLoadEventArgs : EventArgs {
    /// <summary>
    /// Why the ad failed to load.
    /// </summary>
    public string Message { get; set; }
  }
}
