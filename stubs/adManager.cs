// Stands in for the ad service: no ad network is reached. An ad that is loaded and then shown is written
// as a line on standard output.
using System;

public class adManager {
	bool ready;

	public static adManager Instance { get; } = new adManager ();

	/// <summary>Readies one ad.</summary>
	public void LoadAd (bool interstitial) {
		ready = true;
		Console.WriteLine ("ad: loaded");
	}

	/// <summary>Shows the ready ad, if one is.</summary>
	public void ShowAd () {
		Console.WriteLine (ready ? "ad: shown" : "ad: none ready");
		ready = false;
	}
}
