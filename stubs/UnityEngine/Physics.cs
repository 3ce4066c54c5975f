// A plain stand-in for the Unity engine, not the engine: the pointer, the camera and raycasts
// against colliders that are areas of the screen.
using System.Linq;

namespace UnityEngine {
	public static class Input {
		public static Vector3 mousePosition;
		/// <summary>Set by the host for the frame of a tap; the frame loop clears it.</summary>
		public static bool buttonDown;

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && buttonDown;
		}
	}

	public class Camera : Behaviour {
		/// <summary>The scene's camera.</summary>
		public static Camera main {
			get { return Engine.objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray { origin = position };
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Collider : Component {
		public Rect area;
	}

	public static class Physics {
		/// <summary>Hits the first collider of the scene whose area holds the ray's point.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) {
			hitInfo = new RaycastHit {
				collider = Engine.objects.Select(o => o.GetComponent<Collider>()).FirstOrDefault(c => c != null && c.area.Contains(ray.origin))
			};
			return hitInfo.collider != null;
		}
	}
}
