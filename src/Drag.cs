using UnityEngine;

public class Drag : MonoBehaviour {

	// follow the pointer in world space, keeping z
	void OnMouseDrag () {
		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		// The mouse position has z 0, so the point lies at the camera's depth.
		point.z = transform.position.z;
		transform.position = point;
	}
}
