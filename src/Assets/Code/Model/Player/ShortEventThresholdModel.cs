/*
 * Provides two types for the event progress bar: a fixed position and required-progress pair, and
 * a threshold that exposes its content entry (id, goal, bar position, visuals and reward). The
 * threshold's only state of its own is the achieved flag, written through the base UpdateValue.
 */
using Assets.Code.Model.Content.ShortEvents;
using UnityEngine;

namespace Assets.Code.Model.Player
{
	public class ShortEventThresholdBarPosition
	{
		/// <summary>
		/// Both values are fixed at construction, since the setters are private.
		/// </summary>
		public ShortEventThresholdBarPosition(float position, float progressRequired)
		{
			this.Position = position;
			this.ProgressRequired = progressRequired;
		}

			public  float Position { get; private set; }
			public  float ProgressRequired { get; private set; }
	}

	public class ShortEventThreshold : BaseUpdatableModel
	{
		private ShortEventThresholdContentModel contentModel;
		private  bool achieved;

		public  bool Achieved { get { return this.achieved; } }

		public  string Id { get { return this.contentModel.Id; } }
		public  float PositionOnBar { get { return this.contentModel.PositionOnBar; } }
		public  int Goal { get { return this.contentModel.Goal; } }
		public  string TranslationId { get { return this.contentModel.TranslationId; } }

		public  AssetBundleEntryModel Icon { get { return this.contentModel.Icon; } }
		public  Color Color { get { return this.contentModel.Color; } }
		public  Content.Reward.RewardContentModel Reward { get { return this.contentModel.Reward; } }
		public  AssetBundleEntryModel Arrow { get { return this.contentModel.Arrow; } }

		public ShortEventThreshold(ShortEventThresholdContentModel contentModel)
		{
			this.contentModel = contentModel;
		}

		public void Update(bool achieved)
		{
			// Only the achieved flag changes here; every other property always reflects the
			// content model.
			UpdateValue(ref this.achieved, achieved);
		}
	}
}
