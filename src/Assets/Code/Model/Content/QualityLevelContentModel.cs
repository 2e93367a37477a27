/*
 * Holds one graphics quality tier's requirements and settings from its message, with tiers ordered
 * by their QualityLevel enum value.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content
{
	public class QualityLevelContentModel : IComparable<QualityLevelContentModel>
	{
		public QualityLevelContentModel(QualityLevelMsg msg)
		{
			QualityLevel = msg.level.ToContentModel();
			MinimalGpuRam = msg.minimalGpuRam;
			AssetBundleVariant = msg.assetBundleVariant;
			TargetFrameRate = msg.targetFrameRate;
			IosDevice = msg.iosDevice;
		}
        public int CompareTo(QualityLevelContentModel other)
        {
            // Sorting a list of tiers orders them by QualityLevel's enum values; a null other
            // throws NullReferenceException.
            return QualityLevel.CompareTo(other.QualityLevel);
        }
		public QualityLevel QualityLevel { get; private set; }
		public float minimalGpuRamScore { get; private set; }
		public string AssetBundleVariant { get; private set; }
		public int TargetFrameRate { get; private set; }
		public string IosDevice { get; private set; }
		public int MinimalGpuRam { get; private set; }
	}
}
