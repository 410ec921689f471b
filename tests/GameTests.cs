/*
 * Runs Program.Main end to end against redirected console input and output, then checks the
 * printed draw, play, load and quit lines. Each run starts on the menu at 1280 by 1000. The
 * fighterControls counters are static, so a test can set them before a run and read them after it.
 */
using System.IO;
using Xunit;

public class GameTests {
	static string Run(string input) {
		var output = new StringWriter();
		System.Console.SetOut(output);
		System.Console.SetIn(new StringReader(input));
		// Main reads until the StringReader runs out, so the input string sets how many frames
		// run.
		Program.Main(new[] { "1280", "1000" });
		return output.ToString();
	}

	[Fact]
	public void MenuIsLaidOutFromTheScreenSize() {
		string output = Run("\n");
		Assert.StartsWith("label 213.33 1 853.33 434.78 80 ", output);
		Assert.Contains("button 427 420.37 426 200 80 Start\nbutton 427 630 426 200 80 Controls\nlabel 427 780 426 333 58 ", output);
	}

	[Fact]
	public void StartPlaysPunchResetsTheCountersAndLoadsMain() {
		fighterControls.round = 3;
		fighterControls.fighterWins = 2;
		fighterControls.enemyWins = 1;
		// The point 640,500 lies in the Start button, which spans x 427 to 853 and y 420.37 to
		// 620.37 in the layout test.
		Assert.Contains("play punch\nload main\n", Run("640 500\n"));
		Assert.Equal(new[] { 1, 0, 0 }, new[] { fighterControls.round, fighterControls.fighterWins, fighterControls.enemyWins });
	}

	[Fact]
	public void ControlsPlaysPunchAndLoadsControls() {
		// The point 640,700 lies in the Controls button, which spans y 630 to 830.
		Assert.Contains("play punch\nload controls\n", Run("640 700\n"));
	}

	[Fact]
	public void ClickOutsideBothButtonsDoesNothing() {
		// A y of 625 falls between Start's bottom at 620.37 and Controls' top at 630, and an x of
		// 100 is left of both buttons at 427.
		Assert.DoesNotContain("load", Run("640 625\n100 500\n"));
	}

	[Fact]
	public void EscapeOnTheMenuQuits() {
		// Main's loop ends after the frame in which Quit runs, so the click on the second line is
		// never read.
		string output = Run("Escape\n640 500\n");
		Assert.Contains("quit", output);
		Assert.DoesNotContain("load main", output);
	}

	[Fact]
	public void ControlsScreenDrawsTheKeysAtAWidthOf27() {
		// The click loads controls, which is started before the empty second line runs the frame
		// that draws it.
		Assert.Contains("label 0 0 1280 1000 47 \n-Press", Run("640 700\n\n"));
	}

	[Fact]
	public void EscapeHeldOnTheControlsScreenLoadsTheMenuAndDoesNotQuit() {
		// The first Escape loads the menu; on the menu's first frame Escape is still in last, so
		// GetKeyDown(Escape) is false there.
		string output = Run("640 700\nEscape\nEscape\n");
		Assert.Contains("load menu", output);
		Assert.DoesNotContain("quit", output);
	}
}
