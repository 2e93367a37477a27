/*
 * A pack, such as a reward bundle, exposed as a model item. All element lists and first-of-kind
 * lookups delegate to one PackElementsContentModel built in the constructor. The pack's small
 * icon, large icon and asset model are copied from whichever element sorts first, so the pack
 * looks like its leading element. GetResourceAmount reports how much of a resource the pack
 * grants.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Reward
{
    public class PackContentModel : ModelItemContentModel
    {
        private readonly PackElementsContentModel packElements;

        /// <summary>
        /// Sorted list of every element that was not expanded from random lures, combined with the
        /// random-lure elements. Each element appears once here, regardless of which category list
        /// also holds it.
        /// </summary>
        public List<PackAmountElementContentModel> PackElementModels { get { return packElements.PackElementModels; } }
        /// <summary>
        /// Same elements as PackElementModels, but in the order they were read from the message,
        /// because this list is never sorted.
        /// </summary>
        public List<PackAmountElementContentModel> UnsortedPackElementModels { get { return packElements.UnsortedPackElementModels; } }
        public List<PackAmountElementContentModel> RawPackElementModels { get { return packElements.RawPackElementModels; } }

        public List<PackAmountElementContentModel> ItemPackElementModels { get { return packElements.ItemPackElementModels; } }
        public List<PackAmountElementContentModel> ResourcePackElementModels { get { return packElements.ResourcePackElementModels; } }
        public List<PackAmountElementContentModel> BoosterPackElementModels { get { return packElements.BoosterPackElementModels; } }
        public List<PackAmountElementContentModel> RandomLuresElementModels { get { return packElements.RandomLuresElementModels; } }

        public PackAmountElementContentModel FirstPackElement { get { return packElements.FirstPackElement; } }
        public PackElementContentModel FirstBooster { get { return packElements.FirstBooster; } }
        public PackElementContentModel FirstBuff { get { return packElements.FirstBuff; } }
        public PackElementContentModel FirstLure { get { return packElements.FirstLure; } }
        public PackElementContentModel FirstGear { get { return packElements.FirstGear; } }

        public List<PackAmountElementContentModel> LurePackElementModels { get { return packElements.LurePackElementModels; } }

        /// <summary>
        /// Unwraps the booster model from the first booster element. This goes through
        /// FirstBooster, so a pack with no booster entries throws InvalidOperationException.
        /// </summary>
        public BoosterContentModel FirstBoosterItem { get { return (FirstBooster as BoosterPackElementContentModel).Booster; } }

        public PackContentModel(PackMsg packModel, Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElementModels,
            Dictionary<string, BoosterParamsContentModel> boosterParams) : base(packModel.id, packModel.translationId)
        {
            // packElements must be assigned first, because the next line reads FirstPackElement
            // through it.
            packElements = new PackElementsContentModel(packModel.packElements, packElementModels, boosterParams);
            // FirstPackElement is null for a pack with no elements, so Setup needs at least one
            // element here or it throws NullReferenceException.
            Setup(FirstPackElement.Pack.SmallIcon, FirstPackElement.Pack.LargeIcon, FirstPackElement.Pack.AssetModel);
        }

        /// <summary>
        /// Returns the amount range for the resource, or 0 to 0 when the pack grants none.
        /// </summary>
        internal MinMaxModel GetResourceAmount(ResourceType resourceType)
        {
            return packElements.GetResourceAmount(resourceType);
        }

    }
}
