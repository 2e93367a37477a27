/*
 * Places a tooltip bubble whose arrow points at the parent transform. Text and orientation come
 * from the tooltip model unless a caller has forced them with SetText or SetOrientation. Each
 * orientation change rebuilds the layout, then moves the bubble so the arrow lands on the parent's
 * position plus a small per-orientation nudge.
 */
using System;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class HintBubbleElement : TooltipElement
    {
        [SerializeField]
        private TextContent text;
        [SerializeField]
        private HintBubbleStateSwitch orientationStateSwitch;
        [SerializeField]
        private Widget arrow;

        /// <summary>
        /// Nudge added to the arrow-to-parent correction. It is set by offsetPosition before each
        /// placement.
        /// </summary>
        private float xOffset;
        private float yOffset;

        /// <summary>
        /// When non-null, these override the model. A forced orientation stays in place for the
        /// life of the component, and passing null to SetText falls back to the model text again.
        /// </summary>
        private string forcedText;
        private HintBubbleStateSwitch.State? forcedOrientation;

        public void SetText(string text)
        {
            forcedText = text;

            SetupText();
        }

        protected override void OnModelChanged()
        {
            SetupText();
            SetupOrientation();
        }

        public void SetOrientation(HintBubbleStateSwitch.State orientation)
        {
            forcedOrientation = orientation;

            SetupOrientation();
        }

        private void SetupText()
        {
            text.Text = forcedText ?? GetModel<string>();
        }

        private void SetupOrientation()
        {
            // A forced orientation wins over GetModel, which supplies the default.
            var orientation = forcedOrientation != null ? forcedOrientation.Value : GetModel<HintBubbleStateSwitch.State>();
            var scale = transform.localScale;
            // Scale is reset to one during layout and restored at the end. This keeps the scale
            // from skewing the arrow position that the layout produces.
            transform.localScale = Vector3.one;

            orientationStateSwitch.Switch(orientation);

            // The hierarchy has to be revalidated after the switch and before the arrow position
            // is read. Otherwise the arrow is still where the previous orientation placed it.
            GetComponent<Widget>().RevalidateHierarchy();

            var arrowPosition = arrow.transform.position;
            var parentPosition = transform.parent.position;

            offsetPosition(orientation);

            // The shift is computed from the arrow's current position, so repeated calls do not
            // accumulate. Example: parent at (2, 1), arrow at (2.5, 0.8) and BOTTOM (yOffset 0.1)
            // give a shift of (-0.5, 0.3).
            transform.position += new Vector3(parentPosition.x - arrowPosition.x + xOffset, parentPosition.y - arrowPosition.y + yOffset, 0f);

            transform.localScale = scale;
        }

        /// <summary>
        /// Chooses the small world-space nudge, of 0 or ±0.1 on each axis, that is applied for each
        /// bubble orientation.
        /// </summary>
        private void offsetPosition(HintBubbleStateSwitch.State orientation)
        {
            switch (orientation)
            {
                case HintBubbleStateSwitch.State.BASIC:
                    yOffset = 0f;
                    xOffset = 0f;
                    break;
                case HintBubbleStateSwitch.State.BOTTOM:
                    yOffset = 0.1f;
                    xOffset = 0f;
                    break;
                case HintBubbleStateSwitch.State.LEFT:
                    yOffset = 0f;
                    xOffset = 0.1f;
                    break;
                case HintBubbleStateSwitch.State.LEFT_BOTTOM:
                    yOffset = 0.1f;
                    xOffset = 0f;
                    break;
                case HintBubbleStateSwitch.State.LEFT_TOP:
                    yOffset = -0.1f;
                    xOffset = 0f;
                    break;
                case HintBubbleStateSwitch.State.RIGHT:
                    yOffset = 0f;
                    xOffset = -0.1f;
                    break;
                case HintBubbleStateSwitch.State.RIGHT_BOTTOM:
                    yOffset = 0.1f;
                    xOffset = -0.1f;
                    break;
                case HintBubbleStateSwitch.State.RIGHT_TOP:
                    yOffset = -0.1f;
                    xOffset = 0f;
                    break;
                case HintBubbleStateSwitch.State.TOP:
                    yOffset = -0.1f;
                    xOffset = 0f;
                    break;
                default:
                    yOffset = 0f;
                    break;
            }
        }

        [Serializable]
        private class HintBubbleStateSwitchOption : Option<HintBubbleStateSwitch>
        {
        }
    }
}
