// Stand-in for the Unity engine's own part, which a Unity build runs and no script calls: the build
// list of scenes, loading a scene, frames of simulated time (Start, Update, coroutines, triggers,
// Destroy), the player's taps, drags and back key, and the lines that the player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine {

	public static class Engine {

		/// <summary>
		/// Each frame is a fixed 0.02 s of game time, whereas Unity's frame time varies; Wait
		/// rounds to whole frames, at least one.
		/// </summary>
		const float FrameTime = 0.02f;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double due;
			public int frame;
		}

		static TextWriter output = TextWriter.Null;
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		static List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly List<Object> doomed = new List<Object> ();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)> ();
		static bool setting;
		static int frame;

		internal static int pending = -1;
		internal static bool back;
		internal static Vector3 pointer;

		public static bool Quit { get; internal set; }

		internal static double Time {
			get { return frame * (double)FrameTime; }
		}

		// a new start of the game: no scenes, no saved values, no ad
		public static void Reset (TextWriter writer) {
			output = writer;
			scenes.Clear ();
			PlayerPrefs.values.Clear ();
			Advertisement.loaded = null;
			Quit = false;
			frame = 0;
			Clear ();
		}

		public static void AddScene (string name, Action setup) {
			scenes.Add (new KeyValuePair<string, Action> (name, setup));
		}

		internal static int SceneIndex (string name) {
			return scenes.FindIndex (scene => scene.Key == name);
		}

		public static void Load (int index) {
			foreach (GameObject old in objects) {
				old.gone = true;
			}
			Clear ();
			Write ("scene: " + scenes[index].Key);
			setting = true;
			scenes[index].Value ();
			setting = false;
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				Call (behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (behaviour.enabled) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			}
		}

		static void Clear () {
			objects = new List<GameObject> ();
			routines.Clear ();
			doomed.Clear ();
			touching.Clear ();
			pending = -1;
			back = false;
		}

		public static void Frame () {
			frame++;
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (!behaviour.started && behaviour.enabled) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (behaviour.enabled && behaviour.gameObject.activeInHierarchy) {
					Call (behaviour, "Update");
				}
			}
			foreach (Routine routine in routines.ToArray ()) {
				// A routine ends only when its owner is destroyed or its scene is left; unlike
				// Unity, which also stops coroutines when the object is deactivated, a routine of
				// an inactive object goes on.
				if (routine.owner.dying || routine.owner.gone) {
					routines.Remove (routine);
				} else if (routine.frame < frame && Time >= routine.due - 1e-6) {
					Step (routine);
				}
			}
			Touch ();
			foreach (Object target in doomed) {
				Remove (target);
			}
			doomed.Clear ();
			back = false;
			if (pending >= 0) {
				Load (pending);
			}
		}

		public static void Wait (float seconds) {
			int frames = Math.Max (1, (int)Math.Round (seconds / FrameTime));
			for (int i = 0; i < frames && !Quit; i++) {
				Frame ();
			}
		}

		public static void Back () {
			back = true;
			Frame ();
		}

		public static void Tap (string name) {
			GameObject target = Reachable (name);
			if (target != null) {
				pointer = target.transform.position;
				Send (target, "OnMouseDown");
				Send (target, "OnMouseUp");
			}
			Frame ();
		}

		// press on the item, move the pointer onto the other object's position, let go
		public static void Drag (string name, string onto) {
			GameObject item = Reachable (name);
			GameObject place = Find (onto);
			if (item != null && place != null) {
				pointer = item.transform.position;
				Send (item, "OnMouseDown");
				pointer = place.transform.position;
				Send (item, "OnMouseDrag");
				Send (item, "OnMouseUp");
			}
			Frame ();
		}

		static GameObject Reachable (string name) {
			GameObject target = Find (name);
			if (target == null || target.dying || !target.activeInHierarchy) {
				return null;
			}
			foreach (Component component in target.components) {
				if (component is Collider collider && collider.enabled) {
					return target;
				}
			}
			return null;
		}

		internal static GameObject Find (string name) {
			return objects.Find (target => target.name == name);
		}

		internal static void Add (GameObject target) {
			objects.Add (target);
		}

		internal static void Added (Component component) {
			if (!setting && component is MonoBehaviour behaviour && component.gameObject.activeInHierarchy) {
				Call (behaviour, "Awake");
			}
		}

		internal static void Doom (Object target) {
			target.dying = true;
			doomed.Add (target);
		}

		static void Remove (Object target) {
			target.gone = true;
			if (target is GameObject removed) {
				objects.Remove (removed);
				Write (removed, "removed");
			} else if (target is Component component) {
				component.gameObject.components.Remove (component);
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator steps) {
			Routine routine = new Routine { owner = owner, steps = steps };
			routines.Add (routine);
			Step (routine);
		}

		static void Step (Routine routine) {
			routine.frame = frame;
			if (!routine.steps.MoveNext ()) {
				routines.Remove (routine);
			} else {
				WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
				routine.due = Time + (wait == null ? 0 : wait.seconds);
			}
		}

		// boxes of one unit around the positions of enabled colliders: a pair that comes to overlap enters
		static void Touch () {
			List<Collider> colliders = new List<Collider> ();
			foreach (GameObject target in objects) {
				foreach (Component component in target.components) {
					if (component is Collider collider && collider.enabled && !target.dying && target.activeInHierarchy) {
						colliders.Add (collider);
					}
				}
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)> ();
			List<(Collider, Collider)> entered = new List<(Collider, Collider)> ();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Vector3 a = colliders[i].transform.position, b = colliders[j].transform.position;
					// Unlike Unity, where OnTriggerEnter needs a trigger collider and a Rigidbody,
					// any two enabled colliders enter here whatever their size, and z is ignored.
					if (Math.Abs (a.x - b.x) < 1f && Math.Abs (a.y - b.y) < 1f) {
						now.Add ((colliders[i], colliders[j]));
						if (!touching.Contains ((colliders[i], colliders[j]))) {
							entered.Add ((colliders[i], colliders[j]));
						}
					}
				}
			}
			touching = now;
			foreach ((Collider a, Collider b) in entered) {
				Send (a.gameObject, "OnTriggerEnter", b);
				Send (b.gameObject, "OnTriggerEnter", a);
			}
		}

		static List<MonoBehaviour> Behaviours () {
			List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
			foreach (GameObject target in objects.ToArray ()) {
				if (target.activeInHierarchy) {
					foreach (Component component in target.components) {
						if (component is MonoBehaviour behaviour) {
							behaviours.Add (behaviour);
						}
					}
				}
			}
			return behaviours;
		}

		// a message reaches every script of the object, enabled or not, as in Unity
		internal static void Send (GameObject target, string message, params object[] args) {
			foreach (Component component in target.components.ToArray ()) {
				if (component is MonoBehaviour behaviour) {
					Call (behaviour, message, args);
				}
			}
		}

		static void Call (MonoBehaviour behaviour, string message, params object[] args) {
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && !behaviour.gone) {
				method.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}

		internal static void Write (GameObject target, string what) {
			Write (target.name + ": " + what);
		}

		internal static void Write (string line) {
			if (!setting) {
				output.WriteLine (line);
			}
		}

		internal static string Number (float value) {
			return value.ToString (CultureInfo.InvariantCulture);
		}
	}
}
