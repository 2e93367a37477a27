/*
 * Two serializable generic shortcuts over SerializableIDictionary, differing only in the backing
 * collection they pass it.
 */
using System;
using System.Collections.Generic;


using UnityEngine;

namespace Assets.Code.Utils
{
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : SerializableIDictionary<Dictionary<TKey, TValue>, TKey, TValue> { }

    /// <summary>
    /// A SortedDictionary backing orders entries by key; the variant above uses an unordered
    /// Dictionary.
    /// </summary>
    [Serializable]
    public class SerializableSortedDictionary<TKey, TValue> : SerializableIDictionary<SortedDictionary<TKey, TValue>, TKey, TValue> { }
}
