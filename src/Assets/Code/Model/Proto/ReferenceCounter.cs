/*
 * Keeps a count and raises onIncreasedFromZero when Increase takes it from 0 to 1, and
 * onZeroReached when Decrease takes it to 0; no other change raises an event.
 */
using System;

namespace Assets.Code.Model.Proto
{
    public class ReferenceCounter
    {
        private int count;

        /**
         * Sent when counter is being increased from zero.
         */
        public event Action onIncreasedFromZero;

        /**
         * Sent when counter is downed to zero.
         */
        public event Action onZeroReached;

        public void Increase()
        {
            if (++count == 1)
            {
                SignalIncreasedFromZero();
            }
        }
        
        public void Decrease()
        {
            // Decreasing from 0 gives -1 with no event, and a later Increase then only brings it
            // back to 0 without signalling.
            if (--count == 0)
            {
                SignalZeroReached();
            }
        }
        
        public int Count
        {
            get { return count; }
        }

        private void SignalIncreasedFromZero()
        {
            if (onIncreasedFromZero != null)
            {
                onIncreasedFromZero();
            }
        }

        private void SignalZeroReached()
        {
            if (onZeroReached != null)
            {
                onZeroReached();
            }
        }
    }
}
