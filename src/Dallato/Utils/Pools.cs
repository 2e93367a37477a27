/*
 * Keeps one shared Pool per element type, created on first Get and reachable through static calls.
 * Obtain and Free go through the pool registered for T, and Set replaces that pool.
 */
using System;
using System.Collections.Generic;

namespace Dallato.Utils {
    public static class Pools {
        private static readonly Dictionary<Type, object> typePools = new Dictionary<Type, object>();

        public static Pool<T> Get<T>(int max) where T : new() {
            // max only counts when the pool for T is first created, with capacity 4. Later calls
            // return the existing pool whatever max they pass.
            if (!typePools.ContainsKey(typeof(T))) {
                typePools[typeof(T)] = new Pool<T>(4, max);
            }
            return (Pool<T>)typePools[typeof(T)];
        }

        public static Pool<T> Get<T>() where T : new() {
            return Get<T>(100);
        }

        public static void Set<T>(Pool<T> pool) where T : new() {
            typePools[typeof(T)] = pool;
        }

        public static T Obtain<T>() where T : new() {
            return Get<T>().Obtain();
        }

        public static void Free<T>(T item) where T : new() {
            if (item == null) {
                throw new ArgumentException("Object cannot be null.");
            }

            object stored;
            // The lookup uses the type argument T, not the item's runtime type, and never creates
            // a pool.
            typePools.TryGetValue(typeof(T), out stored);
            Pool<T> pool = (Pool<T>)stored;
            if (pool == null)
                return; // Ignore freeing an object that was never retained.
            pool.Free(item);
        }
    }
}
