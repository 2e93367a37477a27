/*
 * Shows the reward of a fish collection: reward icon and amount from its first pack element, the
 * required fish size, and a lock, claim or achieved look chosen from the collection state. The
 * claim button is enabled only when the reward is ready, and a press raises claimedReward with the
 * collection id. ShowClaimRewardAnimation is called from outside after a claim and picks a
 * resource or default animation from the reward's pack type.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class CollectionRewardSlot : UpdatableElement<FishCollectionModel>
	{
		private const string TAG = "CollectionRewardSlot";

		/// <summary>
		/// Trigger names are hashed once and reused instead of hashing the string on every claim.
		/// </summary>
		private static readonly int DEFAULT_CLAIM_ANIMATION_TRIGGER_HASH_ID = Animator.StringToHash("defaultClaim");
		private static readonly int RESOURCE_CLAIM_ANIMATION_TRIGGER_HASH_ID = Animator.StringToHash("resourceClaim");

		[SerializeField] private CollectionsRewardSlotStateSwitch collectionsRewardSlotStateSwitch;
		[SerializeField] private TextContent requiredFishSizeText;
		[SerializeField] private RewardAmountTextContent rewardAmountText;
		[SerializeField] private AssetBundleSpriteQuadContent rewardIconAssetBundle;
		[SerializeField] private Button claimButton;
		[SerializeField] private Animator animator;

		public Action<string> claimedReward;

		protected override void OnModelUpdated()
		{
			UpdateState();
			rewardIconAssetBundle.AssetBundleEntryModel = model.Reward.FirstPackElement.Pack.SmallIcon;
			rewardAmountText.SetAmount(model.Reward.FirstPackElement.Amount);
			// Shown one above the enum's integer value, e.g. a size whose value is 0 reads "1".
			requiredFishSizeText.Text = ((int)model.RequiredFishSize.FishSize + 1).ToString();
		}

		public void ShowClaimRewardAnimation()
		{
			// Without a model the reward type is unknown, so no animation is played.
			if (model == null)
			{
				return;
			}

			if (model.Reward.FirstPackElement.Pack.Type == PackElementType.RESOURCE)
			{
				ShowResourceClaimAnimation();
			}
			else
			{
				ShowDefaultClaimAnimation();
			}
		}

		private void Start()
		{
			// Subscribed in Start, so presses are forwarded only after the object has started
			// once.
			claimButton.clicked += OnClaimRewardsButtonClicked;
		}

		private void ShowResourceClaimAnimation()
		{
			animator.SetTrigger(RESOURCE_CLAIM_ANIMATION_TRIGGER_HASH_ID);
		}

		private void ShowDefaultClaimAnimation()
		{
			animator.SetTrigger(DEFAULT_CLAIM_ANIMATION_TRIGGER_HASH_ID);
		}

		private void UpdateState()
		{
			// States not listed leave the switch on its previous look, while the button is still
			// disabled below.
			switch (model.State)
			{
				case ClaimableModelState.READY_TO_CLAIM:
					collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.CLAIM_REWARD);
					break;
				case ClaimableModelState.COMPLETED:
					collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.REWARD_ACHIEVED);
					break;
				case ClaimableModelState.IN_PROGRESS:
					collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.REWARD_LOCK);
					break;
			}
			claimButton.SetEnabled(model.State == ClaimableModelState.READY_TO_CLAIM);
		}

		private void OnClaimRewardsButtonClicked(Button button)
		{
			if (claimedReward != null)
			{
				claimedReward(model.Id);
			}
		}
	}
}
