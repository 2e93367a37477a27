/*
 * Keeps a count of new shop items, changed through UpdateValue, and reports it as the amount for
 * AmountNotification.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public class ShopNewItemsModel : BaseUpdatableModel, AmountNotification
    {
        private int newItemsCount;

        public int NewItemsCount
        {
            get { return newItemsCount; }
            set { UpdateValue(ref newItemsCount, value); }
        }

        public int GetAmountNotification()
        {
            return NewItemsCount;
        }
    }
}
