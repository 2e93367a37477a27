/*
 * Keeps this object's local x and y on the centre of the target widget's volume, recomputed each
 * frame in the parent's space, and leaves z unchanged.
 */
using UnityEngine;

public class AlignWithWidget : MonoBehaviour {

    public Dallato.Widget target = null;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (target == null) return;
		target.UpdateVolume();
		var m = transform.parent.worldToLocalMatrix * target.transform.localToWorldMatrix;
		var pos = m.MultiplyPoint3x4(target.volume.Center);
		var localPos = transform.localPosition;
		var delta = new Vector2(pos.x - localPos.x, pos.y - localPos.y);
		// Writes only past a 0.01 gap, so tiny drift causes no change.
		if (Mathf.Abs(delta.x) > 0.01f || Mathf.Abs(delta.y) > 0.01f) {
			transform.localPosition = new Vector3(pos.x, pos.y, transform.localPosition.z);
		}
	}
}
