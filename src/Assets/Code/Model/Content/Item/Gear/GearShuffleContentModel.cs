/*
 * Holds gear shuffle settings from the message: the amount, whether it is free when empty, the
 * minimal rarity and the price.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
	public class GearShuffleContentModel : ItemContentModel
	{
		public GearShuffleContentModel(GearShuffleMsg msg) : base(msg.id)
		{
			Amount = msg.amount;
			FreeIfEmpty = msg.freeIfEmpty;
			// Enum.Parse is case-sensitive here and throws ArgumentException when the string names
			// no RarityEnum member.
			MinimalRarity = (RarityEnum)Enum.Parse(typeof (RarityEnum), msg.minimalRarity);
		    ShufflePrice = new PriceContentModel(msg.price);
		}

		public int Amount { get; private set; }

		public bool FreeIfEmpty { get; private set; }

		public RarityEnum MinimalRarity { get; private set; }

		public PriceContentModel ShufflePrice { get; private set; }
	}
}
