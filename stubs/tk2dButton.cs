// Stand-in for 2D Toolkit's button (tk2dButton): on a tap over its object's collider, while it is
// enabled, it sends its message to its target object.
using UnityEngine;

public class tk2dButton : MonoBehaviour {

	public GameObject targetObject;
	public string messageName;

	internal override string Part {
		get { return "button"; }
	}

	void OnMouseDown () {
		if (enabled) {
			targetObject.SendMessage (messageName);
		}
	}
}
