/*
 * Serializable dictionary type mapping FishRarity values to colors, with both generic arguments
 * fixed.
 */
using System;

using Assets.Code.Enums;

using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class FishRarityColorDictionary : SerializableDictionary<FishRarity, Color>
    {
    }
}
