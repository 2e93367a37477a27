/*
 * Describes a gear perk as a content perk plus the effect values attached to it. An instance is
 * filled from protocol gear info, from a perk-in-slot proto or randomly from perk content.
 * Instances can be compared by value so equal perk rolls are recognised.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
    public class BasePerkModel : BaseUpdatableModel
    {
        public BasePerkModel()
        {
            Effects = new List<GearPerkEffectModel>();
        }

        /// <summary>
        /// Makes one perk model for each perk entry in the gear info, each filled through Update.
        /// </summary>
        public static List<BasePerkModel> CreateFromSimpleGearInfo(GearSimpleInfo gear, ContentModel content)
        {
            return gear.perkInfo.ConvertAll(perkProto =>
            {
                var perk = new BasePerkModel();
                perk.Update(content, perkProto);
                return perk;
            });
        }

        /// <summary>
        /// Rolls a value for every effect type the perk content defines.
        /// </summary>
        public static BasePerkModel Random(GearPerkSlotModel originalSlotModel, GearPerkContentModel perkModel)
        {
            return new BasePerkModel()
            {
                PerkModel = perkModel,
                Effects = perkModel.Effects.ConvertAll(e => GearPerkEffectModel.Random(perkModel, e.Type))
            };
        }

        /// <summary>
        /// Resolves the perk id against content and wraps each effect proto with that perk, then
        /// raises an update.
        /// </summary>
        public void Update(ContentModel content, PerkInSlot proto)
        {
            PerkModel = content.GetRodPerk(proto.perkId);
            Effects = proto.perkEffects.ConvertAll(e =>
                new GearPerkEffectModel(PerkModel, e)
            );
            SignalUpdate();
        }

        public GearPerkContentModel PerkModel { get; private set; }
        public bool HasPerk { get { return PerkModel != null; } }
        public IEnumerable<GearPerkEffectModel> Effects { get; private set; }

        /// <summary>
        /// Returns the first effect of the given type, or null when the perk has none of that type.
        /// </summary>
        public GearPerkEffectModel GetEffect(GearPerkEffectType type)
        {
            return Effects.FirstOrDefault(e => e.ContentItem.Type == type);
        }

        /// <summary>
        /// Two perks count as equal when both do or do not have a perk, their PerkModel values
        /// match under ==, and their effects match.
        /// </summary>
        public bool EqualValues(BasePerkModel compared)
        {
            return HasPerk == compared.HasPerk
                && PerkModel == compared.PerkModel
                && EqualsEffects(compared);
        }

        /// <summary>
        /// Every effect type is checked. A type matches when both perks lack it, or both have it
        /// with the same Value. One mismatch makes the result false.
        /// </summary>
        private bool EqualsEffects(BasePerkModel comparedPerk)
        {
            bool isEqual = true;
            foreach (var effectType in System.Enum.GetValues(typeof(GearPerkEffectType)))
            {
                var effect = GetEffect((GearPerkEffectType)effectType);
                var comparedEffect = comparedPerk.GetEffect((GearPerkEffectType)effectType);
                isEqual &= (effect == null && comparedEffect == null)
                          || (effect != null && comparedEffect != null && effect.Value == comparedEffect.Value);
            }
            return isEqual;
        }
    }
}
