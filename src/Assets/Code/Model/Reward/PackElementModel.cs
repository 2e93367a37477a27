/*
 * One element of a reward pack: its content item, an amount, and the element type taken from the
 * content. Sorting goes through IComparable and delegates to the content item's own comparison, so
 * the amount plays no part in the order.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using System;

namespace Assets.Code.Model.Reward
{
	public class PackElementModel : ModelContentItemModel<PackElementContentModel>, IComparable
	{
		public PackElementModel(PackElementContentModel contentModel, int amount) : base (contentModel)
		{
			Amount = amount;
		}

		public PackElementType Type {
			get {
				return contentItem.Type;
			}
		}

		#region IComparable implementation
		/// <summary>
		/// Non-generic comparison: any argument that is not a PackElementModel, including null,
		/// throws ArgumentException instead of sorting first.
		/// </summary>
		public int CompareTo(object other)
		{
			if (other is PackElementModel) {
				return contentItem.CompareTo((other as PackElementModel).contentItem);
			}
			throw new ArgumentException("Object is not a RewardElementModel");
		}
		#endregion

		public PackElementContentModel ContentModel {
			get {
				return contentItem;
			}
		}
	}
}
