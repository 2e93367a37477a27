/*
 * Result card for a finished short event. It shows the event's identity and three reward sections:
 * guaranteed threshold rewards, player ranking rewards and clan ranking rewards. Each section is
 * switched on by its own gained flag and is filled only when that flag is set. A tap blocks input
 * and plays every hide animation. When all of them have finished, input is unlocked and clicked is
 * raised with the model. Setup first replays the reset animations, so a reused card is restored
 * before new data is shown.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model;
using Dallato;
using Assets.Code.Utils;
using UnityEngine;
using AssetBundleSpriteQuadContent = Assets.Code.Gui.AssetBundleObjects.AssetBundleSpriteQuadContent;

namespace Assets.Code.View.Elements
{
	public class ShortEventRewardElement : SetupableElement<ShortEventRewardModel>
	{
		[SerializeField] private AssetBundleSpriteQuadContent icon;
		[SerializeField] private DifficultyLevelColorSwitchStateSwitch difficulty;
		[SerializeField] private LockitTextContent nameText;
		
		[SerializeField] private AssetBundleSpriteQuadContent boxIcon;
		[SerializeField] private ToggleStateSwitch guarantedRewardsStateSwitch;
		[SerializeField] private TextContent yourPointsText;
		[SerializeField] private ToggleStateSwitch rankingRewardsStateSwitch;
		[SerializeField] private TextContent yourPlaceText;
		[SerializeField] private LockitTextContent thresholdNameText;
		[SerializeField] private PackLayout packLayout;
		[SerializeField] private ColorableContent[] colorableElements;
		[SerializeField] private IconPackElementInjector[] guarantedRewards;
		[SerializeField] private PackLayout guerantedRewardsPackLayout;
		[SerializeField] private IconPackElementInjector[] rankingRewards;
		[SerializeField] private PackLayout rankingRewardsPackLayout;
		[SerializeField] private TweenAnimation[] hideAnimation;
		[SerializeField] private TweenAnimation[] resetAnimation;
		private int finishedAnimation;

		[SerializeField] private IconPackElementInjector[] clanRankingRewards;
		[SerializeField] private PackLayout clanRankingRewardsPackLayout;
		[SerializeField] private TextContent yourClanPlaceText;
		[SerializeField] private ToggleStateSwitch clanRankingRewardsStateSwitch;

		[SerializeField] private GameObject tresholdRewardsTitle;
		[SerializeField] private GameObject rankRewardsTitle;
		[SerializeField] private GameObject clanRewardsTitle;

		public event Action<ShortEventRewardModel> clicked;

		private void Awake()
		{
			Dallato.Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
		}

		public override void Setup(ShortEventRewardModel model)
		{
			foreach (var t in resetAnimation)
			{
				// Reset animations run with an empty callback; nothing waits for them to finish.
				t.Run(()=> { });
			}
			base.Setup(model);
		}

		protected override void OnModelChanged()
		{
			icon.AssetBundleEntryModel = model.Icon;
			difficulty.Switch(ShortEventHelper.GetDifficulty(model.Difficulty));
			nameText.Text = model.TranslationId;
			SetupGuarantedRewards();
			SetupRankingRewards();
			SetupClanRankingRewards();
			
			// Revalidated last so the outer layout reflects the sections switched on or off above.
			packLayout.Revalidate();
		}

		private void SetupGuarantedRewards()
		{
			// The switch is set even when nothing was gained, so the section reflects the current
			// model and not a previous one.
			guarantedRewardsStateSwitch.Switch(model.GuarentedRewardsGained);
			if (model.GuarentedRewardsGained)
			{
				yourPointsText.Text = model.Points.ToString();
				boxIcon.AssetBundleEntryModel = model.BoxIcon;
				thresholdNameText.Text = model.ThresholdName;
				foreach (var c in colorableElements)
				{
					c.Color = model.BorderColor;
				}
				SetupRewards(guarantedRewards, guerantedRewardsPackLayout, model.GuarantedReward);
			}
		}

		private void SetupRankingRewards()
		{
			rankingRewardsStateSwitch.Switch(model.RankingRewardsGained);
			if (model.RankingRewardsGained)
			{
				yourPlaceText.Text = model.Place.ToString();
				SetupRewards(rankingRewards, rankingRewardsPackLayout, model.RankingReward);
			}
		}

		private void SetupClanRankingRewards()
		{
			clanRankingRewardsStateSwitch.Switch(model.ClanRankingRewardsGained);
			if (model.ClanRankingRewardsGained)
			{
				yourClanPlaceText.Text = model.ClanPlace.ToString();
				SetupRewards(clanRankingRewards, clanRankingRewardsPackLayout, model.ClanRankingReward);
			}
		}

		/// <summary>
		/// The model parameter hides the inherited model field, so inside this method model is the
		/// reward being listed. Slots beyond the item count are hidden; with 3 slots and 1 item,
		/// only slot 0 is shown.
		/// </summary>
		private void SetupRewards(IconPackElementInjector[] elements,
			PackLayout packLayout,
			Assets.Code.Model.ClaimableRewards.ClaimableRewardModel model)
		{
			for (var i = 0; i < elements.Length; i++)
			{
				if (i < model.Summary.Items.Count)
				{
					elements[i].gameObject.SetActive(true);
					elements[i].Component.Setup(model.Summary.Items[i]);
				}
				else
				{
					elements[i].gameObject.SetActive(false);
				}
			}

			packLayout.Revalidate();
		}

		private bool OnTap(Dallato.Input.Events.TapInfo ti)
		{
			// Input stays blocked until the last hide animation reports back. With no hide
			// animations, no callback runs, so input stays blocked and clicked is not raised.
			Dallato.Root.GetInstance().BlockInput();
			foreach (var t in hideAnimation)
			{
				t.Run(OnAnimationFinished);
			}
			return true;
		}

		private void OnAnimationFinished()
		{
			// Counts completions across all hide animations: with 3 animations, clicked is raised
			// on the third. The counter is reset to zero so that a later tap counts from zero
			// again.
			finishedAnimation++;
			if (finishedAnimation == hideAnimation.Length)
			{
				finishedAnimation = 0;
				Dallato.Root.GetInstance().UnlockInput();
				if (clicked != null) clicked(model);
			}
		}
	}
}
