/*
 * Forces its Widget's collider on with auto-resize, so the mask object can be hit by the gesture
 * raycast.
 */
using UnityEngine;

namespace Dallato.Input {

	/// <summary>Maska eventów.</summary>
	public class GestureMask : MonoBehaviour {

		private void Awake() {
			Widget widget = GetComponent<Widget>();
			if (!widget.isColliderEnabled) {
				widget.isColliderEnabled = true;
				widget.isColliderAutoResizeEnabled = true;
				widget.Revalidate();
			}
		}

	}

}
