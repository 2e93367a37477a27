/*
 * Holds the size bounds from a failed fishing attempt, with -1 for a bound the server did not
 * specify.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Minigame
{
    public class FailureFishInfoModel
    {
        public FailureFishInfoModel(FailureFinishFishingInfo failureInfo)
        {
            AtLeastSize = failureInfo.atLeastSizeSpecified ? failureInfo.atLeastSize : -1;
            AtMostSize = failureInfo.atMostSizeSpecified  ? failureInfo.atMostSize : -1;
        }

        public int AtLeastSize { get; private set; }
        public int AtMostSize { get; private set; }
    }
}
