// A plain stand-in for the Unity engine, not the engine: levels, URLs, quitting and saved prefs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Application {
		public static string loadedLevelName;
		/// <summary>The level that LoadLevel asked for; the frame loop loads it after the frame.</summary>
		public static string pending;
		/// <summary>Raised by Quit; the host stops.</summary>
		public static bool quitting;

		public static void LoadLevel(string name) {
			pending = name;
		}

		public static bool CanStreamedLevelBeLoaded(string levelName) {
			return Engine.levels.ContainsKey(levelName);
		}

		public static void OpenURL(string url) {
			Console.WriteLine("open url: " + url);
		}

		public static void Quit() {
			Console.WriteLine("quit");
			quitting = true;
		}
	}

	/// <summary>Kept in a text file, a `key=value` line each: read once, written on each SetInt.</summary>
	public static class PlayerPrefs {
		static string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		public static string path {
			set { file = value; values = null; }
		}

		static Dictionary<string, int> Values() {
			if (values == null)
				values = !File.Exists(file) ? new Dictionary<string, int>() : File.ReadAllLines(file)
					.Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
			return values;
		}

		public static int GetInt(string key, int defaultValue) {
			int value;
			return Values().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			Values()[key] = value;
			File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>The int overload: min included, max excluded.</summary>
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class iPhoneUtils {
		public static void Vibrate() {
			Console.WriteLine("vibrate");
		}
	}
}
