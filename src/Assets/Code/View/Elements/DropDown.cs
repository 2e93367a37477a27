/*
 * Drop-down control that opens and closes a DropDownElementsContainer from its button or the
 * blende, shows the chosen entry in the main label and reports the choice through elementChoosen.
 * Choosing the default entry, directly or with the cancel button, resets the control and reports
 * null instead of text. The state switch's state is saved when the list opens so closing can
 * restore it before a choice sets ACTIVE or BASIC.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements {
	public class DropDown : MonoBehaviour {
		public event Action<string> elementChoosen;
		public event Action containerShown;
		[SerializeField]
		private TextContent mainLabel;
		[SerializeField]
		private DropDownStateSwitch dropDownStateSwitch;
        [SerializeField]
        private ElementVisibilityStateSwitch elementChoosenStateSwitch;
		[SerializeField]
		private GameObject dropDownButton;
		[SerializeField]
		private DropDownElementsContainer container;
		[SerializeField]
		private GameObject cancelButton;
		[SerializeField]
		private DropDownElement.Model defaultText;
		[SerializeField]
		private GameObject blende;
        private bool initialized;
        private DropDownStateSwitch.State initState;
        public void Setup(List<DropDownElement.Model> elements) {
			container.Setup(elements);
		}
        private void OnElementChoosen(DropDownElement.Model obj)
        {
            SetupText(obj);
            HideContainer();
            if (elementChoosen != null)
            {
                // The default is recognised by comparing text, so any entry with the same text as
                // defaultText counts as the default and is reported as null.
                elementChoosen(obj.text == defaultText.text ? null : obj.text);
                if (obj.text == defaultText.text)
                {
                    dropDownStateSwitch.Switch(DropDownStateSwitch.State.BASIC);
                }
                else
                {
                    dropDownStateSwitch.Switch(DropDownStateSwitch.State.ACTIVE);
                }
            }
        }
        private void SetupText(DropDownElement.Model text) {
			mainLabel.Text = text.text;
			mainLabel.Color = text.color;
			// Unlike OnElementChoosen this compares by reference, so only the defaultText instance
			// itself hides the chosen indicator.
			elementChoosenStateSwitch.Switch(text == defaultText ? ElementVisibilityStateSwitch.State.HIDDEN : ElementVisibilityStateSwitch.State.VISIBLE);
		}
		private void Awake() {
			if(!initialized) {
				SetupText(defaultText);
				initialized = true;
			}
			container.elementChoosen += OnElementChoosen;
			dropDownButton.GetGestureHandlers().tap.Add(OnClicked);
			cancelButton.GetGestureHandlers().tap.Add(OnCancelCliced);
			blende.GetGestureHandlers().tap.Add(OnBlendeClicked);
		}
		private bool OnBlendeClicked(TapInfo arg) {
			if(container.Shown) {
				HideContainer();
			}
			return container.Shown;
		}
		private bool OnClicked(TapInfo arg) {
			if(container.Shown) {
				HideContainer();
			} else {
				ShowContainer();
			}
			return true;
		}
		public void ShowContainer() {
            // Saved before switching to VISIBLE so HideContainer can restore the pre-open state.
            initState = dropDownStateSwitch.Current;
			container.Show();
			dropDownStateSwitch.Switch(DropDownStateSwitch.State.VISIBLE);
			if(containerShown != null) {
				containerShown();
			}
		}
        private void SetupDropDownElement(DropDownElement.Model obj)
        {
			if (obj.text != defaultText.text) {
				dropDownStateSwitch.Switch(DropDownStateSwitch.State.ACTIVE);
			} else {
				dropDownStateSwitch.Switch(initState);
			}
		}
		/// <summary>
		/// SetupDropDownElement is given the default entry, so closing always restores the saved
		/// pre-open state; OnElementChoosen then overrides it after hiding.
		/// </summary>
		public void HideContainer() {
			container.Hide();
			SetupDropDownElement(defaultText);
		}
		private bool OnCancelCliced(TapInfo arg) {
			OnElementChoosen(defaultText);
			return true;
		}
	}
}
