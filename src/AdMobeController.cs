/*
 * Keeps one ad object alive across scene loads, which requests a top banner at start and keeps an
 * interstitial loading in the background. Other code calls the static ShowInterstitial, which
 * either shows a ready ad or starts a request and marks it to be shown when its load event
 * arrives.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdMobeController : MonoBehaviour {
	/// <summary>
	/// Set in Awake. The static ShowInterstitial goes through it, so an instance must have woken
	/// before that call.
	/// </summary>
	private static AdMobeController inst;
	[SerializeField] private string idBaner;
	[SerializeField] private string idInterstitial;
	private BannerView bannerView;
	private InterstitialAd interstitial;
	/// <summary>
	/// showIntafterLoad records a show request made while no interstitial was ready, and the load
	/// handler consumes it.
	/// </summary>
	private bool showIntafterLoad, isInterstitialLoading;

	private void Awake () {
		DontDestroyOnLoad (gameObject);
		inst = this;
	}

	private void Start () {
		RequestBanner ();
		InitInterstitial ();
	}

	private void RequestBanner(){
		bannerView = new BannerView (idBaner, AdSize.SmartBanner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		// Only banner load failures reach this handler, which just logs the message.
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.LoadAd (request);
	}

	private void InitInterstitial(){
		// Initialize an InterstitialAd.
		interstitial = new InterstitialAd(idInterstitial);
		// Subscribed before the first LoadAd so that a fast load still reaches the handler.
		interstitial.AdLoaded += HandleInterstitialAdLoaded;
		LoadInterstitial ();
	}

	private void LoadInterstitial(){
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
		isInterstitialLoading = true;
	}

	private void InterstitialShow(){
		if(interstitial.IsLoaded()){
			interstitial.Show();
			// A new request starts right after showing, so the next call can find an ad ready.
			LoadInterstitial();
		}else{
			LoadInterstitial();
			// The load handler sees this flag and shows the ad as soon as this request finishes.
			showIntafterLoad = true;
		}
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args){
		print ("Interstitial Failed to load: " + args.Message);
	}

	public void HandleInterstitialAdLoaded(object sender, System.EventArgs args){
		isInterstitialLoading = false;
		if (showIntafterLoad) {
			InterstitialShow ();
		}
		// Cleared after the show so that the reload started inside InterstitialShow doesn't show a
		// second ad when it finishes.
		showIntafterLoad = false;
	}
		
	public static void ShowInterstitial(){
		inst.InterstitialShow ();
	}
}
