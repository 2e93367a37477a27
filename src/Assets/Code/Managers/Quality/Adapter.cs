/*
 * Tracks whether a level of type T has settled by counting stable rounds and direction changes on
 * an IAdaptable, which holds both the level and the counters. Subclasses supply how to step the
 * level and how to compare it. Callers report each round through IncreaseLevel, DecreaseLevel or
 * KeepLevel.
 */
using Assets.Code.Utils.Logging;
using System;

namespace Assets.Code.Managers.Quality
{
    public abstract class Adapter<T>
    {
        protected readonly IAdaptable<T> adaptable;

        private readonly int requiredStabilityLevel;

        private readonly System.Action onStable;

        protected abstract int CompareWithCurrent(T newLevel);

        protected abstract T Change(int change);

        public Adapter(IAdaptable<T> adaptable, int requiredStabilityLevel, System.Action onStable)
        {
            this.adaptable = adaptable;
            this.requiredStabilityLevel = requiredStabilityLevel;
            this.onStable = onStable;
        }

        public bool Stable { get { return adaptable.Stability >= requiredStabilityLevel; } }

        public void IncreaseLevel()
        {
            ChangeLevel(1);
        }

        public void DecreaseLevel()
        {
            ChangeLevel(-1);
        }

        public void KeepLevel()
        {
            // Once Stability has reached the threshold, every further keep signals stable again.
            adaptable.Stability++;
			Log.Info(null, "[Adapter]", "keep level.  Stability " + adaptable.Stability);
            if (Stable)
                SignalStable();
        }

        internal void SetLevel(T newLevel)
        {
            // A request equal to the current level counts as a keep, including a step that was
            // clamped at a bound.
            if (newLevel.Equals(adaptable.Level))
            {
                KeepLevel();
                return;
            }

            var moveDown = CompareWithCurrent(newLevel) < 0;

            adaptable.Stability = 0;
            // Flickering counts consecutive direction reversals. Starting with LastMoveWasDown
            // false, moves up, down, up, down give Flickering 0, 1, 2 and 3, and that last
            // downward move forces stability.
            adaptable.Flickering = adaptable.LastMoveWasDown != moveDown ? adaptable.Flickering + 1 : 0;
            adaptable.LastMoveWasDown = moveDown;

			adaptable.Level = newLevel;
			Log.Info(null , "[Adapter]", "change level to " + (moveDown ? "lower" : "bigger"));

            if (moveDown && adaptable.Flickering > 2)
                MarkStable();
        }

        private void ChangeLevel(int change)
        {
            SetLevel(Change(change));
        }

        private void MarkStable()
        {
            adaptable.Stability = requiredStabilityLevel;
            SignalStable();
        }

        private void SignalStable()
        {
            if (onStable != null)
                onStable();
        }

    }
}
