/*
 * Holds the fishing cap state and converts the server's time to the next reset into an absolute
 * timestamp on the Timer clock.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Minigame
{
    public class FishingCapModel
    {
        public FishingCapModel(FishingCap capInfo)
        {
            Caught = capInfo.caught;
            Limit = capInfo.limit;
            Capped = capInfo.capped;
            ResetTimestamp = capInfo.timeToNext + Timer.TimeFromStart;
            // The float cast avoids integer division: 30 caught of a 120 limit gives 0.25, not 0.
            Progress = (float)Caught / Limit;
        }

        public int Caught { get; private set; }
        public int Limit { get; private set; }
        public bool Capped { get; private set; }
        public float ResetTimestamp { get; private set; }
        public float Progress { get; private set; }
    }
}
