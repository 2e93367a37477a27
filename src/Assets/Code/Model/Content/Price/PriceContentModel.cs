/*
 * Keeps one price per resource type in a dictionary sorted by ResourceType, built from either of
 * two message shapes or from a single price. The first key in enum order is the default price, and
 * a hard-currency price counts as an alternative only when the default is soft currency.
 * SinglePriceContentModel holds one resource type and an integer amount.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Model.Content.Price
{
    public class PriceContentModel
    {
        private SortedDictionary<ResourceType, SinglePriceContentModel> prices = new SortedDictionary<ResourceType, SinglePriceContentModel>();
         
        public PriceContentModel(PriceModelMsg priceModelMsg)
        {
            foreach (var priceMsg in priceModelMsg.prices)
            {
                var price = new SinglePriceContentModel(priceMsg);
                // Add throws ArgumentException if the message lists the same resource type twice.
                prices.Add(price.ResourceType, price);
            }
        }

        public PriceContentModel(SinglePriceContentModel singlePrice)
        {
            prices.Add(singlePrice.ResourceType, singlePrice);
        }

        public PriceContentModel(Assets.Code.Model.Proto.Price price)
        {
            foreach (var priceMsg in price.prices)
            {
                var singlePrice = new SinglePriceContentModel(priceMsg);
                prices.Add(singlePrice.ResourceType, singlePrice);
            }
        }

        /// <summary>
        /// This is the entry with the lowest ResourceType value; an empty price throws
        /// InvalidOperationException from First.
        /// </summary>
        public SinglePriceContentModel DefaultPrice { get { return prices.First().Value; } }

        /// <summary>
        /// With SOFT_CURRENCY 100 as the default and HARD_CURRENCY 5 also present, this returns the
        /// HARD_CURRENCY 5 entry; any other default, or a missing hard price, returns null.
        /// </summary>
        public SinglePriceContentModel AlternativePrice { get { return DefaultPrice.ResourceType == ResourceType.SOFT_CURRENCY ? GetPrice(ResourceType.HARD_CURRENCY) : null; } }

        public bool HasAlternativePrice { get { return AlternativePrice != null; } }

        public SinglePriceContentModel GetPrice(ResourceType resourceType)
        {
            SinglePriceContentModel singlePrice = null;
            prices.TryGetValue(resourceType, out singlePrice);
            return singlePrice;
        }
    }

    public class SinglePriceContentModel : ItemContentModel
    {
        /// <summary>
        /// Prices built this way have an empty id.
        /// </summary>
        public SinglePriceContentModel(ResourceType resourceType, int price):base(string.Empty)
        {
            ResourceType = resourceType;
            Price = price;
        }

        public SinglePriceContentModel(SinglePriceModelMsg singlePrice) : base(singlePrice.id)
        {
            ResourceType = singlePrice.resource.ToContentModel();
            Price = singlePrice.price;
        }

        public SinglePriceContentModel(SinglePrice singlePrice) : base(singlePrice.id)
        {
            ResourceType = singlePrice.resource.ToContentModel();
            Price = singlePrice.price;
        }

        /// <summary>
        /// Returns a new price and leaves this one as it is: 30 with a multiplier of 3 gives 90 in
        /// the same resource type, with an empty id.
        /// </summary>
        public SinglePriceContentModel Multiple(int multiplier)
        {
            return new SinglePriceContentModel(ResourceType, Price * multiplier);
        }

        public ResourceType ResourceType { get; private set;}
        public int Price { get; private set; }
    }
}
