/*
 * Scales one object so that its measured size on a chosen axis equals another object's size on
 * that axis, times a factor. Revalidate runs Resize, and so does Update on every frame when
 * revalidateOnUpdate is set. Resize measures both objects through GetSize, divides their chosen
 * axis values, and passes the ratio to the scale step that resizeAlgorithm selects.
 */
using UnityEngine;

namespace Assets.Code.Gui
{
    public class ResizeGameObject : MonoBehaviour
    {
        [SerializeField]
        private GameObject resizedObject;

        [SerializeField]
        private SizeSource resizedObjectSource;

        [SerializeField]
        private GameObject referencedObject;

        [SerializeField]
        private SizeSource referencedObjectSource;

        [SerializeField]
        private ResizeAlgorithm resizeAlgorithm;

        [SerializeField]
        private Axis axis;

        [SerializeField]
        private bool revalidateOnUpdate;

        /// <summary>
        /// Target ratio of resized size to reference size on the chosen axis: 1 makes them equal,
        /// and 0.5 makes the resized object half as large.
        /// </summary>
        [SerializeField]
        private float factor = 1;

        public enum SizeSource
        {
            Renderer,
            BoxCollider,
            CompoundBounds
        }

        public enum ResizeAlgorithm
        {
            Transform
        }

        public enum Axis
        {
            X,
            Y,
            Z
        }

        private void Update()
        {
            if (revalidateOnUpdate)
            {
                Revalidate();
            }
        }

        public void Revalidate()
        {
            Resize();
        }

        /// <summary>
        /// Returns the world-space bounds size from the selected source; a source with no case here
        /// gives a zero vector.
        /// </summary>
        private Vector3 GetSize(GameObject gameObject, SizeSource source)
        {
            switch (source)
            {
                case SizeSource.Renderer: return gameObject.GetComponent<Renderer>().bounds.size;
                case SizeSource.BoxCollider: return gameObject.GetComponent<BoxCollider>().bounds.size;
                case SizeSource.CompoundBounds: return GetCompoundBounds(gameObject).size;
            }
            return Vector3.zero;
        }

        private void Resize()
        {
            Vector3 objectSize = GetSize(resizedObject, resizedObjectSource);
            Vector3 referenceSize = GetSize(referencedObject, referencedObjectSource);

            // Example on Y with factor 1: a reference height of 4 and an own height of 2 give a
            // ratio of 2, which doubles the scale. On the next run both heights are 4, so the
            // ratio is 1 and nothing changes, which is why repeated calls from Update settle
            // instead of growing.
            float resizeFactor = factor*GetAxisValue(referenceSize)/GetAxisValue(objectSize);
            Resize(resizeFactor);
        }

        private float GetAxisValue(Vector3 v)
        {
            switch (axis)
            {
                case Axis.X:
                    return v.x;
                case Axis.Y:
                    return v.y;
                case Axis.Z:
                    return v.z;
            }
            return 0;
        }

        private void Resize(float factor)
        {
            switch (resizeAlgorithm)
            {
                case ResizeAlgorithm.Transform:
                    // Multiplies the current scale rather than setting it, so the result depends
                    // on the scale the object already has.
                    resizedObject.transform.localScale *= factor;
                    break;
            }
        }

        /// <summary>
        /// Merges the bounds of the active renderers on the object and its children into one box;
        /// with no renderers it returns an empty box at the origin, so the size is zero.
        /// </summary>
        private Bounds GetCompoundBounds(GameObject gameObject)
        {
            Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>(false);
            if (renderers.Length == 0)
            {
                return new Bounds();
            }
            Bounds compoundBounds = renderers[0].bounds;
            for (int i = 1; i < renderers.Length; i++)
            {
                compoundBounds.Encapsulate(renderers[i].bounds);
            }
            return compoundBounds;
        }
    }
}
