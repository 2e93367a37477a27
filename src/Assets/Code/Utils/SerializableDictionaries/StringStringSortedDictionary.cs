/*
 * Serializable sorted dictionary type mapping string keys to string values.
 */
using Assets.Code.Utils;

using System;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class StringStringSortedDictionary : SerializableSortedDictionary<string, string>
    {
    }
}
