/*
 * Draws one perk slot from a single perk model: icon, effects, localized name, tooltip and rarity
 * frame. On each model change the setup steps run in a fixed sequence, and the tooltip is hidden
 * every time; a tap shows the tooltip when the slot holds a perk. Most parts are skipped when
 * unassigned, but effects must be assigned.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using Dallato.Input.Events;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkSlotElement : SetupableElement<BasePerkModel>
	{
		[SerializeField]
		private GearPerkIconElementInjector icon;
		[SerializeField]
		private GearPerkEffectsElement effects;
		[SerializeField]
		private GearPerkTooltipInjector tooltip;
		[SerializeField]
		private LockitTextContent perkNameText;
		[SerializeField]
		private RarityStateSwitch rarityStateSwitch;

		protected virtual void Awake()
		{
			// The tap handler is registered only when a tooltip exists, because OnClicked uses the
			// tooltip without a null check.
			if(tooltip != null) {
				Util.GetGestureHandlers(gameObject).tap.Add(OnClicked);
			}
		}

		public void SetBlocked(bool blocked)
		{
			Util.GetGestureHandlers (gameObject).Options.SetBlocked (blocked);
		}

		protected override void OnModelChanged ()
		{
			SetupIcon ();
			SetupEffects ();
			SetupName ();
			SetupTooltip ();
			SetupRarityStateSwitch ();
		}

		private void SetupIcon()
		{
			if (icon != null) {
				icon.Component.Setup (model);
			}
		}
		
		private void SetupEffects()
		{
			// There is no null check, so effects must be assigned; a null model is passed through
			// and handled by each effect element.
			effects.Setup (model);
		}
		
		private void SetupName()
		{
			if (perkNameText != null)
			{
				if(model != null && model.HasPerk)
				{
					perkNameText.Text = model.PerkModel.TranslationId;
				}
				else
				{
					// An empty or null slot shows the literal key noPerkName.
					perkNameText.Text = "noPerkName";
				}
			}
		}
		
		private void SetupTooltip ()
		{
			if (tooltip != null)
			{
				tooltip.Component.Setup (model);
				// Hidden after each setup so a tooltip opened for an earlier model does not stay
				// open.
				tooltip.Component.Hide ();
			}
		}
		
		private void SetupRarityStateSwitch()
		{
			if (rarityStateSwitch == null) { return; }
			
			// An empty slot gets BASIC; as with the icon, perk type is checked before fish rarity.
			if(model == null || !model.HasPerk)
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.BASIC);
				return;
			}
			
			var perkModel = model.PerkModel;
			// Rarities not listed below leave the switch in its previous state.
			if (perkModel.Type == GearPerkType.IN_CHAMPIONSHIP) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.CHAMPIONSHIP);
			} 
			else if (perkModel.Type == GearPerkType.IN_DUEL) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.DUEL);
			} 
			else if (perkModel.Fish.Rarity == FishRarity.COMMON) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.COMMON);
			} 
			else if (perkModel.Fish.Rarity == FishRarity.RARE) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.RARE);
			} 
			else if (perkModel.Fish.Rarity == FishRarity.EPIC) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.EPIC);
			}
			else if (perkModel.Fish.Rarity == FishRarity.MYTHICAL) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.MYTHICAL);
			}
			else if (perkModel.Fish.Rarity == FishRarity.LEGENDARY) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.LEGENDARY);
			}
			else if (perkModel.Fish.Rarity == FishRarity.SPECIAL) 
			{
				rarityStateSwitch.Switch(RarityStateSwitch.State.SPECIAL);
			}
		}

		private bool OnClicked(TapInfo ti)
		{
			// A tap on an empty slot does nothing.
			if(model != null && model.HasPerk)
			{
				tooltip.Component.Show ();
			}

			return false;
		}
	}
}
