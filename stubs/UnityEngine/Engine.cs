// Stand-in for the Unity engine: the static services that the scripts call.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public enum KeyCode { None, Escape }

	public static class Time {
		// The frame's time times timeScale.
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Input {
		internal static KeyCode pressed;
		// True only in the one frame after the press.
		public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && key == pressed;
	}

	public static class Application {
		public static void Quit() {
			PlayerPrefs.Save();
			Host.quitting = true;
		}
		// The scene loads at the end of the frame.
		public static void LoadLevel(string name) => Host.levelToLoad = name;
	}

	public static class Debug {
		public static void Log(object message) => System.Console.Error.WriteLine(message);
	}

	public static class Random {
		static readonly System.Random generator = new System.Random();
		// Takes min and never max; with min above max, a value above max up to min.
		public static int Range(int min, int max) {
			return min <= max ? generator.Next(min, max) : generator.Next(max + 1, min + 1);
		}
	}

	// Ints kept in memory; Save writes them as key=value lines to a file in the working directory.
	public static class PlayerPrefs {
		public const string path = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) => values[key] = value;

		public static void Save() {
			var lines = new List<string>();
			foreach (var v in values) lines.Add(v.Key + "=" + v.Value);
			File.WriteAllLines(path, lines);
		}

		internal static void Load() {
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (var line in File.ReadAllLines(path)) {
				var i = line.LastIndexOf('=');
				if (i > 0) values[line.Substring(0, i)] = int.Parse(line.Substring(i + 1));
			}
		}
	}
}
