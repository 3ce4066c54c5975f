// A plain stand-in for the Unity engine, not the engine: objects of the scene and their components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	/// <summary>An asset: a blank placeholder with a name.</summary>
	public class Object {
		public string name;
	}

	public class GUISkin : Object {}
	public class Texture : Object {}
	public class AudioClip : Object {}

	public class GameObject {
		public string name;
		public readonly List<Component> components = new List<Component>();

		/// <summary>Joins the loaded scene, with a Transform as in Unity.</summary>
		public GameObject(string name) {
			this.name = name;
			AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component {
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.GetComponent<Transform>(); } }
		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
	}

	public class Behaviour : Component {}

	public class MonoBehaviour : Behaviour {
		public static void print(object message) {
			Console.WriteLine("log: " + message);
		}

		/// <summary>Runs the routine to its first yield now; the frame loop resumes it when due.</summary>
		public void StartCoroutine(IEnumerator routine) {
			Engine.Resume(routine);
		}
	}

	public class Transform : Component {
		public Vector3 eulerAngles;

		public void Rotate(Vector3 eulerAngles) {
			this.eulerAngles = new Vector3(this.eulerAngles.x + eulerAngles.x, this.eulerAngles.y + eulerAngles.y, this.eulerAngles.z + eulerAngles.z);
		}
	}

	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>
		/// This stub makes a state for any unknown name, while Unity returns null for an animation
		/// state that does not exist.
		/// </summary>
		public AnimationState this[string name] {
			get {
				if (!states.ContainsKey(name)) states[name] = new AnimationState();
				return states[name];
			}
		}

		public void Play() {
			Play("default");
		}

		/// <summary>
		/// Only prints the object and clip names; Unity's Play starts the clip and returns whether
		/// it could.
		/// </summary>
		public void Play(string animation) {
			Console.WriteLine("animation: " + name + " plays " + animation);
		}
	}

	public class AnimationState {
		public float speed = 1;
	}

	public class AudioSource : Behaviour {
		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class GUIText : Behaviour {
		public string text = "";
	}
}
