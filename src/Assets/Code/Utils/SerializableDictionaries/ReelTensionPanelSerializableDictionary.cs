/*
 * Serializable dictionary type mapping ReelTensionPanelType keys to MinigameReelTensionPanel
 * values, with both generic arguments fixed.
 */
using Assets.Code.Model.Content.Setting;

using System;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class ReelTensionPanelSerializableDictionary : SerializableDictionary<ReelTensionPanelType, MinigameReelTensionPanel>
    {
    }
}
