using Xunit;

public class StartTests {
	[Fact]
	public void StartRequestsAdsFillsSettingsAndShowsSoundOn() {
		Game game = new Game();
		string[] printed = game.Type("look");
		
		Assert.Contains("chartboost: cache interstitial default", printed);
		Assert.Contains("ad: load banner YOUR_ADMOB_BANNER_UNIT_ID", printed);
		Assert.Contains("ad: load interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID", printed);
		Assert.EndsWith("_turkish", GlobalValues.fruits_url);
		Assert.EndsWith("url=" + GlobalValues.share_url, GlobalValues.facebook_url);
		Assert.True(GlobalValues.sound_status);
		Assert.Equal("set1", GlobalValues.selected_set_name);
		Assert.Contains("button_sound_on shown (4, 3, 0)", printed);
		Assert.Contains("button_sound_off hidden (4, 3, 0)", printed);
	}
}
