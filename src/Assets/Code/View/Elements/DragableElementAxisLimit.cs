/*
 * Clamps one axis of a dragged element's proposed position to an optional minimum and maximum,
 * either in the parent's local space or directly in world space. Filter converts to local space
 * when asked, clamps the chosen component and converts back.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DragableElementAxisLimit : DragableElementLimit
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }
        [SerializeField]
        private Axis axis;
        [SerializeField]
        private bool useMin;
        [SerializeField]
        private float minValue;
        [SerializeField]
        private bool useMax;
        [SerializeField]
        private float maxValue;
        [SerializeField]
        private bool useLocalValues = true;
        public override Vector3 Filter(DragableElement element, Vector3 position)
        {
            // Local mode clamps relative to the parent, so the limits move with the parent; it
            // reads the element's parent transform.
            if (this.useLocalValues)
            {
                Matrix4x4 worldToLocalMatrix = element.transform.parent.worldToLocalMatrix;
                Vector3 localPosition = worldToLocalMatrix.MultiplyPoint(position);
                localPosition = this.SetValue(localPosition, this.Filter(this.GetValue(localPosition)));
                Matrix4x4 localToWorldMatrix = element.transform.parent.localToWorldMatrix;
                return localToWorldMatrix.MultiplyPoint(localPosition);
            }
            position = this.SetValue(position, this.Filter(this.GetValue(position)));
            return position;
        }
        private float GetValue(Vector3 position)
        {
            switch (this.axis)
            {
                case Axis.X:
                    return position.x;
                case Axis.Y:
                    return position.y;
                // Axis Z, and any other value, maps to z.
                default:
                    return position.z;
            }
        }
        private Vector3 SetValue(Vector3 position, float v)
        {
            switch (this.axis)
            {
                case Axis.X:
                    position.x = v;
                    break;
                case Axis.Y:
                    position.y = v;
                    break;
                default:
                    position.z = v;
                    break;
            }
            return position;
        }
        /// <summary>
        /// The minimum is checked first and the maximum only when the minimum did not apply: with
        /// min 0 and max 10, -2 becomes 0, 12 becomes 10 and 5 stays 5.
        /// </summary>
        private float Filter(float x)
        {
            if (this.useMin && x < this.minValue)
            {
                x = this.minValue;
            }
            else
            {
                if (this.useMax && x > this.maxValue)
                {
                    x = this.maxValue;
                }
            }
            return x;
        }
    }
}
