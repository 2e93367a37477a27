/*
 * Serializable dictionary type mapping MinigameModel fish badges to GameObjects, with both generic
 * arguments fixed.
 */
using System;

using Assets.Code.Model.Minigame;

using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class MinigameModelFishBadgeGameObjectDictionary : SerializableDictionary<MinigameModel.FishBadge, GameObject>
    {
    }
}
