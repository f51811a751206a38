using System;
using System.IO;
using Xunit;

/// <summary>
/// One test a job of the scene, loaded and driven as the example does. The scene and the console are
/// shared, so the tests stay in this one class, which runs them one at a time.
/// </summary>
public class JobTests {
	private readonly StringWriter output = new StringWriter ();

	public JobTests () {
		Console.SetOut (output);
	}

	private static Scene Load (string idBanner = "banner") {
		return Scene.Load (idBanner, "interstitial", "My Game Studio");
	}

	[Fact]
	public void StartShowsTheMenuAloneAndLoadsBothAds () {
		Scene scene = Load ();
		Assert.Equal ("screen 0; picture none; bar y 0", scene.Status ());
		scene.Do ("wait 0");
		Assert.Contains ("Ad loaded: banner at Top", output.ToString ());
		Assert.Contains ("Ad loaded: interstitial", output.ToString ());
	}
}
