// A plain stand-in for the Unity engine, not the engine: IMGUI with nothing to draw on, the screen
// and its geometry.
using System.Collections.Generic;

namespace UnityEngine {
	public static class GUI {
		public static GUISkin skin;
		/// <summary>The buttons of the last pass: each label, or the skin's name when it has none.</summary>
		public static readonly List<string> buttons = new List<string>();
		/// <summary>Set by the host: the first button of the next pass with this name is pressed.</summary>
		public static string tap;

		public static void DrawTexture(Rect position, Texture image) {
		}

		public static bool Button(Rect position, string text) {
			string name = text != "" ? text : skin.name;
			buttons.Add(name);
			if (name != tap) return false;
			tap = null;
			return true;
		}
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 480;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public bool Contains(Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x; this.y = y;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 right { get { return new Vector3(1, 0, 0); } }

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}
}
