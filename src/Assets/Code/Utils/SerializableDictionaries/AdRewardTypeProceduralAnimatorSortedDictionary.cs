/*
 * Serializable sorted dictionary type mapping MainscreenAdPanel reward types to ProceduralAnimator
 * instances, with both generic arguments fixed.
 */
using System;

using Assets.Code.Gui.Tweens;
using Assets.Code.View.Elements;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class AdRewardTypeProceduralAnimatorSortedDictionary : SerializableSortedDictionary<MainscreenAdPanel.RewardType, ProceduralAnimator>
    {
    }
}
