/*
 * Sorts a pack message's entries into amount-carrying elements. Each element is filed into a
 * combined list, an insertion-order list and one category list: resources, boosters, random lures,
 * or the item list for every other type. The constructor fills the lists through AddElement and
 * sorts them once in Accumulate, which also fixes the first element PackContentModel uses for its
 * icons. Random-lure entries are expanded into one element per rarity that has a positive
 * guaranteed amount. The First* getters search the sorted lists lazily and cache what they find.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>
    /// Lists are populated only during construction. After Accumulate, every list except
    /// UnsortedPackElementModels holds its elements in comparer order.
    /// </summary>
    public class PackElementsContentModel
    {
        public List<PackAmountElementContentModel> PackElementModels { get; private set; }
        public List<PackAmountElementContentModel> UnsortedPackElementModels { get; private set; }
        public List<PackAmountElementContentModel> RawPackElementModels { get; private set; }

        public List<PackAmountElementContentModel> ItemPackElementModels { get; private set; }
        public List<PackAmountElementContentModel> ResourcePackElementModels { get; private set; }
        public List<PackAmountElementContentModel> BoosterPackElementModels { get; private set; }
        public List<PackAmountElementContentModel> RandomLuresElementModels { get; private set; }
        public List<PackAmountElementContentModel> PremiumGears { get; private set; }

        /// <summary>
        /// Builds a fresh filtered list on every read, in sorted item order. Random lures are not
        /// included, because they live in RandomLuresElementModels rather than
        /// ItemPackElementModels.
        /// </summary>
        public List<PackAmountElementContentModel> LurePackElementModels
        {
            get
            {
                return ItemPackElementModels.Where(type => (type.Pack.Type == PackElementType.LURE)).ToList();
            }
        }

        private PackAmountElementContentModel firstPackElement;
        public PackAmountElementContentModel FirstPackElement { get { return firstPackElement; } }

        private PackAmountElementContentModel firstBooster;
        /// <summary>
        /// Caches the first entry of the sorted booster list on first read. With no boosters, First
        /// throws InvalidOperationException and nothing is cached, so every later read throws
        /// again.
        /// </summary>
        public PackElementContentModel FirstBooster
        {
            get
            {
                if (firstBooster == null)
                {
                    firstBooster = BoosterPackElementModels.First();
                }
                return firstBooster.Pack;
            }
        }

        /// <summary>
        /// Like FirstBooster, but searches the item list for the first BUFF entry. It throws when
        /// the pack has no buff.
        /// </summary>
        private PackAmountElementContentModel firstBuff;
        public PackElementContentModel FirstBuff
        {
            get
            {
                if (firstBuff == null)
                {
                    firstBuff = ItemPackElementModels.First(item => (item.Pack.Type == PackElementType.BUFF));
                }
                return firstBuff.Pack;
            }
        }

        /// <summary>
        /// Returns the first LURE item in sort order, where lures tie-break on id. It throws
        /// InvalidOperationException if none exists.
        /// </summary>
        private PackAmountElementContentModel firstLure;
        public PackElementContentModel FirstLure
        {
            get
            {
                if (firstLure == null)
                {
                    firstLure = ItemPackElementModels.First(item => (item.Pack.Type == PackElementType.LURE));
                }
                return firstLure.Pack;
            }
        }

        /// <summary>
        /// Returns the first GEAR item in sort order. It throws when the pack holds no gear.
        /// </summary>
        private PackAmountElementContentModel firstGear;
        public PackElementContentModel FirstGear
        {
            get
            {
                if (firstGear == null)
                {
                    firstGear = ItemPackElementModels.First(item => (item.Pack.Type == PackElementType.GEAR));
                }
                return firstGear.Pack;
            }
        }

        public PackElementsContentModel(List<PackElementMsg> elementsMsg, Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElementModels,
            Dictionary<string, BoosterParamsContentModel> boosterParams)
        {
            // The capacity is only a hint. Random-lure entries can add more than one element each,
            // so the list may grow past it.
            PackElementModels = new List<PackAmountElementContentModel>(elementsMsg.Count);
            UnsortedPackElementModels = new List<PackAmountElementContentModel>();

            ItemPackElementModels = new List<PackAmountElementContentModel>();
            ResourcePackElementModels = new List<PackAmountElementContentModel>();
            BoosterPackElementModels = new List<PackAmountElementContentModel>();
            RandomLuresElementModels = new List<PackAmountElementContentModel>();

            foreach (PackElementMsg packElementModel in elementsMsg)
            {
                PackElementType packElementType = ProtoEnumUtils.ToContentModel(packElementModel.packElementType);
                // A random-lure entry is not looked up in packElementModels. Its id selects
                // booster parameters instead, and an unknown id throws KeyNotFoundException.
                if (packElementType == PackElementType.RANDOM_LURES)
                {
                    // One message entry can yield up to one element per rarity. For example,
                    // parameters guaranteeing 3 COMMON and 1 EPIC cards give two elements with
                    // amounts 3 and 1.
                    var randomLures = GenerateRandomLuresPacks(boosterParams[packElementModel.id]);
                    foreach (RandomLuresPackElementContentModel currentLure in randomLures)
                    {
                        // The int amount is read live from the booster parameters, so the range is
                        // fixed at that value. For example, 3 gives min 3 and max 3.
                        PackAmountElementContentModel elementModel = new PackAmountElementContentModel(currentLure, currentLure.Amount);
                        AddElement(RandomLuresElementModels, elementModel);
                    }
                }
                else
                {
                    PackAmountElementContentModel model = null;
                    // Every other type needs a prebuilt element registered under both its type and
                    // its id. A missing pair throws KeyNotFoundException.
                    model = new PackAmountElementContentModel(packElementModels[packElementType][packElementModel.id], packElementModel.amount);

                    // LURE, BUFF, GEAR and any other remaining type go to ItemPackElementModels
                    // through the default branch.
                    switch (packElementType)
                    {
                        case PackElementType.RESOURCE:
                            AddElement(ResourcePackElementModels, model);
                            break;
                        case PackElementType.BOOSTER:
                            AddElement(BoosterPackElementModels, model);
                            break;
                        default:
                            AddElement(ItemPackElementModels, model);
                            break;
                    }
                }
            }

            // Sorting happens once, after every element has been added.
            Accumulate();
        }

        /// <summary>
        /// The resource is matched by comparing each element's PackId with the enum name using
        /// ordinal, case-sensitive equality. The first match wins, and no match gives a 0 to 0
        /// range.
        /// </summary>
        internal MinMaxModel GetResourceAmount(ResourceType resourceType)
        {
            string resourceTypeString = resourceType.ToString();

            PackAmountElementContentModel packAmountElement = ResourcePackElementModels.FirstOrDefault((PackAmountElementContentModel rewardElementModel) => (rewardElementModel.PackId == resourceTypeString));
            return packAmountElement != null ? packAmountElement.Amount : new MinMaxModel(0, 0);
        }

        /// <summary>
        /// Every element goes into the combined list and the insertion-order list as well as its
        /// category. The same object is shared by all three lists.
        /// </summary>
        private void AddElement(List<PackAmountElementContentModel> currentElements, PackAmountElementContentModel elementToAdd)
        {
            PackElementModels.Add(elementToAdd);
            UnsortedPackElementModels.Add(elementToAdd);
            currentElements.Add(elementToAdd);
        }

        private void Accumulate()
        {
            SortElements();
        }

        /// <summary>
        /// Each Sort uses PackAmountElementContentModel.CompareTo, which orders by the wrapped pack
        /// element.
        /// </summary>
        private void SortElements()
        {
            ItemPackElementModels.Sort();
            ResourcePackElementModels.Sort();
            BoosterPackElementModels.Sort();
            PackElementModels.Sort();
            RandomLuresElementModels.Sort();

            // firstPackElement is null when the message had no elements, or only random-lure
            // entries that produced nothing.
            firstPackElement = PackElementModels.Count > 0 ? PackElementModels.First() : null;
        }

        /// <summary>
        /// Walks RarityEnum values in ascending numeric order and creates an element for each
        /// rarity whose guaranteed card count is above zero. A rarity with 0 is skipped, so the
        /// result can be empty.
        /// </summary>
        private static List<RandomLuresPackElementContentModel> GenerateRandomLuresPacks(BoosterParamsContentModel boosterParams)
        {
            List<RandomLuresPackElementContentModel> elements = new List<RandomLuresPackElementContentModel>();
            foreach (RarityEnum rarity in System.Enum.GetValues(typeof(RarityEnum)))
            {
                int amount = boosterParams.GetAtLeastLureCardsAmountByRarity(rarity);
                if (amount > 0)
                {
                    elements.Add(new RandomLuresPackElementContentModel(boosterParams, rarity, CreateLureRewardIcon(rarity)));
                }
            }
            return elements;
        }

        /// <summary>
        /// Shared static icon instances. Every random-lure element of a given rarity receives the
        /// same object.
        /// </summary>
        private static readonly AssetBundleEntryModel CommonLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "commonCardReward");
        private static readonly AssetBundleEntryModel RareLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "rareCardReward");
        private static readonly AssetBundleEntryModel EpicLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "epicCardReward");
        private static readonly AssetBundleEntryModel MythicalLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "mythicalCardReward");
        private static readonly AssetBundleEntryModel LegendaryLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "mythicalCardReward");
        private static readonly AssetBundleEntryModel SpecialLureCardRewardIcon = AssetBundleEntryModel.Create("resources/icons/small", "mythicalCardReward");

        /// <summary>
        /// Maps a rarity to its shared reward icon.
        /// </summary>
        public static AssetBundleEntryModel CreateLureRewardIcon(RarityEnum rarity)
        {
            switch (rarity)
            {
                case RarityEnum.COMMON:
                    return CommonLureCardRewardIcon;
                case RarityEnum.RARE:
                    return RareLureCardRewardIcon;
                case RarityEnum.EPIC:
                    return EpicLureCardRewardIcon;
                case RarityEnum.MYTHICAL:
                    return MythicalLureCardRewardIcon;
                case RarityEnum.LEGENDARY:
                    return LegendaryLureCardRewardIcon;
                case RarityEnum.SPECIAL:
                    return SpecialLureCardRewardIcon;
                // A rarity without a case gets a null icon.
                default:
                    return null;
            }
        }
    }
}
