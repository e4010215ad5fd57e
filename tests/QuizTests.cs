/*
 * Plays the quiz scene through the console, reading each round from look output: a card line
 * splits into its name, shown or hidden, the picture name and three position words. The helpers
 * find the answer card by matching its picture to InfoImage's, and the tests tap right and wrong
 * cards, then check the sounds, the printed lines and the cards' states.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class QuizTests {
	/// <summary>
	/// The four card places as look prints them, in the order Card1 to Card4.
	/// </summary>
	static readonly string[] places = { "(-1.5, 1, 0)", "(1.2, 1, 0)", "(1.2, -1.4, 0)", "(-1.5, -1.4, 0)" };
	
	/// <summary>A new game, on the quiz at the level.</summary>
	static Game Quiz(string level) {
		Game game = new Game();
		game.Type("click button_test", "click test_menu_button_" + level);
		return game;
	}
	
	/// <summary>
	/// The trailing space keeps one name from matching a longer name that starts with it.
	/// </summary>
	static string[] Line(string[] look, string name) {
		return look.First(line => line.StartsWith(name + " ")).Split(' ');
	}
	
	static IEnumerable<string[]> Cards(string[] look) {
		return look.Where(line => line.StartsWith("Card")).Select(line => line.Split(' '));
	}
	
	/// <summary>The card that shows the picture InfoImage asks for.</summary>
	static string[] Answer(string[] look) {
		// Single also asserts that exactly one card carries the picture InfoImage shows.
		return Cards(look).Single(card => card[2] == Line(look, "InfoImage")[2]);
	}
	
	static string[] WrongCard(string[] look) {
		// A card that is still shown and whose picture differs from InfoImage's.
		return Cards(look).First(card => card[1] == "shown" && card[2] != Line(look, "InfoImage")[2]);
	}
	
	[Fact]
	public void ARoundShowsFourPicturesOfTheSetAndSaysTheAnswer() {
		Game game = new Game();
		string[] printed = game.Type("click button_test", "click test_menu_button_medium");
		string[] look = game.Type("look");
		string[][] cards = Cards(look).ToArray();
		
		// A position prints as three words, "(x," "y," "z)", so fields 3 to 5 are joined back
		// together.
		Assert.Equal(places, cards.Select(card => card[3] + " " + card[4] + " " + card[5]));
		Assert.All(cards, card => Assert.Equal("shown", card[1]));
		Assert.Equal(4, cards.Select(card => card[2]).Distinct().Count());
		Assert.Subset(new HashSet<string> { "inek", "koyun", "ordek", "tavsan", "tavuk" }, cards.Select(card => card[2]).ToHashSet());
		// The last line of entering the quiz is the prompt, a clip named after the answer's
		// picture.
		Assert.Equal("play: " + Answer(look)[2], printed.Last());
	}
	
	[Fact]
	public void RightTapSaysYesAndStartsANewRound() {
		Game game = Quiz("easy");
		string[] answer = Answer(game.Type("look"));
		string[] printed = game.Type("click " + answer[0]);
		
		Assert.Equal("play: success", printed[0]);
		// The voice is one of five clips, yes0 to yes4.
		Assert.Matches("^play: yes[0-4]$", printed[1]);
		Assert.Equal("selected card" + answer[2], printed[2]);
		// A new round has begun, and its prompt names the new answer.
		Assert.Equal("play: " + Answer(game.Type("look"))[2], printed.Last());
	}
	
	[Fact]
	public void WrongTapSaysNoRepeatsThePromptAndTheCardStaysOutOfPlay() {
		Game game = Quiz("hard");
		string[] look = game.Type("look");
		string wrong = WrongCard(look)[0];
		string[] printed = game.Type("click " + wrong);
		
		// After a wrong tap the prompt for the same answer is played again, taken from the look
		// made before the tap.
		Assert.Matches("^play: no[0-4]$", printed[1]);
		Assert.Equal("play: " + Answer(look)[2], printed[2]);
		// The wrong card's collider is now off, so a second tap is refused.
		Assert.Equal(new[] { "cannot click " + wrong }, game.Type("click " + wrong));
		Assert.Equal("hidden", Line(game.Type("look"), wrong)[1]);
		game.Type("click " + WrongCard(game.Type("look"))[0]);
		Assert.Equal(new[] { "cannot click " + wrong }, game.Type("click " + wrong));
		// Two wrong taps leave the round unchanged, so the first look's answer is still right.
		Assert.Equal("play: success", game.Type("click " + Answer(look)[0])[0]);
	}
	
	[Fact]
	public void MutedRoundsPlayNothingAndGoOn() {
		Game game = Quiz("easy");
		game.Type("click button_sound_on");
		string[] look = game.Type("look");
		string[] printed = game.Type("click " + WrongCard(look)[0], "click " + Answer(look)[0]);
		
		// Muted, no line starts with "play:", yet the right tap still ends the round.
		Assert.DoesNotContain(printed, line => line.StartsWith("play:"));
		Assert.Contains("selected card" + Answer(look)[2], printed);
	}
	
	[Fact]
	public void EscapeAndBackButtonReturnToTheLevelMenu() {
		// Escape prints no click sound; the back button plays one.
		Assert.Equal(new[] { "load level: test_menu" }, Quiz("easy").Type("escape"));
		Assert.Equal(new[] { "play: click", "load level: test_menu" }, Quiz("easy").Type("click test_button_back"));
	}
	
	[Fact]
	public void AnsweredPictureLeavesThePoolUntilItReloadsAtFour() {
		Game game = Quiz("easy");
		string answered = Answer(game.Type("look"))[2];
		// A line that is just "4" is printed after the first right tap, and "5" after the second.
		Assert.Contains("4", game.Type("click " + Answer(game.Type("look"))[0]));
		Assert.DoesNotContain(Cards(game.Type("look")), card => card[2] == answered);
		Assert.Contains("5", game.Type("click " + Answer(game.Type("look"))[0]));
	}
	
	[Fact]
	public void EveryYesAndNoVoiceCanBePicked() {
		Game game = Quiz("medium");
		HashSet<string> heard = new HashSet<string>();
		// 80 rounds give 80 draws each of yes and no; missing any one of the five voices has a
		// chance of about 5 × 0.8^80, near 9 in 100 million.
		for (int round = 0; round < 80; round++) {
			string[] look = game.Type("look");
			heard.UnionWith(game.Type("click " + WrongCard(look)[0], "click " + Answer(look)[0]));
		}
		foreach (string voice in new[] { "yes", "no" })
			Assert.Equal(5, heard.Count(line => line.StartsWith("play: " + voice)));
	}
}
