/*
 * Pairs a pack element with a min-max amount and orders pairs by their element. List.Sort() in
 * PackElementsContentModel relies on this ordering.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using System;

namespace Assets.Code.Model.Content.Reward
{
    public class PackAmountElementContentModel : IComparable
    {
        public PackElementContentModel Pack { get; private set; }
        public MinMaxModel Amount { get; private set; }

        public string PackId { get { return Pack.Id; } }
        public string TranslationId { get { return Pack.TranslationId; } }

        /// <summary>
        /// Amount range comes from the message's min and max values.
        /// </summary>
        public PackAmountElementContentModel(PackElementContentModel packElementModel, MinMaxMsg amount)
        {
            Pack = packElementModel;
            Amount = new MinMaxModel(amount);
        }

        /// <summary>
        /// A fixed amount becomes a degenerate range: 3 gives min 3 and max 3.
        /// </summary>
        public PackAmountElementContentModel(PackElementContentModel packElementModel, int amount)
        {
            Pack = packElementModel;
            Amount = new MinMaxModel(amount, amount);
        }

        /// <summary>
        /// Reuses the source element's pack and builds a MinMaxModel from the source's range and
        /// the given int.
        /// </summary>
        public PackAmountElementContentModel(PackAmountElementContentModel packElement, int amount)
        {
            Pack = packElement.Pack;
            Amount = new MinMaxModel(packElement.Amount, amount);
        }

        /// <summary>
        /// Ordering is entirely the pack element's own CompareTo. Two entries for the same pack
        /// compare equal regardless of amount.
        /// </summary>
        public int CompareTo(object other)
        {
            if (other is PackAmountElementContentModel)
            {
                return this.Pack.CompareTo((other as PackAmountElementContentModel).Pack);
            }
            else
            {
                // Mixing in any other object type during a sort ends in this exception.
                throw new ArgumentException("Object is not a PackAmountElementContentModel");
            }
        }
    }
}
