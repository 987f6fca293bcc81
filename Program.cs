/*
 * Runs one menu script from the command line: the first argument picks the main menu or the level
 * selection script, later key=value arguments are saved as ints to PlayerPrefs, and each input
 * line, starting with Start, names a method to invoke. After each call it prints the result, if
 * any, and then a row of 0/1 state digits.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

class Program {

	public static void Main(string[] args) {
		foreach (string saved in args.Skip(1)) {
			string[] pair = saved.Split('=');
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		// MainMenu uses all four objects and hides the fourth as the exit dialog; level selection
		// keeps three, with only the first page shown.
		GameObject[] objects = { new GameObject(), new GameObject(), new GameObject(), new GameObject() };
		Button[] levels = { };
		MonoBehaviour script;
		if (args[0] == "MainMenu") {
			objects[3].SetActive(false);
			script = new MainMenuScript { hideAll = objects[..3], exitDia = objects[3], moreURL = "https://example.com/" };
		} else {
			objects = objects[..3];
			objects[1].SetActive(false);
			objects[2].SetActive(false);
			levels = new Button[4];
			for (int i = 0; i < 4; i++) {
				levels[i] = new Button();
				levels[i].components = new Component[] { levels[i], new Image() };
			}
			script = new Exc_LevelSelection { Levelpage1 = objects[0], Levelpage2 = objects[1], loading = objects[2], newImage = new Sprite(), totalLevels = 4, levels = levels };
		}
		for (string line = "Start"; line != null; line = Console.ReadLine()) {
			Input.down = line;
			// Input.down keeps the raw line, so GetKeyDown(KeyCode.Escape) is true, while the call
			// itself goes to Update.
			string[] words = line.Replace("Escape", "Update").Split(' ');
			MethodInfo method = script.GetType().GetMethod(words[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? typeof(Utils).GetMethod(words[0]);
			// Every parameter receives the same second word, converted to its type, so a one-word
			// line only works for methods without parameters.
			object result = method.Invoke(script, method.GetParameters().Select(p => Convert.ChangeType(words[1], p.ParameterType)).ToArray());
			Console.Write(result == null ? "" : result + "\n");
			// Digits are object activeness, then per button enabled with a sprite; a fresh main
			// menu prints 1110.
			Console.WriteLine(string.Concat(objects.Select(o => o.activeSelf).Concat(levels.Select(b => b.enabled && b.GetComponent<Image>().sprite != null)).Select(Convert.ToInt32)));
		}
	}
}
