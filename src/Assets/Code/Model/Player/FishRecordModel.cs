/*
 * Holds one caught-fish record. Update copies points and weight from a FishInstance message and
 * resolves its fish id and size-category id into content objects through the ContentModel, writing
 * all four fields through UpdateValue between Lock and Unlock. The read-only properties expose
 * those fields.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto; using ProtoBuf; using System.Collections.Generic;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Player
{
	public class FishRecordModel : BaseUpdatableModel
	{
		private FishContentModel fish;
		private int points;
		private FishSizeCategoryContentModel fishSize;
		private float weight;

		public FishRecordModel()
		{
		}

		public void Update( FishInstance msg, Content.ContentModel contentModel )
		{
			Lock();

			// The ids are looked up again on every Update, so the record always holds whatever the
			// content model returns for the message's current ids.
			UpdateValue( ref fish, contentModel.GetFish( msg.fishId ) );
			UpdateValue( ref points, msg.stats.points  );
			UpdateValue( ref fishSize, contentModel.GetFishSizeCategory( msg.stats.fishSizeId ) );
			UpdateValue( ref weight, msg.stats.weight );

			Unlock();
		}

		public FishContentModel Fish
		{
			get { return fish; }
		}

		public int Points
		{
			get { return points; }
		}

		public FishSizeCategoryContentModel FishSize
		{
			get { return fishSize; }
		}

		public float Weight
		{
			get { return weight; }
		}
	}
}
