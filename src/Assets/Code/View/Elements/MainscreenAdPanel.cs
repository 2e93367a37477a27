/*
 * Shows the first reward of a pack on an ad panel and plays an animation chosen by reward type
 * after a rewarded ad. Setup stores the pack's first element, sets the icon and passes the
 * element's amount to the base setup. AnimateRewardedAd later maps that element to a RewardType,
 * looks up the animator for it, and disables the button until the animation finishes or is
 * skipped. Setup must run before AnimateRewardedAd, because the type lookup and the icon copy both
 * read what Setup stored.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class MainscreenAdPanel : SimpleAdPanel
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent rewardIcon;
		
		[SerializeField]
		private AdRewardTypeProceduralAnimatorSortedDictionary animations;

		private PackAmountElementContentModel firstReward;

		public void Setup(PackContentModel reward)
		{
			// Only the element at index 0 is shown, and this panel ignores any later elements.
			firstReward = reward.PackElementModels[0];

			rewardIcon.AssetBundleEntryModel = firstReward.Pack.LargeIcon;

			// The lower bound of the amount range is cast to int and handed to the base Setup.
			Setup((int)firstReward.Amount.Min);
		}

		public void AnimateRewardedAd(Action onFinish)
		{
			button.SetEnabled(false);

			var animator = animations[getRewardType()];

			// When no animator is mapped to this reward type, the animation is skipped, but the
			// button is still re-enabled and onFinish still runs.
			if (animator == null)
			{
				button.SetEnabled(true);
				if (onFinish != null)
				{
					onFinish();
				}

				return;
			}

			// BeforeRun copies the loaded reward icon onto the animated object's sprite, so the
			// animation shows the same icon as the panel.
			animations[getRewardType()].Run(new AdvancedAnimator.RunOptions
			{
				BeforeRun = (gameObject)
					=> gameObject.GetComponentInChildren<SpriteQuadContent>().Sprite = rewardIcon.Object,
				OnFinish = ()
					=>
					{
						button.SetEnabled(true);
						if (onFinish != null)
						{
							onFinish();
						}
					}
			});
		}

		/// <summary>
		/// Resources split into hard currency and soft currency, and every resource other than hard
		/// currency counts as soft. Buffs map by buff type, and any other pack type or unlisted
		/// buff type falls through to NONE.
		/// </summary>
		private RewardType getRewardType()
		{
			if (firstReward.Pack.Type == PackElementType.RESOURCE)
			{
				return ((ResourcePackElementContentModel)firstReward.Pack).ResourceType == ResourceType.HARD_CURRENCY 
					? RewardType.HARD_CURRENCY 
					: RewardType.SOFT_CURRENCY;
			}

			if (firstReward.Pack.Type == PackElementType.BUFF)
			{
				switch (((BuffPackElementContentModel)firstReward.Pack).BuffType)
				{
					case BuffType.DAMAGE:
						return RewardType.BUFF_DAMAGE;
					case BuffType.FISH_PROBABILITY:
						return RewardType.BUFF_PROBABILITY;
					// Lure level buffs use the weight animation.
					case BuffType.LURE_LEVEL:
						return RewardType.BUFF_WEIGHT;
				}
			}

			return RewardType.NONE;
		}

		public enum RewardType
		{
			NONE,
			HARD_CURRENCY,
			SOFT_CURRENCY,
			BUFF_WEIGHT,
			BUFF_PROBABILITY,
			BUFF_DAMAGE
		}
	}
}
