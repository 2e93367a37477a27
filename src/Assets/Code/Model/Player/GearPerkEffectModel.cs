/*
 * Pairs a perk effect's content definition with its strength. The public constructor reads the
 * type and value from a server PerkEffect, while Random builds an effect whose value is drawn from
 * the effect's content properties. Both constructors multiply by 100, so their values share one
 * scale; for example, 0.15 becomes 15.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
	public class GearPerkEffectModel
	{
		public GearPerkEffectModel( GearPerkContentModel perkContentModel, PerkEffect proto )
		{
			ContentItem = perkContentModel.GetEffect( proto.perkType );
			Value = proto.effect * 100;
		}

		private GearPerkEffectModel( GearPerkContentModel perkContentModel, GearPerkEffectType type )
		{
			ContentItem = perkContentModel.GetEffect( type );
			Value = 100 * ContentItem.EffectProperties.Random();
		}

		public static GearPerkEffectModel Random( GearPerkContentModel perkContentModel, GearPerkEffectType type )
		{
			return new GearPerkEffectModel( perkContentModel, type );
		}

		public GearPerkEffectContentModel ContentItem { get; private set; }

		public float Value { get; private set; }
	}
}
