// A plain stand-in for the Unity engine, not the engine: the player loop that Unity runs itself.
// The host fills `levels` with a builder for each level it can make and calls Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		const float frameTime = 0.02f;
		public static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		static float time;
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<KeyValuePair<IEnumerator, float>> coroutines = new List<KeyValuePair<IEnumerator, float>>();

		/// <summary>
		/// One frame: Start for new behaviours, every Update, due coroutines, every OnGUI; then a
		/// pending level load takes effect. Returns true when a level was loaded.
		/// </summary>
		public static bool Frame() {
			time += frameTime;
			var behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in behaviours)
				if (started.Add(b)) Call(b, "Start");
			foreach (var b in behaviours) Call(b, "Update");
			foreach (var c in coroutines.Where(c => c.Value <= time).ToList()) {
				coroutines.Remove(c);
				Resume(c.Key);
			}
			GUI.buttons.Clear();
			foreach (var b in behaviours) Call(b, "OnGUI");
			GUI.tap = null;
			Input.buttonDown = false;
			string level = Application.pending;
			if (level == null) return false;
			Application.pending = null;
			objects.Clear();
			started.Clear();
			coroutines.Clear();
			Application.loadedLevelName = level;
			levels[level]();
			return true;
		}

		internal static void Resume(IEnumerator routine) {
			if (!routine.MoveNext()) return;
			var wait = routine.Current as WaitForSeconds;
			coroutines.Add(new KeyValuePair<IEnumerator, float>(routine, time + (wait == null ? 0 : wait.seconds)));
		}

		static void Call(MonoBehaviour b, string method) {
			var m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null) m.Invoke(b, null);
		}
	}

	public class WaitForSeconds {
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
