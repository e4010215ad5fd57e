using Xunit;

public class StartTests {
	[Fact]
	public void StartRequestsAdsFillsSettingsAndShowsSoundOn() {
		Game game = new Game();
		string[] look = game.Type("look");
		
		Assert.Contains("chartboost: cache interstitial default", game.started);
		Assert.Contains("ad: load banner YOUR_ADMOB_BANNER_UNIT_ID", game.started);
		Assert.Contains("ad: load interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID", game.started);
		Assert.EndsWith("learn_fruits_turkish", GlobalValues.fruits_url);
		Assert.StartsWith("https://", GlobalValues.share_url);
		Assert.EndsWith("/facebook/offer?url=" + GlobalValues.share_url, GlobalValues.facebook_url);
		Assert.True(GlobalValues.sound_status);
		Assert.Equal("set1", GlobalValues.selected_set_name);
		Assert.Contains("button_sound_on shown (4, 3, 0)", look);
		Assert.Contains("button_sound_off hidden (4, 3, 0)", look);
	}
}
