/*
 * Runs the built console as a process of its own, so that every static setting starts as a first
 * start leaves it. It pipes in three commands and checks the printed ad requests, the sound icons
 * and the share link.
 */
using System;
using System.Diagnostics;
using Xunit;

public class StartTests {
	[Fact]
	public void StartRequestsAdsFillsTheLinksAndTurnsSoundOn() {
		// A console of its own, so that the settings are as a first start leaves them.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "example.dll") {
			WorkingDirectory = AppContext.BaseDirectory, RedirectStandardInput = true, RedirectStandardOutput = true };
		using Process console = Process.Start(start);
		// Closing input after the three commands makes ReadLine return null, so Main's loop ends
		// and the process exits.
		console.StandardInput.Write("look\nclick button_share\nclick share_facebook\n");
		console.StandardInput.Close();
		// Reading all output before WaitForExit keeps a full output pipe from stalling the
		// process.
		string printed = console.StandardOutput.ReadToEnd();
		console.WaitForExit();
		
		Assert.Contains("chartboost: cache interstitial default\n", printed);
		Assert.Contains("ad: load banner YOUR_ADMOB_BANNER_UNIT_ID\n", printed);
		Assert.Contains("ad: load interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID\n", printed);
		// A first start forces sound on, so the on toggle is shown and the off toggle is hidden at
		// the same spot.
		Assert.Contains("button_sound_on shown (4, 3, 0)\nbutton_sound_off hidden (4, 3, 0)\n", printed);
		Assert.Matches("open url: http://api.addthis.com/oexchange/0.8/forward/facebook/offer\\?url=https://\\S+\n", printed);
	}
}
