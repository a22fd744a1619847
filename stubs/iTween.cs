// Stand-in for iTween (a tween library, not on NuGet): MoveTo and ScaleTo move or scale an object's
// local position or scale linearly to the target over "time" seconds of game time; a new tween of
// the same kind on an object replaces the one running. Keys are read without regard to case.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear }

	bool scale;
	Vector3 from, to;
	double start;
	float time;

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) {
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) {
		Begin (target, false, target.transform.localPosition, (Vector3)args["position"], args);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Begin (target, true, target.transform.localScale, (Vector3)args["scale"], args);
	}

	static void Begin (GameObject target, bool scale, Vector3 from, Vector3 to, Hashtable args) {
		foreach (Component component in target.components) {
			if (component is iTween running && running.scale == scale) {
				Destroy (running);
			}
		}
		iTween tween = target.AddComponent<iTween> ();
		tween.scale = scale;
		tween.from = from;
		tween.to = to;
		tween.start = Engine.Time;
		tween.time = Convert.ToSingle (args["time"]);
	}

	void Update () {
		float t = time > 0 ? (float)Math.Min (1.0, (Engine.Time - start) / time) : 1f;
		Vector3 at = t >= 1f ? to : new Vector3 (from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
		if (scale) {
			transform.localScale = at;
		} else {
			transform.localPosition = at;
		}
		if (t >= 1f) {
			Engine.Write (gameObject, (scale ? "scaled to " : "moved to ") + to);
			Destroy (this);
		}
	}
}
