// Stand-in for the ad network's platform client (a service, not rebuilt): one class for banners and
// interstitials. There is no network here: a load answers on the next frame, with a loaded ad, or with
// a failure when the ad unit ID is empty.
using System;
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common {
  internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
    private readonly IAdListener listener;
    private string adUnitId;
    private AdPosition? position;
    private bool loaded;

    public AdClient(IAdListener listener) {
      this.listener = listener;
    }

    public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
      this.adUnitId = adUnitId;
      this.position = position;
    }

    public void CreateInterstitialAd(string adUnitId) {
      this.adUnitId = adUnitId;
    }

    public void LoadAd(AdRequest request) {
      Engine.Later(() => {
        if (string.IsNullOrEmpty(adUnitId)) {
          listener.FireAdFailedToLoad("no ad unit ID");
          return;
        }
        loaded = true;
        Console.WriteLine("Ad loaded: " + adUnitId + (position == null ? "" : " at " + position));
        listener.FireAdLoaded();
      });
    }

    public bool IsLoaded() {
      return loaded;
    }

    public void ShowInterstitial() {
      Console.WriteLine("Interstitial shown: " + adUnitId);
      loaded = false;
    }

    public void ShowBannerView() { }
    public void HideBannerView() { }
    public void DestroyBannerView() { }
    public void DestroyInterstitial() { }
    public void SetInAppPurchaseParams(IInAppPurchaseListener listener, String androidPublicKey) { }
  }
}
