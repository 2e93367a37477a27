/*
 * Picks the how-to-play illustrations from settings: one toggle follows the reel tension panel
 * type, the other the hand type.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Content.Setting;

    using UnityEngine;

    public class HowToPlayWindow : Window, Dallato.ISetupable<HowToPlayWindow.Model>
    {
        [SerializeField]
        private ToggleStateSwitch circleRodStateSwitch;

        [SerializeField]
        private ToggleStateSwitch smallHandStateSwitch;

        public void Setup(Model model)
        {
            // Circular shows the circle-rod variant; any other panel type switches it off, and the
            // same holds for SmallHand below.
            this.circleRodStateSwitch.Switch(model.ReelTensionPanel == ReelTensionPanelType.Circular);
            this.smallHandStateSwitch.Switch(model.HandType == HowToPlayType.SmallHand);
        }

        public class Model
        {
            public ReelTensionPanelType ReelTensionPanel;
            public HowToPlayType HandType;
        }
    }
}
