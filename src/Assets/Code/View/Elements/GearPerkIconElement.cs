/*
 * Displays a perk's icon: an icon state chosen by perk type and fish rarity, an optional fish
 * image for fish perks, and a tooltip bound to the same model. OnModelChanged runs for each new
 * model. showFishIcon only takes effect if SetupShowFishIcon is called before the model is
 * assigned.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkIconElement : SetupableElement<BasePerkModel>
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;
		[SerializeField]
		private GearPerkIconStateSwitch iconStateSwitch;
		[SerializeField]
		private GearPerkTooltipInjector tooltip;
		[SerializeField]
		private PerkFishIconStateSwitch fishStateSwitch;

		private bool showFishIcon;

		public void SuppressTooltipMask()
		{
			MaskedContent.SuppressMaskRecursive(tooltip.gameObject);
		}
		
		public void SetupShowFishIcon(bool showFishIcon)
		{
			this.showFishIcon = showFishIcon;
		}

		protected override void OnModelChanged ()
		{
			// The fish/perk switch is updated even for a null or empty model, so an empty slot
			// shows NO_PERK; the icon state below changes only when a perk exists.
			SetupFishStateSwitch ();

			if(model != null && model.HasPerk)
			{
				SetupIconStateSwitch();

				// fishIcon is optional and is loaded only for fish perks.
				if(model.PerkModel.Type == GearPerkType.FISH && fishIcon != null)
				{
					fishIcon.AssetBundleEntryModel = model.PerkModel.Fish.Lure.FishIcon;
				}
			}

			// The tooltip receives the model even when it is null or holds no perk.
			if(tooltip != null) { tooltip.Component.Setup(model); }
		}

		private void SetupFishStateSwitch()
		{
			if (fishStateSwitch != null) 
			{
				if(model == null || model.PerkModel == null)
				{
					fishStateSwitch.Switch(PerkFishIconStateSwitch.State.NO_PERK);
				}
				else
				{
					// The fish image needs both the flag and a fish perk; every other perk shows
					// the generic icon.
					if(showFishIcon && model.PerkModel.Type == GearPerkType.FISH) { fishStateSwitch.Switch(PerkFishIconStateSwitch.State.FISH_IMAGE); }
					else { fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON); }
				}
			}
		}
		
		private void SetupIconStateSwitch ()
		{
			// Perk type is checked before rarity, so championship and duel perks never read
			// Fish.Rarity.
			if (model.PerkModel.Type == GearPerkType.IN_CHAMPIONSHIP) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.CHAMPIONSHIP);
			} 
			else if (model.PerkModel.Type == GearPerkType.IN_DUEL) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.DUEL);
			} 
			else if(model.PerkModel.Fish.Rarity == FishRarity.COMMON) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_COMMON);
			} 
			else if(model.PerkModel.Fish.Rarity == FishRarity.RARE) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_RARE);
			} 
			else if(model.PerkModel.Fish.Rarity == FishRarity.EPIC) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_EPIC);
			} 
			else if(model.PerkModel.Fish.Rarity == FishRarity.LEGENDARY) 
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_LEGENDARY);
			}
			else if(model.PerkModel.Fish.Rarity == FishRarity.SPECIAL)
			{
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.SPECIAL);
			}
			else if(model.PerkModel.Fish.Rarity == FishRarity.MYTHICAL)
				{
					iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_MYTHICAL);
				}
			else
			{
				// Any rarity not matched above falls back to NO_PERK.
				iconStateSwitch.Switch(GearPerkIconStateSwitch.State.NO_PERK);
			}
		}

		public void ShowTooltip()
		{
			tooltip.Component.Show ();
		}

		public void HideTooltip()
		{
			tooltip.Component.Hide ();
		}

	}
}
