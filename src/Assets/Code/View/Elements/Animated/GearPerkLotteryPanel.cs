/*
 * Shows one column of perk slots in the lottery reel and answers questions about them; Setup fills
 * slot i from list entry i, so the list needs at least as many entries as there are slots.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Animated
{
    public class GearPerkLotteryPanel : MonoBehaviour, ISetupable<IList<BasePerkModel>>
    {
        [SerializeField]
        GearPerkSlotElementInjector[] slots;

        public void Setup(IList<BasePerkModel> data1)
        {
            for (int i = 0; i < slots.Length; i++)
            {
                slots[i].Component.Setup(data1[i]);
            }
        }

        internal bool ContainsSlot(GearPerkSlotElementInjector shuffledPerkSlot)
        {
            return slots.Contains(shuffledPerkSlot);
        }

        internal bool IsNextMythical(GearPerkSlotElementInjector shuffledPerkSlot)
        {
            // Searches every position except the last and checks the slot right after a match; if
            // the slot is last or is not found, slot 0 is checked instead.
            for (int i = 0; i < slots.Length - 1; i++)
            {
                if (slots[i] == shuffledPerkSlot)
                {
                    return IsMythical(slots[i + 1]);
                }
            }

            return IsMythical(slots[0]);
        }

        private bool IsMythical(GearPerkSlotElementInjector slot)
        {
            var model = slot.Component.Model.PerkModel.Fish;
            // A perk without a fish never counts as mythical.
            return model != null && model.Rarity.Equals(Assets.Code.Enums.FishRarity.MYTHICAL);
        }
    }
}
