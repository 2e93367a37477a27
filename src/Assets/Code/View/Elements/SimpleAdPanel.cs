/*
 * Shows a reward amount with a prefix and raises clicked either from a button or, when no button
 * is assigned, from a tap on the object itself.
 */
using System;
using Assets.Code.Gui;
using Dallato.Input;
using Dallato.Input.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class SimpleAdPanel : MonoBehaviour
    {
        public event Action clicked;

        [SerializeField]
        private TextContent rewardText;

        [SerializeField]
        protected Button button;

        [SerializeField]
        private string prefix = "+";

        void Awake()
        {
            // Only one input path is wired: a tap handler when the inspector leaves button empty,
            // otherwise the button's clicked event.
            if (button == null)
            {
                Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
            }
            else
            {
                button.clicked += OnButtonClicked;
            }
        }

        public void Setup(int value)
        {
            // With the default prefix and a value of 50, the text reads +50.
            rewardText.Text = prefix + value;
        }

        private bool OnTap(TapInfo ti)
        {
            if (clicked != null)
            {
                clicked();
            }

            // The tap is reported as handled even when nothing listens.
            return true;
        }

        private void OnButtonClicked(Button button)
        {
            if (clicked != null)
            {
                clicked();
            }
        }
    }
}
