/*
 * Maps one lure rarity and level to a star count, read from a content message.
 */
using System;
using Assets.Code.Model.Proto.Content;
using UnityEngine;
using Assets.Code.Enums;

namespace Assets.Code.Model.Content
{
    public class StarsPerRarityPerLevelContentModel
    {
        public LureRarity Rarity { get; private set; }
        public int Stars { get; private set; }
        public int Level { get; private set; }


        public StarsPerRarityPerLevelContentModel(StarsPerRarityPerLevelMsg msg)
        {
            // Enum.Parse throws ArgumentException when msg.rank matches no LureRarity name, and
            // the match is case-sensitive.
            Rarity = (LureRarity) Enum.Parse(typeof (LureRarity), msg.rank);
            Stars = (int) msg.stars;
            Level = msg.level;
        }
    }
}
