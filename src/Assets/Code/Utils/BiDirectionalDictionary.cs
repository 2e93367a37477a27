/*
 * Keeps two dictionaries in step so a pair can be looked up from either side.
 */
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    public class BiDirectionalDictionary<T1, T2>
    {
        Dictionary<T1, T2> _forward;
        Dictionary<T2, T1> _reverse;

        public BiDirectionalDictionary()
        {
            _forward = new Dictionary<T1, T2>();
            _reverse = new Dictionary<T2, T1>();
        }

        public T1 GetKey(T2 value)
        {
            // Throws KeyNotFoundException when the value was never added.
            return _reverse[value];
        }

        public T2 GetValue(T1 key)
        {
            return _forward[key];
        }

        public void Add(T1 t1, T2 t2)
        {
            // Both sides must be unique, since each is a key in one dictionary; a duplicate makes
            // Add throw ArgumentException.
            _forward.Add(t1, t2);
            _reverse.Add(t2, t1);
        }
    }
}
