/*
 * Adds a level to a model content item and derives upgradeability from comparing it with the
 * MaxLevel that subclasses give. Level and amount are set together in Update between Lock and
 * Unlock.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Item
{
    public abstract class UpgradeableContentItemModel<T> : ModelContentItemModel<T> where T : ModelItemContentModel
    {
        private int level;

        public UpgradeableContentItemModel(T contentModel) : base(contentModel)
        {
        }

        /// <summary>
        /// Sets level before amount, both between Lock and Unlock; subclasses may override this to
        /// reject or extend it.
        /// </summary>
        protected virtual void Update(int amount, int level)
        {
            Lock();
            Level = level;
            Amount = amount;
            Unlock();
        }

        public int Level
        {
            get { return level; }
            protected set { UpdateValue(ref level, value); }
        }

        public bool IsUpgradeable
        {
            get { return UpgradeableStatus == UpgradeableStatus.UPGRADEABLE; }
        }

        public abstract int MaxLevel { get; }

        public virtual UpgradeableStatus UpgradeableStatus
        {
            // Upgradeable while below the maximum: with MaxLevel 5, level 4 is UPGRADEABLE and
            // level 5 is NOT_UPGRADEABLE.
            get { return Level < MaxLevel ? UpgradeableStatus.UPGRADEABLE : UpgradeableStatus.NOT_UPGRADEABLE; }
        }
    }
}
