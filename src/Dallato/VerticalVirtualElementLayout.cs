/*
 * Stacks elements top to bottom in one column and sizes the content to the total height. The y
 * cursor grows downward and is negated for positions. Every element shares one x, and element
 * pivot.x is not used. Afterwards, every element is shifted by the group's vertical pivot, and the
 * group is placed so its top edge meets the parent's top edge.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Dallato
{
    public class VerticalVirtualElementLayout: VirtualElementLayout
    {
        
        [SerializeField]
        float distanceBetweenElements;

        [SerializeField]
        VirtualPadding padding = new VirtualPadding();

        public override Data GenerateLayout(VirtualElementGroup group)
        {
            Data data = new Data();
            data.elements = new Dictionary<VirtualElement, ElementData>();

            // One x for all elements: the left padding minus the right padding.
            float linePosX = padding[Padding.LEFT] - padding[Padding.RIGHT];
            float linePosY = padding[Padding.TOP];

            for (int i = 0; i < group.elements.Count; i++)
            {

                VirtualElement element = group.elements[i];

                Vector3 size = element.GetSize();
                Vector3 pivot = element.GetPivot();

                ElementData currentData = new ElementData();

                // Example: a cursor of 10, size.y 50 and pivot.y 0.5 give y = -10 - 25 = -35, so
                // the pivot sits 25 below the element's top edge. The element's own top padding is
                // added only after placement, moving the next element.
                currentData.localPosition = new Vector3(
                        linePosX,
                        -linePosY + (pivot.y - 1) * size.y,
                        element.Z
                    );

                currentData.pivot = pivot;
                currentData.size = size;

                data.elements.Add(element, currentData);

                linePosY += size.y;
                linePosY += element.Padding[Padding.TOP] + element.Padding[Padding.BOTTOM];

                // Spacing goes only between elements, so the final height has no trailing gap.
                if (i < group.elements.Count - 1)
                {
                    linePosY += distanceBetweenElements;
                }

                // Content width becomes the widest element's size.x; overrideWidth is not set
                // here.
                data.contentWidth = Mathf.Max(data.contentWidth, size.x);

            }

            linePosY += padding[Padding.BOTTOM];

            data.overrideHeight = true;
            data.contentHeight = linePosY;

            Widget groupWidget = group.GetComponent<Widget>();
            Widget parentWidget = group.transform.parent.GetComponent<Widget>();

            foreach (ElementData value in data.elements.Values)
            {
                // With group pivot.y 0 and contentHeight 400, every y gains 400, so the column
                // runs from 400 down to 0 above the pivot.
                value.localPosition += new Vector3(0, (1 - groupWidget.pivot.y) * data.contentHeight, 0);
                value.RecalculateVolume();
            }

            // Keeps the group's current x and z and changes only its vertical placement.
            data.initalParentPosition = new Vector3(
                    group.transform.localPosition.x,
                    (1 - parentWidget.pivot.y) * parentWidget.Height - (1 - groupWidget.pivot.y) * data.contentHeight,
                    group.transform.localPosition.z
                );

            return data;
        }

        /// <summary>
        /// Tests only the vertical axis; horizontal position never hides an element.
        /// </summary>
        public override bool IsElementVisible(VirtualElement element, Widget window, Widget elementParent, Data data)
        {
            ElementData elementData = data.elements[element];

            if (elementParent.GetLocalPosition().y + elementData.localVolume.YMin > window.volume.YMax)
                return false;

            if (elementParent.GetLocalPosition().y + elementData.localVolume.YMax < window.volume.YMin)
                return false;

            return true;
        }
        


    }

}
