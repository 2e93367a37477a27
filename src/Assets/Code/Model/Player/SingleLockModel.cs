/*
 * Converts a server SingleLock message into a lock requirement with a type, a numeric parameter
 * and a Locked flag that is left false here.
 */
namespace Assets.Code.Model.Player
{
    using Assets.Code.Model.Proto;

    public class SingleLockModel
    {
        public SingleLockModel(SingleLock lck)
        {
            this.Parameter = (int)lck.parameter;
            // The proto type is treated as 1-based: value 1 selects the first entry of
            // Enum.GetValues for LockItemType, value 2 the second, and so on.
            this.Type = (LockItemType)System.Enum.GetValues(typeof(LockItemType)).GetValue((int)lck.type - 1);
        }

        public LockItemType Type { get; set; }

        public int Parameter { get; set; }

        public bool Locked { get; set; }
    }
}
