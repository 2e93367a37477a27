/*
 * Renders one row of a challenge ranking: name, points, place, an optional reward, the player's
 * profile, an optional Facebook connect button and a highlight for the local player. Its two
 * buttons are re-exposed as plain events that the owning list can subscribe to. All visual fields
 * are refreshed from the model in OnModelChanged.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ChallengeRankingEntryElement : SetupableElement<ChallengeRankingEntryModel>
	{
		[SerializeField]
		private TextContent playerNameText;

		[SerializeField]
		private TextContent pointsText;

		[SerializeField]
		private PackElement rewardElement;

		[SerializeField]
		private Button facebookConnectButton;

		[SerializeField]
		private TextContent placeText;

		[SerializeField]
		private ToggleStateSwitch highlightSwitch;

		[SerializeField]
		private Button rewardButton;

		[SerializeField]
		private PlayerElement playerElement;

		/// <summary>
		/// Both events start with an empty handler, so the click forwarders can raise them without
		/// null checks.
		/// </summary>
		public event Action facebookConnectButtonClicked = delegate
		{
		};

		public event Action rewardButtonClicked = delegate
		{
		};

		public void Start()
		{
			facebookConnectButton.clicked += OnFacebookButtonClicked;
			rewardButton.clicked += OnRewardButtonClicked;
		}

		protected override void OnModelChanged()
		{
			playerNameText.Text = model.Name;
			SetupPoints(model.Points);
			placeText.Text = model.Place.ToString();
			SetupReward(model.Reward);
			playerElement.Setup(model.PlayerProfileModel);
			// The connect button is shown only when the model asks for it. The highlight is on
			// only for the local player's row.
			facebookConnectButton.gameObject.SetActive(model.ShowFacebookConnectButton);
			highlightSwitch.Switch(model.IsLocal);
		}

		private void OnFacebookButtonClicked(Button obj)
		{
			this.facebookConnectButtonClicked();
		}

		private void OnRewardButtonClicked(Button obj)
		{
			this.rewardButtonClicked();
		}

		private void SetupPoints(int points)
		{
			pointsText.Text = points.ToString();
		}

		private void SetupReward(RewardContentModel model)
		{
			// Rows without a reward hide the reward element. Rows with one show only the first
			// element of the reward's current pack.
			rewardElement.gameObject.SetActive(model != null);
			if (model != null)
			{
				rewardElement.Setup(model.CurrentPack.FirstPackElement);
			}
		}
	}
}
