/*
 * Shows a player's HC reward and level in an animated window and closes it only after the closing
 * animation finishes. Setup fills the texts and fires the open trigger. The close button fires the
 * close trigger, and when the animator reports leaving the state whose hash matches
 * CLOSING_STATE_TAG, the base window's close handling runs.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ShowPlayerChangesWindow : Window, ISetupable<PlayerChangesModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent rewardIcon;

        [SerializeField]
        private TextContent hcText;

        [SerializeField]
        private PlayerLevelElementInjector levelElement;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private ButtonInjector closeButton;

        /// <summary>
        /// Hash of "closing", compared with the hash that the state-exit event passes.
        /// </summary>
        private readonly int CLOSING_STATE_TAG = Animator.StringToHash("closing");

        protected override void Awake()
        {
            base.Awake();

            this.closeButton.clicked += this.OnClose;
        }

        public void Setup(PlayerChangesModel model)
        {
            this.hcText.Text = model.Reward.HC.ToString();
            this.levelElement.Component.Setup(model.Level);

            this.animator.SetTrigger("open");
        }

        private void OnClose()
        {
            // Removing before adding keeps a single subscription even when the close button is
            // clicked repeatedly.
            this.animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent -= this.OnStateExit;
            this.animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += this.OnStateExit;
            this.animator.SetTrigger("close");
        }

        private void OnStateExit(int hash)
        {
            if (hash == CLOSING_STATE_TAG)
            {
                this.OnCloseButtonClicked();
            }
        }
    }
}
