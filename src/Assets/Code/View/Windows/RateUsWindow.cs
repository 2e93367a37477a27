/*
 * Rating prompt. A click on the five-star button raises fiveStar. A click on the lower-rating
 * button switches to the comment state and raises oneToFiveStar. The send button passes the typed
 * text out through send. Setup shows the reward amount.
 */
namespace Assets.Code.View.Windows {
	using Controllers;
	using Controllers.Animators;
	using Gui;
	using Dallato;
	using System;
	using UnityEngine;
	using Utils;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Content.Reward;
    using Assets.Code.Enums;

    public class RateUsWindow : Window, ISetupable<RewardContentModel> {

		[SerializeField]
		private ButtonInjector fiveStarButton;
		[SerializeField]
		private ButtonInjector oneToFourStarButton;
		[SerializeField]
		private ButtonInjector sendButton;
		[SerializeField]
		private RateUsWindowStateSwitch stateSwitch;
		[SerializeField]
		private KeyboardInput input;
		[SerializeField]
		private TextContent rewardText;

		public event Action fiveStar;
		public event Action oneToFiveStar;
		public event Action<string> send;

		protected override void Awake() {
			base.Awake();
			fiveStarButton.clicked += OnFiveStarButtonClicked;
			oneToFourStarButton.clicked += OnOneToFourStarButtonClicked;
			sendButton.clicked += OnSendButtonClicked;
		}

        public void Setup(RewardContentModel reward) {
            // Shows only the Min bound of the hard-currency amount in the reward's current pack.
            // reward and CurrentPack are used without null checks.
            rewardText.Text = reward.CurrentPack.GetResourceAmount(ResourceType.HARD_CURRENCY).Min.ToString();
        }

		private void OnFiveStarButtonClicked() {
			if (fiveStar != null) 
				fiveStar();
		}

		private void OnOneToFourStarButtonClicked() {
			// The switch happens before the event is raised, so the comment view appears even when
			// no handler is attached.
			stateSwitch.Switch(RateUsWindowStateSwitch.State.COMMENT);
			if (oneToFiveStar != null)
				oneToFiveStar();
		}

		private void OnSendButtonClicked() {
			if (send != null) 
				send(input.Text);
		}
	}
}
