/*
 * Immutable pair for SplitProgressBar: MaxValue is a value threshold, and Position is the bar
 * fraction reached at that threshold.
 */
namespace Assets.Code.Gui.Bar
{
    public class SplitProgressBarParam
    {
        public SplitProgressBarParam(float position, float maxValue)
        {
            Position = position;
            MaxValue = maxValue;
        }

        public float Position { get; private set; }
        public float MaxValue { get; private set; }
    }
}
