/*
 * Shows one shuffle button per shuffle option of a gear perk slot and relays a button's shuffle
 * choice outward. On each model update, button i is active only while i is below the number of
 * shuffles, and each active button gets its shuffle paired with the slot's current perk. The
 * layout is revalidated afterwards.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Controllers;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Buffs;
using static Assets.Code.View.Elements.Perk.PerkShufflePanel;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
	public class PerkShuffleButtonsPanel : LockableElement<GearPerkSlotModel>
	{
		[SerializeField] private PerkShufflePanelInjector[] shuffleButtons;
		[SerializeField] private PackLayout buttonPackLayout;

		public event Action<GearShuffleContentModel> shuffle;

		void Awake()
		{
			// Each button's shuffle event is forwarded through OnShuffle to this panel's own
			// shuffle event.
			shuffleButtons.ForEach(b => b.Component.shuffle += OnShuffle);
		}

		protected override void OnDestroy()
		{
			// Drops all listeners so nothing outside is called after destruction.
			shuffle = null;
		}

		protected override void OnModelUpdated()
		{
			List<GearShuffleContentModel> shuffles = model.Shuffles;
			BasePerkModel oldPerkModel = model.PerkModel;

			for (int i = 0; i < shuffleButtons.Length; i++)
			{
				// Example: with three buttons and two shuffles, buttons 0 and 1 are set up and
				// button 2 is hidden.
				bool activate = i < shuffles.Count;

				shuffleButtons[i].gameObject.SetActive(activate);

				if (activate)
				{
					shuffleButtons[i].Component.Setup(new SetupModel(shuffles[i], oldPerkModel));
				}
			}

			// Runs after all activation changes so the layout reflects the final set of active
			// buttons.
			buttonPackLayout.Revalidate();
		}

		private void OnShuffle(GearShuffleContentModel shuffleModel)
		{
			if (shuffle != null)
			{
				shuffle(shuffleModel);
			}
		}
	}
}
