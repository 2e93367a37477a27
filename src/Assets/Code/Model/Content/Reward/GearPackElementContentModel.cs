/*
 * A pack element for a gear item. It uses the gear's GearPackIcon as both the small and the large
 * icon, plus the gear's asset model.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Gear;

namespace Assets.Code.Model.Content.Reward
{
    public class GearPackElementContentModel : PackElementContentModel
    {
        public override PackElementType Type { get { return PackElementType.GEAR; } }

        /// <summary>
        /// This calls the explicit base constructor instead of the item overload, which would use
        /// the item's PackIcon instead.
        /// </summary>
        public GearPackElementContentModel(GearContentModel gear) : base(gear.Id, gear.TranslationId, gear.GearPackIcon, gear.GearPackIcon, gear.AssetModel) { }
    }
}
