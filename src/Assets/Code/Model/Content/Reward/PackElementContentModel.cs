/*
 * Base class for anything that can appear inside a pack: a model item with a fixed
 * PackElementType. Sorting uses this class's CompareTo. Elements are ordered first by type, then,
 * for random lures, by descending rarity, and finally by id.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using System;

namespace Assets.Code.Model.Content.Reward
{
    public abstract class PackElementContentModel : ModelItemContentModel, IComparable
    {
        public abstract PackElementType Type { get; }

        /// <summary>
        /// Small and large icons both come from the item's PackIcon.
        /// </summary>
        public PackElementContentModel(ModelItemContentModel item) : base(item.Id, item.TranslationId, item.PackIcon, item.PackIcon, item.AssetModel) { }
        /// <summary>
        /// Icon-only items have no 3D asset model, so null is passed.
        /// </summary>
        public PackElementContentModel(IconItemContentModel item) : base(item.Id, item.TranslationId, item.PackIcon, item.PackIcon, null) { }
        public PackElementContentModel(string id, string translationId, AssetBundleEntryModel smallIcon, AssetBundleEntryModel largeIcon, AssetBundleEntryModel model)
            : base(id, translationId, smallIcon, largeIcon, model) { }

        /// <summary>
        /// Example: two random-lure elements with the same booster id but rarities COMMON and EPIC
        /// compare by rarity only. The negation puts the higher enum value first, so EPIC sorts
        /// before COMMON.
        /// </summary>
        public virtual int CompareTo(object other)
        {
            PackElementContentModel packModel = other as PackElementContentModel;
            if (packModel != null)
            {
                int otherComparison = this.Type.CompareTo(packModel.Type);
                // The rarity step is reached only when the types match and the other object is
                // exactly a RandomLuresPackElementContentModel. Other equal-type pairs fall
                // straight through to the id comparison.
                if (otherComparison == 0 && other.GetType() == typeof(RandomLuresPackElementContentModel))
                {
                    RandomLuresPackElementContentModel currentRandomLureElement = this as RandomLuresPackElementContentModel;
                    RandomLuresPackElementContentModel otherRandomLureElement = other as RandomLuresPackElementContentModel;
                    int rarityComparison = -currentRandomLureElement.Rarity.CompareTo(otherRandomLureElement.Rarity);
                    if (rarityComparison != 0)
                    {
                        return rarityComparison;
                    }
                }
                // The id tie-breaker uses string.CompareTo, which is culture-sensitive rather than
                // ordinal.
                return otherComparison == 0 ? this.Id.CompareTo(packModel.Id) : otherComparison;
            }
            else
            {
                throw new ArgumentException("Object is not a PackElementContentModel");
            }
        }
    }
}
