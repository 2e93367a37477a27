/*
 * Base drag limit that returns the proposed position unchanged; subclasses override Filter to
 * constrain it.
 */
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class DragableElementLimit : MonoBehaviour
    {
        public virtual Vector3 Filter(DragableElement element, Vector3 position)
        {
            return position;
        }
    }
}
