/*
 * Request counter badge: Setup writes the count and shows the indicator only for counts above
 * zero, so 0 or a negative value hides it, and button clicks subscribed in Awake are relayed
 * through the clicked event.
 */
namespace Assets.Code.View.Elements
{
    using System;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Dallato;
    using UnityEngine;

    public class CardRequestIndicatorElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent value;

        [SerializeField]
        private Button button;

        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;

        public event System.Action clicked;

        private void Awake()
        {
            this.button.clicked += OnButtonClicked;
        }

        public void Setup(int count)
        {
            this.value.Text = count.ToString();
            this.visibilityStateSwitch.Visible = (count > 0);
        }

        private void OnButtonClicked(Button button)
        {
            if (this.clicked != null)
            {
                this.clicked();
            }
        }
    }
}
