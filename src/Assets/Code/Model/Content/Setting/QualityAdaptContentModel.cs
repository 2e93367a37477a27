/*
 * Holds integer tuning values for adapting quality to frame rate: a sample count, a lower FPS
 * threshold, an upper target FPS offset and a required stability level. All four are copied
 * unchanged from the content message and cannot change afterwards.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    public class QualityAdaptContentModel
    {
        public QualityAdaptContentModel(QualityAdaptMsg msg)
        {
            NumberOfSamplesToAdopt = msg.numberOfSamplesToAdopt;
            LowerFPSThreshold = msg.lowerFPSThreshold;
            UpperTargetFPSMaxOffset = msg.UpperTargetFPSMaxOffset;
            RequiredStabilityLevel = msg.requiredStabilityLevel;
        }

        public int NumberOfSamplesToAdopt
        {
            get;
            private set;
        }

        public int LowerFPSThreshold
        {
            get;
            private set;
        }

        public int UpperTargetFPSMaxOffset
        {
            get;
            private set;
        }

        public int RequiredStabilityLevel
        {
            get;
            private set;
        }
    }
}
