/*
 * Shows a tutorial championship: the ranking pages, the player's own ranking entry and one slot
 * per fish the player has to catch. It raises lureEquip when a fish slot asks to equip a lure.
 * Setup also shows a hint tooltip over the first fish not yet caught and switches the finished
 * state when none remain.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Championship;
using Dallato;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Assertions;
using Assets.Code.Utils;

namespace Assets.Code.View.Windows
{
	public class FTUE_ChampionshipWindow : Window, ISetupable<ChampionshipModel>
	{
		[SerializeField]
		private ChampionshipModel fishList;
		[SerializeField]
		private ChampionshipRankingEntryElementWrappedPageScroll rankingScroll;
		[SerializeField]
		private ChampionshipRankingEntryElementInjector playerRankingEntryElementInjector;
		[SerializeField]
		private FTUE_ChampionshipFishElementInjector[] fishElementInjectors;
		[SerializeField]
		private ButtonInjector infoButton;
		[SerializeField]
		private TooltipElement infoTooltip;
		[SerializeField]
		private TooltipElement[] thumbnailsTooltip;

		/// <summary>
		/// Once true, Setup shows no further thumbnail tooltip for this window instance.
		/// </summary>
		[SerializeField]
		private Boolean tooltipIsShown;

		[SerializeField]
		private ButtonInjector skipButton;

		[SerializeField]
		private Assets.Code.Gui.StateSwitches.ToggleStateSwitch finishedStateSwitch;

		protected override void Awake()
		{
			base.Awake();
			fishElementInjectors.ForEach(i =>
			{
				i.Component.equip += OnLureEquip;
			});

			// Skipping goes through the base close handling.
			skipButton.clicked += OnCloseButtonClicked;
			infoButton.clicked += OnInfoButtonClicked;
		}

		public event Action<LureModel> lureEquip;

		public void Setup(ChampionshipModel model)
		{
			if (model != null)
			{
				rankingScroll.SetupPages(model.Ranking);

				// Slots past the end of MyFish get null. Example: 3 fish and 4 slots fill slots 0
				// to 2 and clear slot 3, and if fish 1 is the first uncaught one,
				// thumbnailsTooltip[1] is shown. thumbnailsTooltip needs an entry for each index
				// that can hold a fish.
				for (var i = 0; i < fishElementInjectors.Length; i++)
				{
					fishElementInjectors[i].Component.Setup(i < model.MyFish.Count ? model.MyFish.ElementAt(i) : null);
					if(i < model.MyFish.Count && !model.MyFish.ElementAt(i).WasCatch && tooltipIsShown == false)
                    {
						thumbnailsTooltip[i].Show();
						tooltipIsShown = true;
					}
				}

				playerRankingEntryElementInjector.Component.Setup(model.MyRankingEntry);
				playerRankingEntryElementInjector.Component.SetPlayerSlot();
			}
			// True only for a non-null model with every fish caught, which includes an empty fish
			// list; a null model switches to the unfinished state.
			finishedStateSwitch.Switch(model != null && model.MyFish.Count(f => !f.WasCatch) == 0);
		}

		private void OnLureEquip(LureModel lureModel)
		{
			if (lureEquip != null)
				lureEquip(lureModel);
		}

		private void OnInfoButtonClicked()
		{
			infoTooltip.Show();
		}
	}
}
