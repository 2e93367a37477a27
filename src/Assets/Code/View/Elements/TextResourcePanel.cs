/*
 * Resource panel that also writes the new value as text after the base ResourcePanel has handled
 * the update.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class TextResourcePanel : ResourcePanel
    {
        [SerializeField]
        private TextContent valueTextContent;

        protected override void OnUpdateValue(int value, bool showAnimation)
        {
            // The base runs first, and the text then shows the value passed in, whether
            // showAnimation is true or false.
            base.OnUpdateValue(value, showAnimation);

            valueTextContent.Text = value.ToString();
        }
    }
}
