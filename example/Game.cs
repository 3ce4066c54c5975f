// Unity's part, as a console program: the scene of each level, the frame loop and the taps.
// `dotnet run --project example [-- LEVEL]`, then `tap NAME` lines; `quit` or end of input ends it.
using System;
using System.Linq;
using UnityEngine;

public static class Game {
	static readonly string[] Stages = { "cro", "croy", "crop", "croBlue", "croB", "crocowboy", "croPrite", "croSaa" };
	static readonly Type[] Teeth = { typeof(TeethDown), typeof(TeethDown02), typeof(TeethDown3), typeof(TeethDown4), typeof(TeethDown5),
		typeof(TeethDown6), typeof(TeethDown7), typeof(TeethDown8), typeof(TeethDown9), typeof(TeethDown10), typeof(TeethDown11) };
	static readonly Type[] Counters = { typeof(WinWin), typeof(WinWin2), typeof(WinWin3), typeof(WinWin4),
		typeof(WinWin5), typeof(WinWin6), typeof(WinWin7), typeof(WinWin8) };
	static readonly int[] Targets = { 5, 5, 5, 10, 10, 15, 20, 20 };

	public static void Main(string[] args) {
		Open(args.Length > 0 ? args[0] : "Start");
		string line;
		while (!Application.quitting && (line = Console.ReadLine()) != null && line != "quit")
			if (line.StartsWith("tap ")) Tap(line.Substring(4));
	}

	/// <summary>Fills the scene table, loads the level and shows its screen.</summary>
	public static void Open(string level) {
		Level("Start", () => new GameObject("menu").AddComponent(typeof(StartMenu)));
		Level("PlayMenu", () => new GameObject("menu").AddComponent(typeof(PlayMenu)));
		Level("ChanMenu", () => new GameObject("menu").AddComponent(typeof(ChanMenu)));
		Level("Info", () => new GameObject("menu").AddComponent(typeof(Info)));
		Level("Preload", () => new GameObject("menu").AddComponent(typeof(Preload)));
		foreach (string stage in Stages) Level(stage, () => Stage(11, true));
		for (int k = 0; k < 8; k++) {
			int c = k;
			Level("Chan0" + (k + 1), () => Challenge(c));
		}
		Application.LoadLevel(level);
		Run();
	}

	/// <summary>Taps the tooth of that name, else the button of that label or skin name.</summary>
	public static void Tap(string name) {
		var tooth = Engine.objects.Select(o => o.GetComponent<Collider>()).FirstOrDefault(c => c != null && c.name == name);
		if (tooth != null) {
			Input.mousePosition = new Vector3(tooth.area.x + tooth.area.width / 2, tooth.area.y + tooth.area.height / 2, 0);
			Input.buttonDown = true;
		} else if (GUI.buttons.Contains(name)) {
			GUI.tap = name;
		} else {
			Console.WriteLine("nothing named " + name + " here");
			return;
		}
		Run();
	}

	/// <summary>Runs a frame, and another after each level load; then prints the screen.</summary>
	static void Run() {
		while (Engine.Frame()) {}
		Console.WriteLine("screen " + Application.loadedLevelName + ":" + string.Concat(GUI.buttons.Select(b => " [" + b + "]")));
		foreach (var text in Engine.objects.Select(o => o.GetComponent<GUIText>()).Where(t => t != null))
			Console.WriteLine(text.name + ": " + text.text);
	}

	/// <summary>A level's builder; each GUISkin, Texture or AudioClip left empty gets a blank named after its field.</summary>
	static void Level(string name, Action build) {
		Engine.levels[name] = () => {
			build();
			foreach (var c in Engine.objects.SelectMany(o => o.components))
				foreach (var f in c.GetType().GetFields().Where(f => typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)) {
					var blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
					blank.name = f.Name;
					f.SetValue(c, blank);
				}
		};
	}

	/// <summary>The teeth, each on a screen spot of its own, the croc, its jaw and the camera.</summary>
	static GameObject Stage(int teeth, bool regular) {
		var controller = new GameObject("controller");
		((touchh)controller.AddComponent(typeof(touchh))).TeethCount = teeth;
		for (int n = 1; n <= teeth; n++) {
			var tooth = new GameObject("teeth" + n);
			tooth.AddComponent(typeof(Animation));
			tooth.AddComponent(Teeth[n - 1]);
			((Collider)tooth.AddComponent(typeof(Collider))).area = new Rect(60 * n, 200, 50, 50);
		}
		var croc = new GameObject("croc");
		croc.AddComponent(typeof(Animation));
		croc.AddComponent(typeof(OverAnim));
		croc.AddComponent(typeof(SlowMove));
		var jaw = new GameObject("jaw");
		jaw.AddComponent(typeof(Animation));
		jaw.AddComponent(typeof(OverSlow));
		var camera = new GameObject("camera");
		camera.AddComponent(typeof(Camera));
		camera.AddComponent(typeof(OverCam));
		if (regular) {
			controller.AddComponent(typeof(Ran));
			camera.AddComponent(typeof(Teeth1));
		}
		return controller;
	}

	static void Challenge(int k) {
		var controller = Stage(9, false);
		controller.AddComponent(typeof(AudioSource));
		((ChanTouch)controller.AddComponent(typeof(ChanTouch))).ChanWin = 4;
		var counter = new GameObject("counter");
		counter.AddComponent(typeof(GUIText));
		Counters[k].GetField("WinCanGo").SetValue(counter.AddComponent(Counters[k]), Targets[k]);
		var win = new GameObject("win");
		win.AddComponent(typeof(Animation));
		win.AddComponent(typeof(WinGui));
		var menu = new GameObject("menu");
		menu.AddComponent(typeof(Unlock));
		menu.AddComponent(typeof(CanMenuChan));
	}
}
