/*
 * Places elements in one horizontal row with no wrapping and sizes the content to the row's total
 * width. Each x comes from a running cursor; y is the negated top padding for all elements, and
 * element pivot.y is not used. Afterwards, every element is shifted by the group pivot, and the
 * group's initial position puts its left edge at the parent's left edge.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Dallato
{
    public class HorizontalVirtualElementLayout: VirtualElementLayout
    {

        [SerializeField]
        float distanceBetweenElements;

        [SerializeField]
        VirtualPadding padding = new VirtualPadding();

        public override Data GenerateLayout(VirtualElementGroup group)
        {
            Data data = new Data();

            // Starts with a fresh dictionary, so the layout never keeps entries from an earlier
            // pass.
            data.elements = new Dictionary<VirtualElement, ElementData>();

            float linePosX = padding[Padding.LEFT];
            float linePosY = padding[Padding.TOP];

            for (int i = 0; i < group.elements.Count; i++)
            {

                VirtualElement element = group.elements[i];

                Vector3 size = element.GetSize();
                Vector3 pivot = element.GetPivot();

                ElementData currentData = new ElementData();

                // The element's left padding is not added before its own placement. Both paddings
                // are added after it, so they widen the gap before the next element.
                currentData.localPosition = new Vector3(
                        linePosX + pivot.x * size.x,
                        -linePosY,
                        element.Z
                    );

                currentData.pivot = pivot;
                currentData.size = size;

                data.elements.Add(element, currentData);

                linePosX += size.x;
                linePosX += element.Padding[Padding.LEFT] + element.Padding[Padding.RIGHT];

                // Spacing goes only between elements, so a single element adds no gap.
                if (i < group.elements.Count - 1)
                {
                    linePosX += distanceBetweenElements;
                }

                data.contentWidth = Mathf.Max(data.contentWidth, size.x);
            }

            linePosX += padding[Padding.RIGHT];

            data.overrideWidth = true;
            // The final width is left padding plus every element's width, paddings and gaps, plus
            // right padding.
            data.contentWidth = linePosX;

            Widget groupWidget = group.GetComponent<Widget>();
            Widget parentWidget = group.transform.parent.GetComponent<Widget>();

            foreach (ElementData value in data.elements.Values)
            {
                // With group pivot.x 0.5 and contentWidth 300, every x moves by -150, centring the
                // row on the pivot.
                value.localPosition += new Vector3(-groupWidget.pivot.x * data.contentWidth, 0, 0);
                value.RecalculateVolume();
            }

            // -parent pivot.x * parent width is the parent's left edge, and adding the group's
            // pivot offset aligns the two left edges. Y and z are kept from the current transform.
            data.initalParentPosition = new Vector3(
                    -parentWidget.pivot.x * parentWidget.Width + groupWidget.pivot.x * data.contentWidth,
                    group.transform.localPosition.y,
                    group.transform.localPosition.z
                );

            return data;
        }

        /// <summary>
        /// Tests only the horizontal axis, so elements above or below the window still count as
        /// visible.
        /// </summary>
        public override bool IsElementVisible(VirtualElement element, Widget window, Widget elementParent, Data data)
        {
            if (elementParent.GetLocalPosition().x + data.elements[element].localVolume.XMax < window.volume.XMin)
                return false;

            if (elementParent.GetLocalPosition().x + data.elements[element].localVolume.XMin > window.volume.XMax)
                return false;

            return true;
        }

    }

}
