/*
 * A pack element for a resource, built from an icon message whose id names a ResourceType. The id
 * also serves as its lowercased translation id, and small and large icons come from separate asset
 * bundle entries. Sorting between two resources follows the ResourceType enum order rather than id
 * text.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System;

namespace Assets.Code.Model.Content.Reward
{
    public class ResourcePackElementContentModel : PackElementContentModel
    {
        public override PackElementType Type { get { return PackElementType.RESOURCE; } }

        public ResourceType ResourceType { get; private set; }

        public ResourcePackElementContentModel(ResourceIconMsg resourceIconModel)
            : base(resourceIconModel.id, resourceIconModel.id.ToLower(), AssetBundleEntryModel.Create(resourceIconModel.smallIconAssetBundleEntry), AssetBundleEntryModel.Create(resourceIconModel.largeIconAssetBundleEntry), null)
        {
            // The parse ignores case, but an id that names no ResourceType member throws
            // ArgumentException.
            ResourceType = (ResourceType)Enum.Parse(typeof(ResourceType), resourceIconModel.id, true);
        }

        /// <summary>
        /// When both sides are resources, the enum numeric order decides. Otherwise the base type,
        /// rarity and id ordering applies.
        /// </summary>
        public override int CompareTo(object other)
        {
            if(other is ResourcePackElementContentModel)
            {
                return this.ResourceType.CompareTo((other as ResourcePackElementContentModel).ResourceType);
            }
            else
            {
                return base.CompareTo(other);
            }
        }
    }
}
