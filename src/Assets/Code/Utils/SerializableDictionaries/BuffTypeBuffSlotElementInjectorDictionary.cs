/*
 * Serializable dictionary type mapping each BuffType key to a BuffSlotElementInjector, with both
 * generic arguments fixed.
 */
using System;

using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class BuffTypeBuffSlotElementInjectorDictionary : SerializableDictionary<BuffType, BuffSlotElementInjector>
    {
    }
}
