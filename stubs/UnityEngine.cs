// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): not Unity,
// only the members that the game's scripts call. Every change that a player would see or hear is
// written as one line naming its object; a value set again to what it was writes nothing. Scenes
// are not written: GameObject.Find makes an object of that name on first use, and GetComponent<T>
// adds a T when the object has none. Such an object's parts start in an unknown state, so their
// first switch on or off is always written. The engine's own part (scenes, frames) is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {

	public class Object {

		string objectName;
		internal bool dying, gone;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		public static void Destroy (Object target) {
			if (target && !target.dying) {
				Engine.Doom (target);
			}
		}

		public static implicit operator bool (Object target) {
			return !ReferenceEquals (target, null) && !target.gone;
		}
	}

	public class GameObject : Object {

		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public string tag = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.Add (this);
		}

		public static GameObject Find (string name) {
			return Engine.Find (name) ?? new GameObject (name);
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return AddComponent<T> ();
		}

		/// <summary>
		/// Looks only on this object itself and, like GetComponent here, adds the part when it is
		/// missing; Unity also searches the object's children.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component {
			return GetComponent<T> ();
		}

		public T AddComponent<T> () where T : Component {
			T component = Activator.CreateInstance<T> ();
			component.gameObject = this;
			components.Add (component);
			Engine.Added (component);
			return component;
		}

		public void SetActive (bool value) {
			if (active != value) {
				active = value;
				Engine.Write (this, value ? "active" : "inactive");
			}
		}

		internal bool activeInHierarchy {
			get { return active && !gone && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SendMessage (string methodName) {
			Engine.Send (this, methodName);
		}
	}

	public class Component : Object {

		bool? state;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		internal bool On {
			get { return state ?? true; }
		}

		internal void Switch (bool value, string on, string off) {
			if (state != value) {
				state = value;
				Engine.Write (gameObject, value ? on : off);
			}
		}
	}

	public class Behaviour : Component {

		public bool enabled {
			get { return On; }
			set { Switch (value, Part + " on", Part + " off"); }
		}

		internal virtual string Part {
			get { return GetType ().Name; }
		}
	}

	public class MonoBehaviour : Behaviour {

		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine (this, routine);
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public class Transform : Component {

		public Vector3 position;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		public Transform parent;

		/// <summary>
		/// Local position is the same field as world position, so a parent's place is ignored; in
		/// Unity, localPosition is relative to the parent.
		/// </summary>
		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}
	}

	public class Collider : Behaviour {

		internal override string Part {
			get { return "collider"; }
		}
	}

	public class BoxCollider : Collider {
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {

		Color tint = new Color (1f, 1f, 1f, 1f);
		Sprite image;

		public bool enabled {
			get { return On; }
			set { Switch (value, "shown", "hidden"); }
		}

		public Color color {
			get { return tint; }
			set {
				if (!tint.Equals (value)) {
					tint = value;
					Engine.Write (gameObject, "colour " + value);
				}
			}
		}

		public Sprite sprite {
			get { return image; }
			set {
				if (image != value) {
					image = value;
					Engine.Write (gameObject, "sprite " + (value == null ? "none" : value.name));
				}
			}
		}
	}

	public class AudioSource : Behaviour {

		bool playing;

		public void Play () {
			playing = true;
			Engine.Write (gameObject, "sound plays");
		}

		public void Stop () {
			if (playing) {
				playing = false;
				Engine.Write (gameObject, "sound stops");
			}
		}
	}

	public class ParticleSystem : Component {

		bool playing;

		public void Play () {
			playing = true;
			Engine.Write (gameObject, "particles play");
		}

		public void Stop () {
			if (playing) {
				playing = false;
				Engine.Write (gameObject, "particles stop");
			}
		}
	}

	public class Animator : Behaviour {

		internal override string Part {
			get { return "animator"; }
		}

		// puts the animation back to its first frame: nothing a player would see until it plays
		public void Rebind () {
		}

		public void Play (string stateName) {
			Engine.Write (gameObject, "animation " + stateName);
		}
	}

	public class Camera {

		/// <summary>
		/// A fixed camera that always exists, whereas Unity's Camera.main finds the enabled camera
		/// tagged MainCamera and gives null when there is none.
		/// </summary>
		public static readonly Camera main = new Camera ();

		// screen units are world units here
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return position;
		}
	}

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString () {
			return "(" + Engine.Number (x) + ", " + Engine.Number (y) + ", " + Engine.Number (z) + ")";
		}
	}

	public struct Color {

		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString () {
			return "(" + Engine.Number (r) + ", " + Engine.Number (g) + ", " + Engine.Number (b) + ", " + Engine.Number (a) + ")";
		}
	}

	public enum KeyCode { Escape }

	public static class Input {

		public static Vector3 mousePosition {
			get { return Engine.pointer; }
		}

		public static bool GetKeyDown (KeyCode key) {
			return key == KeyCode.Escape && Engine.back;
		}
	}

	public static class Application {

		public static void LoadLevel (int index) {
			Engine.pending = index;
		}

		/// <summary>
		/// Opens nothing and only writes the address, where Unity hands it to the system to open.
		/// </summary>
		public static void OpenURL (string url) {
			Engine.Write ("url: " + url);
		}

		public static void Quit () {
			Engine.Quit = true;
			Engine.Write ("application: quit");
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Engine.Write ("log: " + message);
		}

		public static void LogWarning (object message) {
			Engine.Write ("warning: " + message);
		}

		public static void LogError (object message) {
			Engine.Write ("error: " + message);
		}
	}

	public static class PlayerPrefs {

		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		/// <summary>
		/// Values live only in memory for this run and nothing is saved, while Unity keeps them on
		/// disk; a missing key gives 0, as in Unity.
		/// </summary>
		public static int GetInt (string key) {
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Behaviour {

		float fill = 1f;

		public float fillAmount {
			get { return fill; }
			set {
				value = Math.Clamp (value, 0f, 1f);
				if (fill != value) {
					fill = value;
					Engine.Write (gameObject, "fill " + value.ToString ("0.##", CultureInfo.InvariantCulture));
				}
			}
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static void LoadScene (string sceneName) {
			Engine.pending = Engine.SceneIndex (sceneName);
		}
	}
}
