using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// A dictionary that the engine can serialize: its entries are kept as a list of keys and a list of values.
    /// </summary>
    [Serializable]
    public class SerializableIDictionary<TDictionary, TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>> where TDictionary : IDictionary<TKey, TValue>, new()
    {
        [SerializeField]
        private List<TKey> keys = new List<TKey>();
        [SerializeField]
        private List<TValue> values = new List<TValue>();

        private TDictionary dictionary;

        public TValue this[TKey key]
        {
            get { return Dictionary[key]; }
            set { Dictionary[key] = value; }
        }

        public bool ContainsKey(TKey key)
        {
            return Dictionary.ContainsKey(key);
        }

        public ICollection<TValue> Values
        {
            get { return Dictionary.Values; }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return Dictionary.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private TDictionary Dictionary
        {
            get
            {
                if (dictionary == null)
                {
                    dictionary = new TDictionary();
                    for (int i = 0; i < keys.Count && i < values.Count; i++)
                        dictionary[keys[i]] = values[i];
                }
                return dictionary;
            }
        }
    }
}
