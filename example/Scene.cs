using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part for the scripts. It builds the scene, wakes it, then reads one command
/// a line, runs it with at least one frame after it and prints what the screen shows.
/// </summary>
public class Scene {
	public const float Frame = 1f / 60;
	public MainController main;
	public MoreGames moreGames;

	public static void Main (string[] args) {
		Scene scene = Load (args.Length > 0 ? args [0] : "banner-sample",
			args.Length > 1 ? args [1] : "interstitial-sample", args.Length > 2 ? args [2] : "Sample Studio");
		Console.WriteLine (scene.Status ());
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			Console.WriteLine (scene.Do (line));
	}

	/// <summary>
	/// Builds the scene's objects on an empty scene, sets their fields as Unity's loader would, then
	/// sends Awake and Start.
	/// </summary>
	public static Scene Load (string idBanner, string idInterstitial, string account) {
		Engine.Clear ();
		Scene scene = new Scene ();
		AdMobeController ads = new GameObject ().AddComponent<AdMobeController> ();
		Serialize (ads, "idBaner", idBanner);
		Serialize (ads, "idInterstitial", idInterstitial);
		scene.moreGames = new GameObject ().AddComponent<MoreGames> ();
		scene.moreGames.account = account;
		MainController main = scene.main = new GameObject ().AddComponent<MainController> ();
		main.goScreen = new [] { new GameObject (), new GameObject (), new GameObject () };
		// The X-ray layer and the bar stand on screen 2.
		main.xLayer = new GameObject ().AddComponent<Image> ();
		main.sliderX = new GameObject ().AddComponent<RectTransform> ();
		main.sXray = Enumerable.Range (0, 3).Select (i => new Sprite { name = "pic" + i }).ToArray ();
		Engine.Wake ();
		return scene;
	}

	private static void Serialize (object target, string field, object value) {
		target.GetType ().GetField (field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue (target, value);
	}

	/// <summary>
	/// Runs one command: a button of a screen, a tap, the back key, or seconds of frames passing.
	/// </summary>
	public string Do (string command) {
		string[] words = command.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1, mouseButton = -1;
		KeyCode key = KeyCode.None;
		switch (words.Length > 0 ? words [0] : "") {
		case "screen": main.SetScreen (int.Parse (words [1])); break;
		case "pic": main.SetXrayPic (int.Parse (words [1])); break;
		case "scan": main.BtnScan_Click (); break;
		case "exit": main.BtnExit_Click (); break;
		case "more": moreGames.MoreGames_Show (); break;
		case "tap": mouseButton = 0; break;
		case "back": key = KeyCode.Escape; break;
		case "wait": frames = Math.Max (1, (int)Math.Round (float.Parse (words [1], CultureInfo.InvariantCulture) / Frame)); break;
		default: return "commands: screen N, pic N, scan, exit, more, tap, back, wait SECONDS";
		}
		for (int i = 0; i < frames && !Engine.quit; i++) {
			Engine.Frame (Frame, mouseButton, key);
			mouseButton = -1;
			key = KeyCode.None;
		}
		return Engine.quit ? "quit" : Status ();
	}

	/// <summary>
	/// The screens shown, the picture on the X-ray layer and the bar's y.
	/// </summary>
	public string Status () {
		var shown = Enumerable.Range (0, main.goScreen.Length).Where (i => main.goScreen [i].activeSelf);
		return "screen " + (shown.Any () ? string.Join (" ", shown) : "none") + "; picture " + (main.xLayer.sprite?.name ?? "none")
			+ "; bar y " + main.sliderX.localPosition.y.ToString (CultureInfo.InvariantCulture);
	}
}
