using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace Dallato
{
	/// <summary>
	/// Calculates layout of the lement widgets.
	/// </summary>
    public abstract class VirtualElementLayout : MonoBehaviour
    {
        #region public classes

		/// <summary>
		/// Layout result data.
		/// </summary>
        public class Data
        {
			/// <summary>
			/// This is necessary, because no matter which direction you scroll, the element group will always be positioned at {0, 0, z}. However, we need to position it to the proper place for the initial position of the list.
			/// </summary>
            public Vector3 initalParentPosition = Vector3.zero;
            public bool overrideWidth;
            public float contentWidth;
            public bool overrideHeight;
            public float contentHeight;
            public Dictionary<VirtualElement, ElementData> elements = new Dictionary<VirtualElement, ElementData>();
        }

		/// <summary>
		/// Layout result data for a VirtualElement.
		/// </summary>
        public class ElementData
        {
            public Vector3 localPosition;
            public Vector3 pivot;
            public Vector3 size;

            public void RecalculateVolume()
            {
                this.localVolume.XMin = this.localPosition.x - pivot.x * size.x;
                this.localVolume.XMax = this.localPosition.x + (1 - pivot.x) * size.x;
                this.localVolume.YMin = this.localPosition.y - pivot.y * size.y;
                this.localVolume.YMax = this.localPosition.y + (1 - pivot.y) * size.y;
            }

            /// <summary>
            /// For calculating percentage overlap. Note that this should be generated relative to the transform element since it's slow to calculate percentage overlap from a world position.
            /// </summary>
            public Volume localVolume = new Volume();
        }
        #endregion

        #region public methods

		/// <summary>
		/// Calculates the layout for all elements of this layout. Returns the list of new elements and the new positions for still existing elements.
		/// VirtualElementGroup should not be null.
		/// </summary>
		public abstract Data GenerateLayout(VirtualElementGroup group);

		/// <summary>
		/// Returns whether an element is visible based on the given data (such as positions and boundaries).
		/// </summary>
		public abstract bool IsElementVisible(VirtualElement element, Widget window, Widget elementParent, Data data);

        #endregion
    }
}
