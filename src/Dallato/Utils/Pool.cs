using System;
using System.Collections.Generic;

namespace Dallato.Utils {
    public class Pool<T> where T : new() {
        /** The maximum number of objects that will be pooled */
        public readonly int max;
        /** The highest number of free objects. */
        private int peak;

        private readonly Stack<T> freeObjects;

        /** Creates a pool with an initial capacity of 16 and no maximum. */
        public Pool()
            : this(16, int.MaxValue) {
        }

        /** Creates a pool with the specified initial capacity and no maximum. */
        public Pool(int initialCapacity)
            : this(initialCapacity, int.MaxValue) {
        }

        /** Creates a pool with the specified initial capacity and maximum.  */
        public Pool(int initialCapacity, int max) {
            freeObjects = new Stack<T>(initialCapacity);

            this.max = max;
        }

        /** Returns an object from this pool. The object may be newly created or reused (previously freed). */
        public T Obtain() {
            return freeObjects.Count == 0 ? new T() : freeObjects.Pop();
        }

        /** Puts the specified object in the pool, making it eligible to be returned by Obtain. If the pool already
         * contains max free objects, the specified object is not added to the pool. The object is reset in either case.
         * <p>
         * The pool does not check if an object is already freed, so the same object must not be freed multiple times. */
        public void Free(T item) {
            if (item == null) {
                throw new ArgumentException("object cannot be null.");
            }
            if (freeObjects.Count < max) {
                freeObjects.Push(item);
                peak = Math.Max(peak, freeObjects.Count);
            }
            Reset(item);
        }

        /** Called when an object is freed to clear the state of the object for possible later reuse. Calls
         * IPoolable.Reset if the object is IPoolable. */
        protected void Reset(T item) {
            if (item is IPoolable) {
                ((IPoolable)item).Reset();
            }
        }

        /** Removes all free objects from this pool. */
        public void Clear() {
            freeObjects.Clear();
        }

        /** The number of objects available to be obtained. */
        public int FreeCount {
            get {
                return freeObjects.Count;
            }
        }
    }
}
