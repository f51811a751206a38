/*
 * Each test builds a fresh scene with Scene.Load, drives it through Scene.Do, and checks the
 * status line Do returns or the text printed to the console. Scene.Load calls Engine.Clear first,
 * so the engine's static objects, coroutines, queued actions and quit flag start empty for each
 * test.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of the scene, loaded and driven as the example does. The scene and the console are
/// shared, so the tests stay in this one class, which runs them one at a time.
/// </summary>
public class JobTests {
	private readonly StringWriter output = new StringWriter ();

	public JobTests () {
		// xUnit makes a new instance for each test, so each test's Count and output read only what
		// that test printed.
		Console.SetOut (output);
	}

	private static Scene Load (string idBanner = "banner") {
		return Scene.Load (idBanner, "interstitial", "My Game Studio");
	}

	private int Count (string text) {
		// The text is escaped so that characters such as dots or colons match literally, and
		// non-overlapping matches are counted.
		return Regex.Matches (output.ToString (), Regex.Escape (text)).Count;
	}

	[Fact]
	public void StartShowsTheMenuAloneAndLoadsBothAds () {
		Scene scene = Load ();
		Assert.Equal ("screen 0; picture none; bar y 0", scene.Status ());
		// "wait 0" rounds to zero frames, and Math.Max in Do raises that to one frame; in that
		// frame the ad loads queued by the stub client answer.
		scene.Do ("wait 0");
		Assert.Contains ("Ad loaded: banner at Top", output.ToString ());
		Assert.Contains ("Ad loaded: interstitial", output.ToString ());
	}

	[Fact]
	public void OpeningThePicturesShowsThemAloneAndCallsForAnInterstitial () {
		Assert.StartsWith ("screen 1;", Load ().Do ("screen 1"));
		Assert.Equal (1, Count ("Interstitial shown: interstitial"));
	}

	[Fact]
	public void AScreenPastTheScreensHidesThemAll () {
		Assert.StartsWith ("screen none;", Load ().Do ("screen 3"));
	}

	[Fact]
	public void PickingAPictureOpensTheXrayWithTheBarParked () {
		Scene scene = Load ();
		Assert.Equal ("screen 2; picture pic1; bar y -1000", scene.Do ("pic 1"));
	}

	[Fact]
	public void ATapSweepsTheBarBackAndForthAndASecondTapStopsIt () {
		Scene scene = Load ();
		scene.Do ("pic 0");
		scene.Do ("tap");
		scene.Do ("wait 8");
		// 481 frames of 1/60 s: 150 * 481 / 60 = 1202.5, folded back from 1000 to 797.5.
		Assert.Equal (-202.5, scene.main.sliderX.localPosition.y, 0.1);
		scene.Do ("tap");
		float stopped = scene.main.sliderX.localPosition.y;
		scene.Do ("wait 1");
		Assert.Equal (stopped, scene.main.sliderX.localPosition.y);
	}

	[Fact]
	public void BackStopsTheScanAndShowsTheMenuAndOnTheMenuQuits () {
		Scene scene = Load ();
		scene.Do ("pic 0");
		scene.Do ("tap");
		Assert.StartsWith ("screen 0;", scene.Do ("back"));
		Assert.Equal (1, Count ("Interstitial shown: interstitial"));
		float stopped = scene.main.sliderX.localPosition.y;
		scene.Do ("wait 1");
		Assert.Equal (stopped, scene.main.sliderX.localPosition.y);
		// The flag is static, but Engine.Clear resets it on the next Load.
		Assert.False (Engine.quit);
		Assert.Equal ("quit", scene.Do ("back"));
	}

	[Fact]
	public void ABannerThatFailsToLoadPrintsTheMessage () {
		// With an empty banner ID, the stub client's deferred load reports a failure, not a loaded
		// ad, on the frame after the load.
		Load ("").Do ("wait 0");
		Assert.Contains ("Interstitial Failed to load: no ad unit ID", output.ToString ());
	}

	[Fact]
	public void AnInterstitialIsShownAtOnceOrOnceWhenItArrives () {
		Scene scene = Load ();
		AdMobeController.ShowInterstitial ();
		// Nothing is shown yet because the interstitial's load answers only on the next frame,
		// which "wait 0" runs.
		Assert.Equal (0, Count ("Interstitial shown"));
		scene.Do ("wait 0");
		Assert.Equal (1, Count ("Interstitial shown"));
		scene.Do ("wait 1");
		Assert.Equal (1, Count ("Interstitial shown"));
		AdMobeController.ShowInterstitial ();
		Assert.Equal (2, Count ("Interstitial shown"));
	}

	[Fact]
	public void MoreGamesOpensTheDeveloperPageWithPlusForSpaces () {
		Load ().Do ("more");
		Assert.Contains ("Opening https://play.google.com/store/apps/developer?id=My+Game+Studio", output.ToString ());
	}
}
