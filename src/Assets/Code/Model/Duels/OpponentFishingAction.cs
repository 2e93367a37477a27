/*
 * Describes one opponent catch in a duel, or a failed attempt through the parameterless
 * constructor, which leaves every other property null or zero. For a catch it resolves the fish,
 * the matching lure from the local player's backpack, the points, and a list of bonus badges built
 * from buffs first and then rod perks.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Model.Duels
{
    public class OpponentFishingAction
    {
        public FishContentModel Fish { get; private set; }
        public LureModel Lure { get; private set; }
        public int Points { get; private set; }
        public List<BonusModel> Bonuses { get; private set; }
        public bool Success { get; private set; }

        public OpponentFishingAction()
        {
            Success = false;
        }

        public OpponentFishingAction(Game game, DuelOpponentCaughtFish msg)
        {
            Success = true;
            Fish = game.content.GetFish(msg.fishId);
            Lure = game.PlayerManager.Player.Backpack.GetLure(Fish.Lure.Id);
            Points = msg.fishPoints;
            Bonuses = new List<BonusModel>();
            Bonuses.AddRange(msg.buffs.ConvertAll(b =>
            {
                var buff = game.content.GetBuff(b);
                BuffModel modifier = new BuffModel(buff);
                // Buff badges are always white and take their text from the buff; ValueExist
                // reflects whether the buff has a modifier.
                return new BonusModel(buff.SmallIcon, buff.ModifierText, modifier.HasModifier(), Color.white);
            }));
            Bonuses.AddRange(msg.perks.ConvertAll(p =>
            {
                var perk = game.content.GetRodPerk(p.perkId);
                var weightPerk = p.perkEffects.Find(e => e.perkType == GearPerkEffectType.GPE_FISH_WEIGHT.ToString());
                // Only a fish-weight effect yields text: an effect of 0.125 becomes 12.5 and the
                // text "+12.5%", formatted with the current culture's decimal separator; without
                // one the text is empty and ValueExist is false.
                return new BonusModel(perk.Icon, weightPerk != null ? "+" + (100f*weightPerk.effect).ToString("F1") + "%" : string.Empty, weightPerk != null, perk.IconColor);
            }));
        }

        public class BonusModel
        {
            public AssetBundleEntryModel Icon { get; private set; }
            public string Value { get; private set; }
            public bool ValueExist { get; private set; }
            public Color Color { get; private set; }

            public BonusModel(AssetBundleEntryModel icon, string value, bool valueExist, Color color)
            {
                Icon = icon;
                Value = value;
                ValueExist = valueExist;
                Color = color;
            }
        }
    }
}
