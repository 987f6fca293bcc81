/*
 * Runs Program.Main with given arguments and piped input, then checks the saved PlayerPrefs values
 * or the full console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests {

	static string Run(string args, string input) {
		// PlayerPrefs is static, so clearing it keeps one test's saved values out of the next.
		PlayerPrefs.DeleteAll();
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main(args.Split(' '));
		return output.ToString();
	}

	[Theory]
	[InlineData("MainMenu RateUs=1", "RateUs", 0)]
	[InlineData("MainMenu RateUs=2", "RateUs", 2)]
	[InlineData("LevelSelection Level=5", "Level", 1)]
	public void StartSaves(string args, string key, int saved) {
		// Empty input runs only Start, so RateUs=1 is expected to become 0 while RateUs=2 stays 2.
		Run(args, "");
		Assert.Equal(saved, PlayerPrefs.GetInt(key));
	}

	[Theory]
	[InlineData("MainMenu", "ButtonExit\nButtonExit\nButtonNo\nEscape\nEscape", "1110\n0001\n0001\n1110\n0001\n0001\n")]
	[InlineData("MainMenu", "ButtonPlay\nButtonMore\nButtonYes", "1110\nLoadLevel 1\n1110\nOpenURL https://example.com/\n1110\nQuit\n1110\n")]
	[InlineData("LevelSelection unlockedLevels=9", "", "4\n1001111\n")]
	[InlineData("LevelSelection unlockedLevels=2", "RightButton\nLeftButton", "2\n1001110\n0101110\n1001110\n")]
	[InlineData("LevelSelection", "OpenLevel 3", "0\n1001000\nLoadLevel 3\n1011000\n")]
	[InlineData("LevelSelection", "ButtonBack\ngetX 400\ngetY 240", "0\n1001000\nLoadLevel LevelSelection\n1011000\n640\n1011000\n360\n1011000\n")]
	public void Handlers(string args, string input, string printed) {
		// In the first case ButtonExit turns 1110 into 0001, showing only the exit dialog, and
		// Escape runs Update.
		Assert.Equal(printed, Run(args, input));
	}
}
