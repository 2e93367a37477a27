/*
 * Builds a gear perk from a message: its conditions and effects, and from the conditions its kind,
 * icon and icon color. A perk with a fish condition is a fish perk colored by that fish's rarity.
 * Otherwise an in-championship condition makes it a championship perk, and anything else becomes a
 * duel perk. Effects can be looked up by enum type or by the type's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Utils;
using UnityEngine;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class GearPerkContentModel : IconItemContentModel
	{
		/// <summary>
		/// Built-in resource icons; the Icon set in the constructor is always one of these three,
		/// whatever icon entry the message carries.
		/// </summary>
		private static AssetBundleEntryModel PerkIconFish = AssetBundleEntryModel.CreateFromResource("Icons/Perks/fishPerkIcon");
		private static AssetBundleEntryModel PerkIconChampionship = AssetBundleEntryModel.CreateFromResource("Icons/Perks/trophiePerkIcon");
		private static AssetBundleEntryModel PerkIconDuel = AssetBundleEntryModel.CreateFromResource("Icons/Perks/vsPerkIcon");

		private static Color PerkColorDuel = ColorHelper.FromHex("FF9A23FF");
		private static Color PerkColorChampionship = ColorHelper.FromHex("FFED00FF");
		private static Color PerkColorFishCommon = ColorHelper.FromHex("B9B4A0FF");
		private static Color PerkColorFishRare = ColorHelper.FromHex("45B2FFFF");
		private static Color PerkColorFishEpic = ColorHelper.FromHex("C1E842FF");
		private static Color PerkColorFishMythical = ColorHelper.FromHex("E170FFFF");
		private static Color PerkColorFishLegendary = ColorHelper.FromHex("E17000FF");

		public GearPerkContentModel(GearPerkMsg msg, Dictionary<string, FishContentModel> allFish) :
			base(msg.id, msg.translationId, msg.iconAssetBundleEntry, msg.iconAssetBundleEntry)
		{
			Conditions = msg.conditions.ConvertAll(c => new GearPerkConditionContentModel(c));
			Effects = msg.effects.ConvertAll(e => new GearPerkEffectContentModel(e));

			// Only the first fish condition counts, and its value must be a key of the fish table
			// or the lookup throws.
			var fishCondition = Conditions.FirstOrDefault(c => c.Type == GearPerkConditionType.FISH);
			Fish = fishCondition != null ? allFish[fishCondition.Value] : null;

			if (Fish != null) 
			{
				Type = GearPerkType.FISH;
				Icon = PerkIconFish;

				// A rarity not listed below leaves IconColor at default(Color), with every
				// component zero.
				switch(Fish.Rarity)
				{
				case FishRarity.COMMON:
					IconColor = PerkColorFishCommon;
					break;
				case FishRarity.RARE:
					IconColor = PerkColorFishRare;
					break;
				case FishRarity.EPIC:
					IconColor = PerkColorFishEpic;
					break;
				case FishRarity.MYTHICAL:
					IconColor = PerkColorFishMythical;
					break;
				case FishRarity.LEGENDARY:
					IconColor = PerkColorFishLegendary;
					break;
				}
			}
			else if(Conditions.FirstOrDefault(c => c.Type == GearPerkConditionType.IN_CHAMPIONSHIP) != null)
			{
				Type = GearPerkType.IN_CHAMPIONSHIP;
				Icon = PerkIconChampionship;
				IconColor = PerkColorChampionship;
			}
			else
			{
				Type = GearPerkType.IN_DUEL;
				Icon = PerkIconDuel;
				IconColor = PerkColorDuel;
			}
		}

		public IEnumerable<GearPerkConditionContentModel> Conditions { get; private set; }
		public List<GearPerkEffectContentModel> Effects { get; private set; }
		public AssetBundleEntryModel Icon { get; private set; }
		public Color IconColor { get; private set; }

		public GearPerkEffectContentModel GetEffect(string str)
		{
			// Enum.Parse is case-sensitive here and throws on a name that is not a
			// GearPerkEffectType member.
			return GetEffect((GearPerkEffectType)Enum.Parse(typeof(GearPerkEffectType), str));
		}

		public GearPerkEffectContentModel GetEffect(GearPerkEffectType type)
		{
			// Returns the first effect of that type and throws InvalidOperationException if the
			// perk has none.
			return Effects.First(e => e.Type == type);
		}

		public FishContentModel Fish { get; private set; }
		public GearPerkType Type{ get; private set; }
	}

	public class GearPerkEffectContentModel
	{
		public GearPerkEffectContentModel(GearPerkEffectMsg msg)
		{
			Type = (GearPerkEffectType)msg.effectType;
			// The effect's values are read as a min-max pair.
			EffectProperties = new MinMaxModel(msg.effectProperties);
		}

		public GearPerkEffectType Type { get; private set; }
		public MinMaxModel EffectProperties { get; private set; }
	}

}
