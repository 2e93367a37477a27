using System;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Counts down from the given number; counterCompletedEvent fires when Count() has been called that many times.
    /// </summary>
    public class Counter
    {
        public event Action counterCompletedEvent;

        public int CurrentCount { get; private set; }

        public Counter(int count)
        {
            CurrentCount = count;
        }

        public void Count()
        {
            if (CurrentCount > 0 && --CurrentCount == 0 && counterCompletedEvent != null)
                counterCompletedEvent();
        }

        public void Clear()
        {
            counterCompletedEvent = null;
        }
    }
}
