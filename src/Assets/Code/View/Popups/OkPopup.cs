/*
 * Single-message popup with title and description text. The three-argument Setup also attaches a
 * callback to the inherited closeWindowEvent.
 */
using System;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
    public class OkPopup : Popup, ISetupable<string, string>, ISetupable<string, string, Action>
    {
        [SerializeField]
        private TextContent titleText;
        [SerializeField]
        private TextContent descriptionText;

        public void Setup(string title, string description)
        {
            titleText.Text = title;
            descriptionText.Text = description;
        }

        public void Setup(string title, string desctiption, Action onOkButtonClicked)
        {
            Setup(title, desctiption);

            // A null callback is skipped. A given one runs whenever closeWindowEvent is raised,
            // not only on an OK press.
            if (onOkButtonClicked != null)
            {
                this.closeWindowEvent += onOkButtonClicked;
            }
        }
    }
}
