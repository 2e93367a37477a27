/*
 * Base for countable items: subclasses give the id and translation id, and the amount is stored
 * through UpdateValue, with a protected setter.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model.Item
{
    public abstract class ItemModel : BaseUpdatableModel, AmountNotification
    {
        private int amount;

        public abstract string Id { get; }

        public abstract string TranslationId { get; }

        protected ItemModel()
        {
        }

        public int Amount
        {
            get { return amount; }
            protected set { UpdateValue(ref amount, value); }
        }

        /// <summary>
        /// An item counts as available only with a positive amount; subclasses may override this.
        /// </summary>
        public virtual bool IsAvailable
        {
            get { return Amount > 0; }
        }

        /// <summary>
        /// The notification count is simply the current amount.
        /// </summary>
        public int GetAmountNotification()
        {
            return Amount;
        }
    }
}
