/*
 * Picks a Vector3: a fixed value, or the position of the object found by the nested ObjectPicker,
 * read through TweenValue in positionMode and offset by delta.
 */
namespace Assets.Code.Gui.Tweens
{
	using System;

	using UnityEngine;

	[Serializable]
	public class PositionPicker : Picker<Vector3>
	{
		public enum PickMode
		{
			Value = 0,
			ObjectPosition = 1
		}

		[SerializeField]
		private PickMode mode = PickMode.Value;
		[SerializeField]
		private ObjectPicker picker;
		[SerializeField]
		private Vector3 value = Vector3.zero;
		[SerializeField]
		private TweenPositionMode positionMode = TweenPositionMode.Global;
		[SerializeField]
		private Vector3 delta = Vector3.zero;

		public void SetValue(Vector3 value)
		{
			this.mode = PickMode.Value;
			this.value = value;
		}

		public void SetPicker(ObjectPicker picker)
		{
			this.mode = PickMode.ObjectPosition;
			this.picker = picker;
		}


		public void SetDelta(Vector3 delta)
		{
			this.delta = delta;
		}

		public void SetPostionMode(TweenPositionMode positionMode)
		{
			this.positionMode = positionMode;
		}

		protected override Vector3 DoPick(GameObject root)
		{
			if (this.mode == PickMode.Value)
			{
				// Value mode ignores delta and positionMode.
				return this.value;
			}
		
			var o = this.picker.Pick(root);
			if (o != null)
			{
				return TweenValue.GetPositionGetter(this.positionMode)(o) + this.delta;
			}
			// When no object is found the result is the origin, not the root's position.
			return Vector3.zero;
		}
	}
}
