/*
 * Drives the console through the start scene's menus, typing commands and checking both the
 * printed lines and what GlobalValues holds afterwards. Each case starts from a new Game, which
 * loads the start scene as on a first start.
 */
using System.Linq;
using Xunit;

public class MenuTests {
	[Fact]
	public void SoundToggleMutesAndAReturnToStartKeepsTheMute() {
		Game game = new Game();
		// The first click plays the button sound and turns sound off; the second is refused
		// because the on toggle can no longer be clicked.
		Assert.Equal(new[] { "play: click" }, game.Type("click button_sound_on"));
		Assert.False(GlobalValues.sound_status);
		Assert.Equal(new[] { "cannot click button_sound_on" }, game.Type("click button_sound_on"));
		
		// Going to the exit page and back rebuilds the start scene, and the rebuilt toggles must
		// still show the mute: off toggle shown, on toggle hidden.
		string[] back = game.Type("click button_exit", "click adpage_return_start", "look");
		Assert.False(GlobalValues.sound_status);
		Assert.Contains("button_sound_on hidden (4, 3, 0)", back);
		Assert.Contains("button_sound_off shown (4, 3, 0)", back);
		
		game.Type("click button_sound_off");
		Assert.True(GlobalValues.sound_status);
		Assert.Contains("button_sound_on shown (4, 3, 0)", game.Type("look"));
	}
	
	[Fact]
	public void StudyLevelsChooseTheirSetAndBackReturnsToStart() {
		// Each level maps to its picture set, easy to set1, medium to set2 and hard to set3, with
		// a new Game for each level.
		foreach ((string level, string set) in new[] { ("easy", "set1"), ("medium", "set2"), ("hard", "set3") }) {
			Game game = new Game();
			string[] printed = game.Type("click button_learn", "click learn_menu_button_" + level, "look");
			Assert.Equal(set, GlobalValues.selected_set_name);
			// Only the last two lines are checked, since the lines of the first click come before
			// them.
			Assert.Equal(new[] { "play: click", "load level: learn" }, printed.TakeLast(2));
		}
		string[] back = new Game().Type("click button_learn", "click learn_menu_button_back", "look");
		Assert.Contains("load level: start", back);
		// The rebuilt start scene shows its learn button at the origin.
		Assert.Contains("button_learn shown (0, 0, 0)", back);
	}
	
	[Fact]
	public void QuizLevelsChooseTheirSetAndBackToStartResetsIt() {
		foreach ((string level, string set) in new[] { ("easy", "set1"), ("medium", "set2"), ("hard", "set3") }) {
			Game game = new Game();
			Assert.Contains("load level: test_menu", game.Type("click button_test"));
			Assert.Contains("load level: test", game.Type("click test_menu_button_" + level));
			Assert.Equal(set, GlobalValues.selected_set_name);
			
			// The quiz's back button leads to the level menu, whose back button leads to start;
			// start then leaves the set at set1 whatever level was chosen.
			game.Type("click test_button_back", "click learn_menu_button_back");
			Assert.Equal("set1", GlobalValues.selected_set_name);
		}
	}
	
	[Fact]
	public void ShareButtonsOpenTheirServiceWithTheShareUrl() {
		Game game = new Game();
		game.Type("click button_share");
		// Each button name matches its service's path except google, whose path is googleplus.
		foreach ((string button, string service) in new[] { ("facebook", "facebook"), ("twitter", "twitter"), ("linkedin", "linkedin"), ("google", "googleplus"), ("pinterest", "pinterest") })
			Assert.Equal(new[] { "play: click", "open url: http://api.addthis.com/oexchange/0.8/forward/" + service + "/offer?url=" + GlobalValues.share_url },
				game.Type("click share_" + button));
	}
	
	[Fact]
	public void RateOpensTheRateUrl() {
		Game game = new Game();
		// The start scene must already have filled rate_url with a market link.
		Assert.StartsWith("market://details?id=", GlobalValues.rate_url);
		Assert.Equal(new[] { "play: click", "open url: " + GlobalValues.rate_url }, game.Type("click button_rate"));
	}
	
	[Fact]
	public void MoreAppsButtonsOpenTheirSiblingApp() {
		Game game = new Game();
		game.Type("click button_more");
		foreach (string app in new[] { "animals", "bodyparts", "clothes", "colors", "fruits", "numbers", "occupations", "sports", "vegetables", "vehicles" }) {
			string[] printed = game.Type("click button_" + app);
			// Each button prints the click sound, then one link ending in that app's own name.
			Assert.Equal("play: click", printed[0]);
			Assert.StartsWith("open url: market://details?id=", printed[1]);
			Assert.EndsWith("learn_" + app + "_turkish", printed[1]);
		}
	}
	
	[Fact]
	public void ExitPageReturnsOrQuitsWithoutAClick() {
		Game game = new Game();
		Assert.Equal(new[] { "play: click", "load level: exit_adpage" }, game.Type("click button_exit"));
		// Quitting prints only "quit", with no click sound, unlike the exit button.
		Assert.Equal(new[] { "quit" }, game.Type("click quit_app"));
	}
}
