/*
 * Adapter over QualityLevel that steps the level by its integer value and clamps the result to a
 * fixed range.
 */
using Assets.Code.Enums;
using System;

namespace Assets.Code.Managers.Quality
{
    public class QualityAdapter : Adapter<QualityLevel>
    {
        private readonly int min;
        private readonly int max;

        public QualityAdapter(IAdaptable<QualityLevel> adaptable, int requiredStabilityLevel, Action onStable, QualityLevel minLevel = QualityLevel.FASTEST, QualityLevel maxLevel = QualityLevel.FANTASTIC) : base(adaptable, requiredStabilityLevel, onStable)
        {
            min = (int)minLevel;
            max = (int)maxLevel;
        }

        protected override QualityLevel Change(int change)
        {
            // Clamped to [min, max]. With max at the current level, a +1 step returns the same
            // level, which SetLevel counts as a keep.
            return (QualityLevel)Math.Max(min, Math.Min(change + (int)adaptable.Level, max));
        }

        protected override int CompareWithCurrent(QualityLevel newLevel)
        {
            return newLevel.CompareTo(adaptable.Level);
        }

    }
}
