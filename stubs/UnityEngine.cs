// Plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class MonoBehaviour { }

	public class Sprite { }

	public class GameObject {
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class Component {
		public Component[] components;
		/// <summary>
		/// Throws when no component of type T is present, unlike Unity, which returns null.
		/// </summary>
		public T GetComponent<T>() { return components.OfType<T>().First(); }
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static string down;
		public static bool GetKeyDown(KeyCode key) { return key.ToString() == down; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> saved = new();

		public static int GetInt(string key) { return saved.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { saved[key] = value; }
		public static void DeleteAll() { saved.Clear(); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application {
		public static void LoadLevel(object level) { Console.WriteLine("LoadLevel " + level); }
		public static void Quit() { Console.WriteLine("Quit"); }
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public static class Screen {
		/// <summary>
		/// Fixed here; Unity reports the real screen size.
		/// </summary>
		public static int width = 1280, height = 720;
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public Sprite sprite;
	}

	public class Button : Component {
		public bool enabled;
	}
}
