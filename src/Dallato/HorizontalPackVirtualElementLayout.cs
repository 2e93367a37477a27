/*
 * Packs elements left to right in rows, wrapping to a new row when the next element would pass the
 * inner width. Positions are first built with x relative to the content's horizontal centre and y
 * falling from zero at the top. Rows are then shifted by the chosen AlignMode, and every element
 * is moved into the group widget's pivot space. The result is returned as layout data with a
 * derived content height and an initial parent position.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Dallato
{

    public class HorizontalPackVirtualElementLayout: VirtualElementLayout
    {
        /// <summary>
        /// Align is a fraction of the occupied span from minX to maxX, and AlignTo is a fraction of
        /// the available inner width. Align shifts the elements so that those two points coincide.
        /// </summary>
        [Serializable]
        public class AlignOptions
        {
            [SerializeField]
            AlignMode mode = AlignMode.WholePack;
            public AlignMode Mode { get { return mode; } }

            [SerializeField]
            float align = 0.5f;
            public float Align { get { return align; } }


            [SerializeField]
            float alignTo = 0.5f;
            public float AlignTo { get { return alignTo; } }
        }

        /// <summary>
        /// None leaves rows packed against the left padding, WholePack shifts all elements by one
        /// offset, and EachLine shifts each row by its own offset.
        /// </summary>
        public enum AlignMode
        {
            None,
            WholePack,
            EachLine
        }

        [SerializeField]
        float distanceBetweenElements;

        [SerializeField]
        float distanceBetweenLines;

        [SerializeField]
        AlignOptions align;

        [SerializeField]
        bool overrideWidth = true;

        [SerializeField]
        VirtualPadding padding = new VirtualPadding();
        public VirtualPadding LayoutPadding { get { return padding; } }

        public override Data GenerateLayout(VirtualElementGroup group)
        {
            Data data = new Data();

            // resizedWidth is the full content width and is used to centre x. width is the inner
            // width available for packing.
            float resizedWidth = group.Content.volume.Width;
            float width = resizedWidth - padding[Padding.LEFT] - padding[Padding.RIGHT];


            List<ElementData> currentLineData = new List<ElementData>();
            float currentLineMaxHeight = 0;

            float? lineMinX = null;
            float? lineMaxX = null;

            // Y decreases downward from the top padding. X starts at the left padding in left-edge
            // coordinates.
            float linePosY = -padding[Padding.TOP];
            float linePosX = +padding[Padding.LEFT];

            float? minX = null;
            float? maxX = null;

            for (int i = 0; i < group.elements.Count; i++)
            {


                VirtualElement element = group.elements[i];

                Vector3 size = element.GetSize();
                Vector3 pivot = element.GetPivot();

                ElementData currentData = new ElementData();

                linePosX += element.Padding[Padding.LEFT];

                // Update position if outside lines
                if (linePosX + size.x + element.Padding[Padding.RIGHT] > padding[Padding.LEFT] + width)
                {
                    // The wrap test runs before placement. An element wider than the inner width
                    // still wraps, even at the start of a row, and then sits alone. If it is the
                    // first element, only distanceBetweenLines is subtracted.
                    linePosX = padding[Padding.LEFT] + element.Padding[Padding.LEFT];
                    linePosY -= currentLineMaxHeight;
                    linePosY -= distanceBetweenLines;

                    // The finished row is aligned here, before its list and extents are reset. The
                    // final row never wraps, so it is aligned after the loop.
                    if (align.Mode == AlignMode.EachLine && currentLineData.Count > 0)
                    {
                        Align(currentLineData, lineMinX.Value, lineMaxX.Value, width);
                    }

                    lineMinX = lineMaxX = null;
                    currentLineData.Clear();

                    currentLineMaxHeight = 0;
                }

                // Extends both the overall and the current-row horizontal extents. The left edge
                // is taken after the element's left padding, and the right edge includes its right
                // padding.
                UpdateMinMax(ref minX, ref maxX, ref lineMinX, ref lineMaxX, linePosX, size.x + element.Padding[Padding.RIGHT]);

                // Generate data

                currentData.localPosition = new Vector3(
                        +linePosX + pivot.x * size.x - 0.5f * resizedWidth,
                       linePosY + (pivot.y - 1) * size.y - element.Padding[Padding.TOP],
                        element.Z
                    );

                // The x just stored is centre-relative: with resizedWidth 200, linePosX 10, size.x
                // 40 and pivot.x 0.5, x = 10 + 20 - 100 = -70. The y hangs the element below the
                // row top by its pivot and its top padding.
                currentData.pivot = pivot;
                currentData.size = size;

                linePosX += size.x + element.Padding[Padding.RIGHT];
                linePosX += distanceBetweenElements;

                // Add elements

                data.elements.Add(element, currentData);
                currentLineData.Add(currentData);

                // Row height counts each element's top and bottom padding, so the next row clears
                // the tallest padded element.
                currentLineMaxHeight = Mathf.Max(currentLineMaxHeight, size.y + element.Padding[Padding.TOP] + element.Padding[Padding.BOTTOM]);

            }

            data.contentWidth = group.Content.Width;

            // Adds the last row's height only if that row holds elements. No trailing
            // distanceBetweenLines is added.
            if (currentLineData.Count > 0)
            {
                linePosY -= currentLineMaxHeight;
            }

            linePosY -= padding[Padding.BOTTOM];

            data.overrideHeight = true;
            // linePosY is negative at this point, so negating it gives a positive total height.
            data.contentHeight = -linePosY;

            // Align lines
            if (align.Mode == AlignMode.WholePack && data.elements.Count > 0)
            {
                // The count check ensures minX and maxX have values, because every added element
                // passed through UpdateMinMax.
                Align(data.elements.Values, minX.Value, maxX.Value, width);
            }
            else if (align.Mode == AlignMode.EachLine && currentLineData.Count > 0)
            {
                // Aligns the last row, which the wrap branch never reached.
                Align(currentLineData, lineMinX.Value, lineMaxX.Value, width);
            }

            // Both the group and its transform parent must carry a Widget component.
            Widget groupWidget = group.GetComponent<Widget>();
            Widget parentWidget = group.transform.parent.GetComponent<Widget>();

            foreach (ElementData value in data.elements.Values)
            {
                // Moves positions from the centre-and-top origin to the group's pivot. With pivot
                // (0.5, 0) and contentHeight 300, y gains 300, so rows spanning 0 to -300 now span
                // 300 to 0 above the bottom pivot.
                value.localPosition += new Vector3((0.5f - groupWidget.pivot.x) * data.contentWidth, (1 - groupWidget.pivot.y) * data.contentHeight, 0);
                // Volumes are refreshed only once the position is final; IsElementVisible reads
                // localVolume.
                value.RecalculateVolume();
            }

            // (1 - parent pivot.y) * parent height is the parent's top edge measured from its
            // pivot. Subtracting the group's own top offset puts the group's top at the parent's
            // top.
            data.initalParentPosition = new Vector3(
                    0,
                    (1 - parentWidget.pivot.y) * parentWidget.Height - (1 - groupWidget.pivot.y) * data.contentHeight,
                    group.transform.localPosition.z
                );

            // The override takes effect after the pivot shift above, which used
            // group.Content.Width.
            if (overrideWidth)
            {
                data.overrideWidth = true;
                data.contentWidth = parentWidget.Width;
            }

            return data;
        }

        /// <summary>
        /// Rejects the element if its volume, offset by the parent's local position, lies wholly
        /// left of, right of, below or above the window. Any overlap counts as visible. The
        /// dictionary indexer throws if the element is absent from data.
        /// </summary>
        public override bool IsElementVisible(VirtualElement element, Widget window, Widget elementParent, Data data)
        {
            if (elementParent.GetLocalPosition().x + data.elements[element].localVolume.XMax < window.volume.XMin)
                return false;

            if (elementParent.GetLocalPosition().x + data.elements[element].localVolume.XMin > window.volume.XMax)
                return false;

            if (elementParent.GetLocalPosition().y + data.elements[element].localVolume.YMax < window.volume.YMin)
                return false;

            if (elementParent.GetLocalPosition().y + data.elements[element].localVolume.YMin > window.volume.YMax)
                return false;

            return true;
        }

        /// <summary>
        /// Nullable extents start unset, so the first call stores x and x + sizeX directly.
        /// </summary>
        private void UpdateMinMax(ref float? minX, ref float? maxX, ref float? currentLineMinX, ref float? currentLineMaxX, float x, float sizeX)
        {
            minX = minX.HasValue ? Mathf.Min(minX.Value, x) : x;
            currentLineMinX = currentLineMinX.HasValue ? Mathf.Min(currentLineMinX.Value, x) : x;
            maxX = maxX.HasValue ? Mathf.Max(maxX.Value, x + sizeX) : x + sizeX;
            currentLineMaxX = currentLineMaxX.HasValue ? Mathf.Max(currentLineMaxX.Value, x + sizeX) : x + sizeX;
        }

        private void Align(IEnumerable<ElementData> data, float minX, float maxX, float maxWidth)
        {
            // Example: minX 10, maxX 150 and Align 0.5 give x = 80. A left padding of 10, maxWidth
            // 180 and AlignTo 0.5 give y = 100. The translation of +20 centres the span in the
            // inner width.
            float x = Mathf.Lerp(minX, maxX, align.Align);
            float y = Mathf.Lerp(padding[Padding.LEFT], padding[Padding.LEFT] + maxWidth, align.AlignTo);

            Vector3 translation = new Vector3(
                y - x,
                0,
                0
            );

            foreach (ElementData e in data)
            {
                e.localPosition += translation;
            }
        }

    }

}
