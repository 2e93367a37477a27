using Assets.Code.Model;

namespace Assets.Code.Utils
{
    public class SimpleAmountNotification : BaseUpdatableModel, AmountNotification
    {
        private int value;

        public SimpleAmountNotification(int value)
        {
            this.value = value;
        }

        public int Value
        {
            get { return value; }
            set { UpdateValue(ref this.value, value); }
        }

        public int GetAmountNotification()
        {
            return value;
        }
    }
}
